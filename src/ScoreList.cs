/*
 * Turns the score strings of the IScoreList chosen by ScoreListFactory into three display grids.
 * The ron and tumo grids have 60 cells each: a 5-wide header row, then 11 rows of one label and
 * four han cells. The mangan grid has 18 cells in three 6-wide rows. Every public getter rebuilds
 * the full list through AddHeaderScoreList and then slices it, so the offsets 0, 60 and 120 hold
 * only while that method keeps this layout.
 */
using System.Collections.Generic;

namespace AllLastFriend
{
    class ScoreList
    {
        private readonly ScoreListFactory _scoreListFactory;

        private readonly IScoreList scoreList;

        public ScoreList(ISetting setting, PaymentScoreList paymentScoreList)
        {
            _scoreListFactory = new ScoreListFactory(setting);

            scoreList = _scoreListFactory.GetScoreList(paymentScoreList);
        }

        public List<string> GetRonDefaultScoreList()
        {
            return GetDefaultScore().GetRange(0, 60);
        }

        public List<string> GetTumoDefaultScoreList()
        {
            return GetDefaultScore().GetRange(60, 60);
        }

        public List<string> GetManganDefaultScoreList()
        {
            return GetDefaultScore().GetRange(120, 18);
        }

        public List<string> GetRonTotalTumoScoreList()
        {
            return GetTotalTumoScore().GetRange(0, 60);
        }

        public List<string> GetTumoTotalTumoScoreList()
        {
            return GetTotalTumoScore().GetRange(60, 60);
        }

        public List<string> GetManganTotalTumoScoreList()
        {
            return GetTotalTumoScore().GetRange(120, 18);
        }

        private List<string> GetDefaultScore()
        {
            return AddHeaderScoreList(scoreList.DefaultScore());
        }

        private List<string> GetTotalTumoScore()
        {
            return AddHeaderScoreList(scoreList.TotalTumoScore());
        }

        /// <summary>
        /// Expects 98 entries: 44 ron, 44 tumo and 10 mangan. Fewer than 88 entries makes the first
        /// InsertRange throw, and the 138 cells built from 98 entries are what the public GetRange
        /// calls need. The passed list is changed in place.
        /// </summary>
        private List<string> AddHeaderScoreList(List<string> scoreList)
        {
            List<string> ronScoreList = new List<string>{"ロン", "1翻", "2翻", "3翻", "4翻" };
            List<string> tumoScoreList = new List<string>{"ツモ", "1翻", "2翻", "3翻", "4翻" };
            var manganScoreList = new List<string> { "", "満貫 5翻", "跳満 6-7翻", "倍満 8-10翻", "三倍満 11-12翻", "役満 13翻" };

            // Inserting from the back to the front keeps the original offsets 88 and 44 valid.
            // After these calls ron scores sit at 5–48, tumo scores at 54–97 and mangan scores at
            // 104–113.
            scoreList.InsertRange(88, manganScoreList);
            scoreList.InsertRange(44, tumoScoreList);
            scoreList.InsertRange(0, ronScoreList);

            // Labels are inserted from the highest index down, so each index, spaced four apart,
            // still marks the start of a four-score row. Index 109 puts ツモ before the sixth mangan
            // score, and 104 puts ロン before the first.
            scoreList.Insert(109, "ツモ");
            scoreList.Insert(104, "ロン");
            scoreList.Insert(94, "七対子");
            scoreList.Insert(90, "110符");
            scoreList.Insert(86, "100符");
            scoreList.Insert(82, "90符");
            scoreList.Insert(78, "80符");
            scoreList.Insert(74, "70符");
            scoreList.Insert(70, "60符");
            scoreList.Insert(66, "50符");
            scoreList.Insert(62, "40符");
            scoreList.Insert(58, "30符");
            scoreList.Insert(54, "20符");

            // The same pass for the ron block: index 5 gets 20符 before the first ron score, and 45
            // gets 七対子 before the last four.
            scoreList.Insert(45, "七対子");
            scoreList.Insert(41, "110符");
            scoreList.Insert(37, "100符");
            scoreList.Insert(33, "90符");
            scoreList.Insert(29, "80符");
            scoreList.Insert(25, "70符");
            scoreList.Insert(21, "60符");
            scoreList.Insert(17, "50符");
            scoreList.Insert(13, "40符");
            scoreList.Insert(9, "30符");
            scoreList.Insert(5, "20符");

            // In final positions, 6–9 are all han cells of the ron 20符 row, 56 is the ron 七対子 1翻
            // cell, 66 the tumo 20符 1翻 cell, and 116–117 the tumo 七対子 1翻 and 2翻 cells.
            scoreList[6] = "-";
            scoreList[7] = "-";
            scoreList[8] = "-";
            scoreList[9] = "-";
            scoreList[56] = "-";
            scoreList[66] = "-";
            scoreList[116] = "-";
            scoreList[117] = "-";

            return scoreList;
        }
    }
}

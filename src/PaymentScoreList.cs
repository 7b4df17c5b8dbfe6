/*
 * Builds one flat list of 196 score entries by pairing a grid index table with a score table read
 * from a file, then hands out fixed slices of it. The first 98 entries serve the ko (子) side and
 * the last 98 the oya (親) side, each laid out as 44 ron, 44 tumo, 5 mangan ron and 5 mangan tumo
 * entries. AddList has to run before any slice getter, because GetRange throws when the requested
 * range runs past the entries present.
 */
using System.Collections.Generic;

namespace AllLastFriend
{
    public class PaymentScoreList
    {
        /// <summary>
        /// Running position into both source tables. It is never reset, so a second AddList call
        /// reads positions 196 to 391 and appends them behind the 196 entries the getters read.
        /// </summary>
        private int index;

        private readonly List<ScoreValue> _paymentScoreList = new List<ScoreValue>(); //修正後得点リスト

        private readonly DataGridIndex dataGridIndex = new DataGridIndex();

        public PaymentScoreList()
        {
            index = 0;
        }

        public void AddList(OriginalScoreList originalScore)
        {
            for (int loop = 0; loop < 196; loop++)
            {
                // Entry N of the list pairs position N of the grid index with position N of the
                // original scores, so the two tables have to line up position for position.
                var scoreValue = new ScoreValue(dataGridIndex[index], originalScore[index]);

                _paymentScoreList.Add(scoreValue);
                index++;
            }
        }

        /// <summary>子ロンの得点リストを取得する
        /// </summary>
        /// <returns>子ロンの得点リスト</returns>
        public List<ScoreValue> KoRon()
        {
            // GetRange returns a new list that holds the same ScoreValue objects. This slice
            // covers entries 0 to 43.
            return _paymentScoreList.GetRange(0, 44);
        }

        /// <summary>子ツモの得点リストを取得する
        /// </summary>
        /// <returns>子ツモの得点リスト</returns>
        public List<ScoreValue> KoTumo()
        {
            return _paymentScoreList.GetRange(44, 44);
        }

        /// <summary>子満罰ロンの得点リストを取得する
        /// </summary>
        /// <returns>子満罰ロンの得点リスト</returns>
        public List<ScoreValue> KoManganRon()
        {
            // The offsets follow from the layout: 44 + 44 = 88 for the first mangan slice, and 88
            // + 5 = 93 for the next one.
            return _paymentScoreList.GetRange(88, 5);
        }

        /// <summary>子満罰ツモの得点リストを取得する
        /// </summary>
        /// <returns>子満罰ツモの得点リスト</returns>
        public List<ScoreValue> KoManganTumo()
        {
            return _paymentScoreList.GetRange(93, 5);
        }

        /// <summary>親ロンの得点リストを取得する
        /// </summary>
        /// <returns>親ロンの得点リスト</returns>
        public List<ScoreValue> OyaRon()
        {
            // The oya half repeats the ko layout shifted by 98: 0 + 98, 44 + 98 = 142, 88 + 98 =
            // 186 and 93 + 98 = 191, ending at 196.
            return _paymentScoreList.GetRange(98, 44);
        }

        /// <summary>親ツモの得点リストを取得する
        /// </summary>
        /// <returns>親ツモの得点リスト</returns>
        public List<ScoreValue> OyaTumo()
        {
            return _paymentScoreList.GetRange(142, 44);
        }

        /// <summary>親満罰ロンの得点リストを取得する
        /// </summary>
        /// <returns>親満罰ロンの得点リスト</returns>
        public List<ScoreValue> OyaManganRon()
        {
            return _paymentScoreList.GetRange(186, 5);
        }

        /// <summary>親満罰ツモの得点リストを取得する
        /// </summary>
        /// <returns>親満罰ツモの得点リスト</returns>
        public List<ScoreValue> OyaManganTumo()
        {
            return _paymentScoreList.GetRange(191, 5);
        }
    }
}

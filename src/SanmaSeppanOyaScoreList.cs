/*
 * Supplies the oya-side score strings for the 三麻折半 table from the four oya lists of a
 * PaymentScoreList. Both methods keep the group order that ScoreList slices by index: ron, tumo,
 * mangan ron, mangan tumo. DefaultScore returns the raw text, and TotalTumoScore replaces each
 * tumo amount with what the winner collects.
 */
using System.Collections.Generic;

namespace AllLastFriend
{
    class SanmaSeppanOyaScoreList : IScoreList
    {
        readonly List<ScoreValue> oyaRon;
        readonly List<ScoreValue> oyaTumo;
        readonly List<ScoreValue> oyaManganRon;
        readonly List<ScoreValue> oyaManganTumo;

        /// <summary>
        /// The lists are taken from PaymentScoreList at construction, and each later call reads
        /// these fields.
        /// </summary>
        public SanmaSeppanOyaScoreList(PaymentScoreList originalScoreList)
        {
            oyaRon = originalScoreList.OyaRon();
            oyaTumo = originalScoreList.OyaTumo();
            oyaManganRon = originalScoreList.OyaManganRon();
            oyaManganTumo = originalScoreList.OyaManganTumo();
        }

        public List<string> DefaultScore()
        {
            var scoreList = new List<ScoreValue>();

            scoreList.AddRange(oyaRon);
            scoreList.AddRange(oyaTumo);
            scoreList.AddRange(oyaManganRon);
            scoreList.AddRange(oyaManganTumo);

            var defaultScore = new List<string>();

            foreach (var score in scoreList)
            {
                defaultScore.Add(score.GetOriginalScore());
            }

            return defaultScore;
        }

        /// <summary>
        /// Ron cells are copied unchanged. Tumo cells strip オール, parse the rest and double it, so
        /// 2000オール becomes 2000 × 2 = 4000. An unparsable cell turns into -100000000, because the
        /// -50000000 fallback is doubled too.
        /// </summary>
        public List<string> TotalTumoScore()
        {
            var totalTumoList = new List<string>();

            foreach (var ronScore in oyaRon)
            {
                totalTumoList.Add(ronScore.GetOriginalScore());
            }

            foreach (var tumoScore in oyaTumo)
            {
                totalTumoList.Add((tumoScore.GetOnePersonScoreInt() * 2).ToString());
            }

            foreach (var manganRonScore in oyaManganRon)
            {
                totalTumoList.Add(manganRonScore.GetOriginalScore());
            }

            foreach (var manganTumoScore in oyaManganTumo)
            {
                totalTumoList.Add((manganTumoScore.GetOnePersonScoreInt() * 2).ToString());
            }

            return totalTumoList;
        }
    }
}

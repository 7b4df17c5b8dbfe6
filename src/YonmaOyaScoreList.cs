/*
 * Supplies the oya-side score strings for the 四麻 table. The four oya lists of a PaymentScoreList
 * are emitted as ron, tumo, mangan ron, mangan tumo, the order that ScoreList's fixed header
 * positions depend on. Tumo totals multiply the single per-payer amount by three.
 */
using System.Collections.Generic;

namespace AllLastFriend
{
    class YonmaOyaScoreList : IScoreList
    {
        readonly List<ScoreValue> oyaRon;
        readonly List<ScoreValue> oyaTumo;
        readonly List<ScoreValue> oyaManganRon;
        readonly List<ScoreValue> oyaManganTumo;

        /// <summary>
        /// The lists are taken once from the payment table and reused by both methods.
        /// </summary>
        public YonmaOyaScoreList(PaymentScoreList originalScoreList)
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
        /// Ron text passes through. Each tumo cell strips オール and triples the number, so 2000オール
        /// gives 6000, while text that fails to parse gives -150000000.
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
                totalTumoList.Add((tumoScore.GetOnePersonScoreInt() * 3).ToString());
            }

            foreach (var manganRonScore in oyaManganRon)
            {
                totalTumoList.Add(manganRonScore.GetOriginalScore());
            }

            foreach (var manganTumoScore in oyaManganTumo)
            {
                totalTumoList.Add((manganTumoScore.GetOnePersonScoreInt() * 3).ToString());
            }

            return totalTumoList;
        }
    }
}

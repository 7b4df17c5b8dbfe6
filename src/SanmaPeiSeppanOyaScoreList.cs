/*
 * Produces the display strings for the oya score table from the four oya groups of a
 * PaymentScoreList, in OyaRon, OyaTumo, OyaManganRon, OyaManganTumo order, so they line up by
 * position with the oya colour list. DefaultScore shows each original score. TotalTumoScore keeps
 * the ron groups and shows each tumo entry as twice its per-person share.
 */
using System.Collections.Generic;

namespace AllLastFriend
{
    public class SanmaPeiSeppanOyaScoreList : IScoreList
    {
        private readonly List<ScoreValue> oyaRon;
        private readonly List<ScoreValue> oyaTumo;
        private readonly List<ScoreValue> oyaManganRon;
        private readonly List<ScoreValue> oyaManganTumo;

        public SanmaPeiSeppanOyaScoreList(PaymentScoreList originalScoreList)
        {
            oyaRon = originalScoreList.OyaRon();
            oyaTumo = originalScoreList.OyaTumo();
            oyaManganRon = originalScoreList.OyaManganRon();
            oyaManganTumo = originalScoreList.OyaManganTumo();
        }

        /// <summary>
        /// An empty group adds nothing, so the positions of later groups move up.
        /// </summary>
        public List<string> DefaultScore()
        {
            var paymentScores = new List<ScoreValue>();
            paymentScores.AddRange(oyaRon);
            paymentScores.AddRange(oyaTumo);
            paymentScores.AddRange(oyaManganRon);
            paymentScores.AddRange(oyaManganTumo);

            var scoreList = new List<string>();
            foreach (var item in paymentScores)
            {
                scoreList.Add(item.GetOriginalScore());
            }
            return scoreList;
        }

        public List<string> TotalTumoScore()
        {
            var scoreList = new List<string>();

            foreach (var item in oyaRon)
            {
                scoreList.Add(item.GetOriginalScore());
            }
            foreach (var item in oyaTumo)
            {
                // Example: a per-person share of 4000 is shown as "8000".
                scoreList.Add((item.GetOnePersonScoreInt() * 2).ToString());
            }
            foreach (var item in oyaManganRon)
            {
                scoreList.Add(item.GetOriginalScore());
            }
            foreach (var item in oyaManganTumo)
            {
                // Mangan tumo entries use the same doubling, so both tumo groups are formatted
                // alike.
                scoreList.Add((item.GetOnePersonScoreInt() * 2).ToString());
            }

            return scoreList;
        }
    }
}

/*
 * Produces the display strings for the ko score table from the four ko groups of a
 * PaymentScoreList, in Ron, Tumo, ManganRon, ManganTumo order, which is the order the ko colour
 * list uses, so text and colours line up by position. DefaultScore shows each entry's original
 * score. TotalTumoScore keeps the ron groups as they are but replaces each tumo entry with the sum
 * of its oya and ko shares.
 */
using System.Collections.Generic;

namespace AllLastFriend
{
    public class SanmaPeiSeppanKoScoreList : IScoreList
    {
        private readonly List<ScoreValue> koRon;
        private readonly List<ScoreValue> koTumo;
        private readonly List<ScoreValue> koManganRon;
        private readonly List<ScoreValue> koManganTumo;

        public SanmaPeiSeppanKoScoreList(PaymentScoreList originalScoreList)
        {
            koRon = originalScoreList.KoRon();
            koTumo = originalScoreList.KoTumo();
            koManganRon = originalScoreList.KoManganRon();
            koManganTumo = originalScoreList.KoManganTumo();
        }

        /// <summary>
        /// An empty group adds nothing, so the positions of all later groups move forward.
        /// </summary>
        public List<string> DefaultScore()
        {
            var paymentScores = new List<ScoreValue>();
            paymentScores.AddRange(koRon);
            paymentScores.AddRange(koTumo);
            paymentScores.AddRange(koManganRon);
            paymentScores.AddRange(koManganTumo);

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

            foreach (var item in koRon)
            {
                scoreList.Add(item.GetOriginalScore());
            }
            foreach (var item in koTumo)
            {
                // Example: an oya share of 2000 and a ko share of 1000 are shown as "3000".
                scoreList.Add((item.GetOyaScoreInt() + item.GetKoScoreInt()).ToString());
            }
            foreach (var item in koManganRon)
            {
                scoreList.Add(item.GetOriginalScore());
            }
            foreach (var item in koManganTumo)
            {
                // Mangan tumo entries are summed the same way, so both tumo groups display a
                // two-share total.
                scoreList.Add((item.GetOyaScoreInt() + item.GetKoScoreInt()).ToString());
            }

            return scoreList;
        }
    }
}

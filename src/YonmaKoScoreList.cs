/*
 * Supplies the ko-side score strings for the 四麻 table from the four ko lists of a
 * PaymentScoreList. Both methods return ron, tumo, mangan ron and mangan tumo in that order, which
 * ScoreList's header positions and slices assume. Tumo totals combine one oya payment with two ko
 * payments.
 */
using System.Collections.Generic;

namespace AllLastFriend
{
    class YonmaKoScoreList : IScoreList
    {
        readonly List<ScoreValue> koRon;
        readonly List<ScoreValue> koTumo;
        readonly List<ScoreValue> koManganRon;
        readonly List<ScoreValue> koManganTumo;

        /// <summary>
        /// Each field takes the matching ko list from the payment table.
        /// </summary>
        public YonmaKoScoreList(PaymentScoreList originalScoreList)
        {
            koRon = originalScoreList.KoRon();
            koTumo = originalScoreList.KoTumo();
            koManganRon = originalScoreList.KoManganRon();
            koManganTumo = originalScoreList.KoManganTumo();
        }

        public List<string> DefaultScore()
        {
            var scoreList = new List<ScoreValue>();

            scoreList.AddRange(koRon);
            scoreList.AddRange(koTumo);
            scoreList.AddRange(koManganRon);
            scoreList.AddRange(koManganTumo);

            var defaultScore = new List<string>();

            foreach (var score in scoreList)
            {
                defaultScore.Add(score.GetOriginalScore());
            }

            return defaultScore;
        }

        /// <summary>
        /// Ron text is kept. A tumo cell such as 400/700 becomes 700 + 400 × 2 = 1500. If either
        /// part fails to parse, its -50000000 fallback enters the sum.
        /// </summary>
        public List<string> TotalTumoScore()
        {
            var totalTumoList = new List<string>();

            foreach (var ronScore in koRon)
            {
                totalTumoList.Add(ronScore.GetOriginalScore());
            }

            foreach (var tumoScore in koTumo)
            {
                totalTumoList.Add((tumoScore.GetOyaScoreInt() + tumoScore.GetKoScoreInt() * 2).ToString());
            }

            foreach (var manganRonScore in koManganRon)
            {
                totalTumoList.Add(manganRonScore.GetOriginalScore());
            }

            foreach (var manganTumoScore in koManganTumo)
            {
                totalTumoList.Add((manganTumoScore.GetOyaScoreInt() + manganTumoScore.GetKoScoreInt() * 2).ToString());
            }

            return totalTumoList;
        }
    }
}

/*
 * Supplies the ko-side score strings for the 三麻ツモ損 table. The four lists come from a
 * PaymentScoreList and are emitted in the order ron, tumo, mangan ron, mangan tumo, which
 * ScoreList's fixed slice offsets depend on. Tumo totals here add the oya and ko parts of a split
 * amount rather than multiplying a single amount.
 */
using System.Collections.Generic;

namespace AllLastFriend
{
    class SanmaTumozonKoScoreList : IScoreList
    {
        readonly List<ScoreValue> koRon;
        readonly List<ScoreValue> koTumo;
        readonly List<ScoreValue> koManganRon;
        readonly List<ScoreValue> koManganTumo;

        /// <summary>
        /// Each field holds the list returned by the matching PaymentScoreList getter.
        /// </summary>
        public SanmaTumozonKoScoreList(PaymentScoreList originalScoreList)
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
        /// Ron and mangan ron text is kept as is. For tumo, 400/700 gives GetKoScore 400 and
        /// GetOyaScore 700, which sum to 1100. Text without '/' counts as both parts, so a plain
        /// 1000 would become 2000.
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
                totalTumoList.Add((tumoScore.GetOyaScoreInt() + tumoScore.GetKoScoreInt()).ToString());
            }

            foreach (var manganRonScore in koManganRon)
            {
                totalTumoList.Add(manganRonScore.GetOriginalScore());
            }

            foreach (var manganTumoScore in koManganTumo)
            {
                totalTumoList.Add((manganTumoScore.GetOyaScoreInt() + manganTumoScore.GetKoScoreInt()).ToString());
            }

            return totalTumoList;
        }
    }
}

/*
 * Supplies the ko-side score strings for the 三麻折半 table, read once from a PaymentScoreList in the
 * constructor. Both methods emit four groups in one fixed order: ron, tumo, mangan ron, mangan
 * tumo. ScoreList relies on that order when it inserts headers and cuts the result by fixed index,
 * so the group sizes must stay as it expects.
 */
using System.Collections.Generic;

namespace AllLastFriend
{
    class SanmaSeppanKoScoreList : IScoreList
    {
        readonly List<ScoreValue> koRon;
        readonly List<ScoreValue> koTumo;
        readonly List<ScoreValue> koManganRon;
        readonly List<ScoreValue> koManganTumo;

        /// <summary>
        /// The fields keep whatever lists the PaymentScoreList getters return, so the lengths of
        /// those lists alone decide how many strings both methods produce.
        /// </summary>
        public SanmaSeppanKoScoreList(PaymentScoreList originalScoreList)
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
        /// Ron entries pass through as text. Each tumo entry becomes GetOnePersonScoreInt doubled,
        /// so 1000オール gives 2000. Text that fails to parse gives -50000000, which is written as
        /// -100000000.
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
                totalTumoList.Add((tumoScore.GetOnePersonScoreInt() * 2).ToString());
            }

            foreach (var manganRonScore in koManganRon)
            {
                totalTumoList.Add(manganRonScore.GetOriginalScore());
            }

            foreach (var manganTumoScore in koManganTumo)
            {
                totalTumoList.Add((manganTumoScore.GetOnePersonScoreInt() * 2).ToString());
            }

            return totalTumoList;
        }
    }
}

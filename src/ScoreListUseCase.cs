/*
 * Builds the three grids for the current setting. It fetches the setting's payment table, wraps it
 * in a ScoreList, and picks the total-tumo variant or the raw-text variant by ScoreTotalTumo.
 */
namespace AllLastFriend
{
    class ScoreListUseCase
    {
        private readonly ISetting _setting;

        public ScoreListUseCase(ISetting setting)
        {
            _setting = setting;
        }

        public ScoreListCollection GetScoreList()
        {
            PaymentScoreList originalScoreList = PaymentScoreListCollection.GetMahjongTypePaymentScoreList(_setting);
            ScoreList scoreList = new ScoreList(_setting, originalScoreList);

            if (_setting.ScoreTotalTumo)
            {
                // Each getter rebuilds and re-headers the full list before slicing, so the three
                // calls do that work three times.
                return new ScoreListCollection(
                    scoreList.GetRonTotalTumoScoreList(),
                    scoreList.GetTumoTotalTumoScoreList(),
                    scoreList.GetManganTotalTumoScoreList()
                );
            }
            return new ScoreListCollection(
                scoreList.GetRonDefaultScoreList(),
                scoreList.GetTumoDefaultScoreList(),
                scoreList.GetManganDefaultScoreList()
            );
        }
    }
}

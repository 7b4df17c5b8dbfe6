/*
 * Builds a new factory and payment score list from the current setting on each call, then returns
 * the factory's pick, which may be null.
 */
namespace AllLastFriend;

public class ScoreTextUseCase
{
    private ISetting _setting;

    public ScoreTextUseCase(ISetting setting)
    {
        _setting = setting;
    }

    public IScoreText GetScoreText()
    {
        ScoreTextFactory scoreTextFactory = new ScoreTextFactory(_setting);
        PaymentScoreList mahjongTypePaymentScoreList = PaymentScoreListCollection.GetMahjongTypePaymentScoreList(_setting);
        return scoreTextFactory.GetScoreText(mahjongTypePaymentScoreList);
    }
}

/*
 * Four-player dealer text from the Oya lists. It has the same fixed honba values as the non-dealer
 * class: 300 per honba for ron, doubled for 直撃, and 400 for tsumo. Every method returns the first
 * GridIndex match's text or null.
 */
namespace AllLastFriend;

internal class YonmaOyaScoreText : IScoreText
{
    private readonly ISetting _setting;

    private readonly PaymentScoreList _paymentScoreList;

    public YonmaOyaScoreText(ISetting setting, PaymentScoreList paymentScoreList)
    {
        _setting = setting;
        _paymentScoreList = paymentScoreList;
    }

    public string GetRonText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.OyaRon())
            if (item.GridIndex == indexText)
                return "直撃:" + (item.GetOriginalScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * 300 * 2).ToString() + "　他家ロン:" + (item.GetOriginalScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * 300).ToString();
        return null;
    }

    public string GetTumoText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.OyaTumo())
            if (item.GridIndex == indexText)
                return "ツモ:" + (item.GetOnePersonScoreInt() * 4 + _setting.Kyoutaku * 1000 + _setting.Honba * 400).ToString();
        return null;
    }

    public string GetManganText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.OyaManganRon())
            if (item.GridIndex == indexText)
                return "直撃:" + (item.GetOriginalScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * 300 * 2).ToString() + "　他家ロン:" + (item.GetOriginalScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * 300).ToString();
        // Searched only after no mangan ron entry matched.
        foreach (ScoreValue item in _paymentScoreList.OyaManganTumo())
            if (item.GridIndex == indexText)
                return "ツモ:" + (item.GetOnePersonScoreInt() * 4 + _setting.Kyoutaku * 1000 + _setting.Honba * 400);
        return null;
    }

    public int GetIpponbaTsumibou()
    {
        return 300;
    }
}

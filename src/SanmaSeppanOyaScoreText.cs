/*
 * Builds the dealer-side text for 三麻折半 the same way as the non-dealer class, but reads the Oya
 * lists. Each method returns the first GridIndex match, or null when none matches. Kyoutaku and
 * Honba are read from settings each time, so later changes show up without rebuilding the object.
 */
namespace AllLastFriend;

internal class SanmaSeppanOyaScoreText : IScoreText
{
    private readonly ISetting _setting;

    private readonly PaymentScoreList _paymentScoreList;

    public SanmaSeppanOyaScoreText(ISetting setting, PaymentScoreList paymentScoreList)
    {
        _setting = setting;
        _paymentScoreList = paymentScoreList;
    }

    public string GetRonText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.OyaRon())
            if (item.GridIndex == indexText)
                return "直撃：" + (item.GetOriginalScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaSeppanTsumibou * 2).ToString() + "　他家ロン：" + (item.GetOriginalScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaSeppanTsumibou).ToString();
        return null;
    }

    public string GetTumoText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.OyaTumo())
            if (item.GridIndex == indexText)
                return "ツモ：" + (item.GetOnePersonScoreInt() * 3 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaSeppanTsumibou / 2 * 3).ToString();
        return null;
    }

    public string GetManganText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.OyaManganRon())
            if (item.GridIndex == indexText)
                return "直撃：" + (item.GetOriginalScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaSeppanTsumibou * 2).ToString() + "　他家ロン：" + (item.GetOriginalScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaSeppanTsumibou).ToString();
        // Reached only when no mangan ron entry has this key.
        foreach (ScoreValue item in _paymentScoreList.OyaManganTumo())
            if (item.GridIndex == indexText)
                return "ツモ：" + (item.GetOnePersonScoreInt() * 3 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaSeppanTsumibou / 2 * 3);
        return null;
    }

    public int GetIpponbaTsumibou()
    {
        return _setting.SanmaSeppanTsumibou;
    }
}

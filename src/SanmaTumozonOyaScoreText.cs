/*
 * Dealer payment text for 三麻ツモ損, using the Oya lists. Unlike the non-dealer version, a tsumo
 * yields one figure, the one-person share times three. Honba and Kyoutaku are added from settings
 * read on each call. An unmatched key returns null.
 */
namespace AllLastFriend;

internal class SanmaTumozonOyaScoreText : IScoreText
{
    private readonly ISetting _setting;

    private readonly PaymentScoreList _paymentScoreList;

    public SanmaTumozonOyaScoreText(ISetting setting, PaymentScoreList paymentScoreList)
    {
        _setting = setting;
        _paymentScoreList = paymentScoreList;
    }

    public string GetRonText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.OyaRon())
            if (item.GridIndex == indexText)
                return "直撃：" + (item.GetOriginalScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaTumozonTsumibou * 2).ToString() + "　他家ロン：" + (item.GetOriginalScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaTumozonTsumibou).ToString();
        return null;
    }

    public string GetTumoText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.OyaTumo())
            if (item.GridIndex == indexText)
                return "ツモ：" + (item.GetOnePersonScoreInt() * 3 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaTumozonTsumibou / 2 * 3).ToString();
        return null;
    }

    public string GetManganText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.OyaManganRon())
            if (item.GridIndex == indexText)
                return "直撃：" + (item.GetOriginalScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaTumozonTsumibou * 2).ToString() + "　他家ロン：" + (item.GetOriginalScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaTumozonTsumibou).ToString();
        // Only checked after the mangan ron scan finds nothing.
        foreach (ScoreValue item in _paymentScoreList.OyaManganTumo())
            if (item.GridIndex == indexText)
                return "ツモ：" + (item.GetOnePersonScoreInt() * 3 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaTumozonTsumibou / 2 * 3);
        return null;
    }

    public int GetIpponbaTsumibou()
    {
        return _setting.SanmaTumozonTsumibou;
    }
}

/*
 * Produces non-dealer payment text for 三麻ツモ損 from the Ko lists and SanmaTumozonTsumibou. Ron text
 * matches the other three-player classes. Tsumo text gives two figures instead of one, built from
 * separate dealer and non-dealer shares of the matched entry. Lookups stop at the first GridIndex
 * match and return null otherwise.
 */
namespace AllLastFriend;

internal class SanmaTumozonKoScoreText : IScoreText
{
    private readonly ISetting _setting;

    private readonly PaymentScoreList _paymentScoreList;

    public SanmaTumozonKoScoreText(ISetting setting, PaymentScoreList paymentScoreList)
    {
        _setting = setting;
        _paymentScoreList = paymentScoreList;
    }

    public string GetRonText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.KoRon())
            if (item.GridIndex == indexText)
                return "直撃：" + (item.GetOriginalScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaTumozonTsumibou * 2).ToString() + "　他家ロン：" + (item.GetOriginalScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaTumozonTsumibou).ToString();
        return null;
    }

    public string GetTumoText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.KoTumo())
            if (item.GridIndex == indexText)
                return "親カブリ：" + (item.GetOyaScoreInt() * 2 + item.GetKoScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaTumozonTsumibou / 2 * 3).ToString() + "　ツモ：" + (item.GetOyaScoreInt() + item.GetKoScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaTumozonTsumibou / 2 * 3);
        return null;
    }

    public string GetManganText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.KoManganRon())
            if (item.GridIndex == indexText)
                return "直撃：" + (item.GetOriginalScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaTumozonTsumibou * 2).ToString() + "　他家ロン：" + (item.GetOriginalScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaTumozonTsumibou).ToString();
        // The mangan ron list wins over the mangan tsumo list when both hold the key.
        foreach (ScoreValue item in _paymentScoreList.KoManganTumo())
            if (item.GridIndex == indexText)
                return "親カブリ：" + (item.GetOyaScoreInt() * 2 + item.GetKoScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaTumozonTsumibou / 2 * 3).ToString() + "　ツモ：" + (item.GetOyaScoreInt() + item.GetKoScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaTumozonTsumibou / 2 * 3);
        return null;
    }

    public int GetIpponbaTsumibou()
    {
        return _setting.SanmaTumozonTsumibou;
    }
}

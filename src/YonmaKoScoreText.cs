/*
 * Four-player non-dealer text. Unlike the three-player classes, the honba amounts are fixed rather
 * than taken from settings: 300 per honba for ron and 400 for tsumo. Each lookup returns the first
 * entry whose GridIndex equals the key, or null. Labels use a half-width colon.
 */
namespace AllLastFriend;

public class YonmaKoScoreText : IScoreText
{
    private readonly ISetting _setting;

    private readonly PaymentScoreList _paymentScoreList;

    public YonmaKoScoreText(ISetting setting, PaymentScoreList paymentScoreList)
    {
        _setting = setting;
        _paymentScoreList = paymentScoreList;
    }

    public string GetRonText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.KoRon())
            if (item.GridIndex == indexText)
                return "直撃:" + (item.GetOriginalScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * 300 * 2).ToString() + "　他家ロン:" + (item.GetOriginalScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * 300).ToString();
        return null;
    }

    public string GetTumoText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.KoTumo())
            if (item.GridIndex == indexText)
                return "親カブリ:" + (item.GetOyaScoreInt() * 2 + item.GetKoScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * 400).ToString() + "　ツモ:" + (item.GetOyaScoreInt() + item.GetKoScoreInt() * 3 + _setting.Kyoutaku * 1000 + _setting.Honba * 400);
        return null;
    }

    public string GetManganText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.KoManganRon())
            if (item.GridIndex == indexText)
                return "直撃:" + (item.GetOriginalScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * 300 * 2).ToString() + "　他家ロン:" + (item.GetOriginalScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * 300).ToString();
        foreach (ScoreValue item in _paymentScoreList.KoManganTumo())
            if (item.GridIndex == indexText)
                return "親カブリ:" + (item.GetOyaScoreInt() * 2 + item.GetKoScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * 400).ToString() + "　ツモ:" + (item.GetOyaScoreInt() + item.GetKoScoreInt() * 3 + _setting.Kyoutaku * 1000 + _setting.Honba * 400);
        return null;
    }

    /// <summary>
    /// Returns the fixed ron value per honba, not the 400 that tsumo uses.
    /// </summary>
    public int GetIpponbaTsumibou()
    {
        return 300;
    }
}

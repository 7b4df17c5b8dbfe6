/*
 * Builds the payment text for a non-dealer win in the game type ScoreTextFactory maps to 三麻折半 with
 * 子. Each text method does a linear scan of one or two PaymentScoreList lists for the first entry
 * whose GridIndex equals the key. It then adds 1000 per Kyoutaku and a honba amount based on
 * SanmaSeppanTsumibou. Settings are read on every call rather than at construction. A key with no
 * match returns null.
 */
namespace AllLastFriend;

internal class SanmaSeppanKoScoreText : IScoreText
{
    private readonly ISetting _setting;

    private readonly PaymentScoreList _paymentScoreList;

    public SanmaSeppanKoScoreText(ISetting setting, PaymentScoreList paymentScoreList)
    {
        _setting = setting;
        _paymentScoreList = paymentScoreList;
    }

    public string GetRonText(string indexText)
    {
        // Example: original 3900, Kyoutaku 1, Honba 2 and SanmaSeppanTsumibou 1000 give 直撃
        // 7800+1000+4000=12800 and 他家ロン 3900+1000+2000=6900. Only 直撃 doubles the honba part.
        foreach (ScoreValue item in _paymentScoreList.KoRon())
            if (item.GridIndex == indexText)
                return "直撃：" + (item.GetOriginalScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaSeppanTsumibou * 2).ToString() + "　他家ロン：" + (item.GetOriginalScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaSeppanTsumibou).ToString();
        return null;
    }

    public string GetTumoText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.KoTumo())
            if (item.GridIndex == indexText)
                return "ツモ：" + (item.GetOnePersonScoreInt() * 3 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaSeppanTsumibou / 2 * 3).ToString();
        return null;
    }

    public string GetManganText(string indexText)
    {
        foreach (ScoreValue item in _paymentScoreList.KoManganRon())
            if (item.GridIndex == indexText)
                return "直撃：" + (item.GetOriginalScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaSeppanTsumibou * 2).ToString() + "　他家ロン：" + (item.GetOriginalScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaSeppanTsumibou).ToString();
        // Ron entries are searched first, so a key found in both lists yields the ron text.
        foreach (ScoreValue item in _paymentScoreList.KoManganTumo())
            if (item.GridIndex == indexText)
                return "ツモ：" + (item.GetOnePersonScoreInt() * 3 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaSeppanTsumibou / 2 * 3);
        return null;
    }

    public int GetIpponbaTsumibou()
    {
        return _setting.SanmaSeppanTsumibou;
    }
}

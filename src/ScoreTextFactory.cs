/*
 * Chooses which IScoreText builds the payment text by pairing the setting's MahjongType with its
 * OyaKo role. Every chosen object receives the same setting and payment list.
 */
namespace AllLastFriend;

internal class ScoreTextFactory
{
    private readonly ISetting _setting;

    public ScoreTextFactory(ISetting setting)
    {
        _setting = setting;
    }

    public IScoreText GetScoreText(PaymentScoreList originalScore)
    {
        // Checks run in order and the first matching pair wins. Each type has one 親 branch and one
        // 子 branch.
        if (_setting.MahjongType == MahjongType.四麻 && _setting.OyaKo == OyaKoType.親)
            return new YonmaOyaScoreText(_setting, originalScore);
        if (_setting.MahjongType == MahjongType.四麻 && _setting.OyaKo == OyaKoType.子)
            return new YonmaKoScoreText(_setting, originalScore);
        if (_setting.MahjongType == MahjongType.三麻ツモ損 && _setting.OyaKo == OyaKoType.親)
            return new SanmaTumozonOyaScoreText(_setting, originalScore);
        if (_setting.MahjongType == MahjongType.三麻ツモ損 && _setting.OyaKo == OyaKoType.子)
            return new SanmaTumozonKoScoreText(_setting, originalScore);
        if (_setting.MahjongType == MahjongType.三麻折半 && _setting.OyaKo == OyaKoType.親)
            return new SanmaSeppanOyaScoreText(_setting, originalScore);
        if (_setting.MahjongType == MahjongType.三麻折半 && _setting.OyaKo == OyaKoType.子)
            return new SanmaSeppanKoScoreText(_setting, originalScore);
        if (_setting.MahjongType == MahjongType.三麻北家折半 && _setting.OyaKo == OyaKoType.親)
            return new SanmaPeiSeppanOyaScoreText(_setting, originalScore);
        if (_setting.MahjongType == MahjongType.三麻北家折半 && _setting.OyaKo == OyaKoType.子)
            return new SanmaPeiSeppanKoScoreText(_setting, originalScore);
        // Any other MahjongType or OyaKo value gets null, so callers must handle a missing text
        // builder.
        return null;
    }
}

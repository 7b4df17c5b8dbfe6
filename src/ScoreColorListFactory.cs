/*
 * Picks the color-list class that matches the configured mahjong type and oya/ko seat, and passes
 * it the PaymentScoreList to color. The setting object is stored by reference and read again on
 * every GetScoreColorList call, so changes made to that same object show up in later choices. The
 * caller then uses the returned base-class object to build the 98-entry style list.
 */
namespace AllLastFriend
{
    class ScoreColorListFactory
    {
        /// <summary>
        /// Only MahjongType and OyaKo are read here; the chosen class reads the rest of the setting
        /// itself.
        /// </summary>
        readonly ISetting _setting;

        public ScoreColorListFactory(ISetting setting)
        {
            _setting = setting;
        }

        public ScoreColorListBase GetScoreColorList(PaymentScoreList originalScore)
        {
            // Eight type and seat pairs each map to one class. Any other combination, such as an
            // OyaKo value other than 親 or 子, falls through to null, which callers have to handle.
            if (_setting.MahjongType == MahjongType.四麻 && _setting.OyaKo == OyaKoType.親)
            {
                return new YonmaOyaScoreColorList(originalScore);
            }
            else if (_setting.MahjongType == MahjongType.四麻 && _setting.OyaKo == OyaKoType.子)
            {
                return new YonmaKoScoreColorList(originalScore);
            }
            else if (_setting.MahjongType == MahjongType.三麻ツモ損 && _setting.OyaKo == OyaKoType.親)
            {
                return new SanmaTumozonOyaScoreColorList(originalScore);
            }
            else if (_setting.MahjongType == MahjongType.三麻ツモ損 && _setting.OyaKo == OyaKoType.子)
            {
                return new SanmaTumozonKoScoreColorList(originalScore);
            }
            else if (_setting.MahjongType == MahjongType.三麻折半 && _setting.OyaKo == OyaKoType.親)
            {
                return new SanmaSeppanOyaScoreColorList(originalScore);
            }
            else if (_setting.MahjongType == MahjongType.三麻折半 && _setting.OyaKo == OyaKoType.子)
            {
                return new SanmaSeppanKoScoreColorList(originalScore);
            }
            else if (_setting.MahjongType == MahjongType.三麻北家折半 && _setting.OyaKo == OyaKoType.親)
            {
                return new SanmaPeiSeppanOyaScoreColorList(originalScore);
            }
            else if (_setting.MahjongType == MahjongType.三麻北家折半 && _setting.OyaKo == OyaKoType.子)
            {
                return new SanmaPeiSeppanKoScoreColorList(originalScore);
            }
            else
            {
                return null;
            }
        }
    }
}

/*
 * Maps the MahjongType and OyaKo of an ISetting to one IScoreList implementation, one per pairing
 * of the four table types with 親 and 子. The checks run in order and each match returns at once. A
 * pairing that none of them covers falls through to null.
 */
namespace AllLastFriend
{
    class ScoreListFactory
    {
        private readonly ISetting _setting;

        /// <summary>
        /// The setting is kept by reference and read on each GetScoreList call.
        /// </summary>
        public ScoreListFactory(ISetting setting)
        {
            _setting = setting;
        }

        public IScoreList GetScoreList(PaymentScoreList originalScore)
        {
            // 四麻親
            if (_setting.MahjongType == MahjongType.四麻 && _setting.OyaKo == OyaKoType.親)
            {
                return new YonmaOyaScoreList(originalScore);
            }
            // 四麻子
            if (_setting.MahjongType == MahjongType.四麻 && _setting.OyaKo == OyaKoType.子)
            {
                return new YonmaKoScoreList(originalScore);
            }
            // 三麻ツモ損親
            if (_setting.MahjongType == MahjongType.三麻ツモ損 && _setting.OyaKo == OyaKoType.親)
            {
                return new SanmaTumozonOyaScoreList(originalScore);
            }
            // 三麻ツモ損子
            if (_setting.MahjongType == MahjongType.三麻ツモ損 && _setting.OyaKo == OyaKoType.子)
            {
                return new SanmaTumozonKoScoreList(originalScore);
            }
            // 三麻折半親
            if (_setting.MahjongType == MahjongType.三麻折半 && _setting.OyaKo == OyaKoType.親)
            {
                return new SanmaSeppanOyaScoreList(originalScore);
            }
            // 三麻折半子
            if (_setting.MahjongType == MahjongType.三麻折半 && _setting.OyaKo == OyaKoType.子)
            {
                return new SanmaSeppanKoScoreList(originalScore);
            }
            // 三麻北家折半親
            if (_setting.MahjongType == MahjongType.三麻北家折半 && _setting.OyaKo == OyaKoType.親)
            {
                return new SanmaPeiSeppanOyaScoreList(originalScore);
            }
            // 三麻北家折半子
            if (_setting.MahjongType == MahjongType.三麻北家折半 && _setting.OyaKo == OyaKoType.子)
            {
                return new SanmaPeiSeppanKoScoreList(originalScore);
            }
            // ScoreList calls DefaultScore or TotalTumoScore on the returned object, so a null
            // here surfaces there as a NullReferenceException.
            return null;
        }
    }
}

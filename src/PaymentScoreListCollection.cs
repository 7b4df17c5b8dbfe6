/*
 * Hands out one PaymentScoreList per mahjong type. The first request for a type reads that type's
 * data file, and later requests reuse the same instance. Each type has its own static slot, so
 * every caller gets and shares one list object per type. A MahjongType outside the four handled
 * ones yields null, which callers have to check.
 */
namespace AllLastFriend
{
    /// <summary>PaymentScoreListのコレクションクラス
    /// </summary>
    public class PaymentScoreListCollection
    {
        /// <summary>
        /// Static per-type caches. Each stays null until the first request for its type loads the
        /// file.
        /// </summary>
        static PaymentScoreList yonma;
        static PaymentScoreList sanma_tumozon;
        static PaymentScoreList sanma_seppan;
        static PaymentScoreList sanma_pei_seppan;

        /// <summary>
        /// With no access modifier this constructor is private, so the class is used only through
        /// its static method.
        /// </summary>
        PaymentScoreListCollection()
        {
        }

        /// <summary>設定で指定された麻雀の種別のスコアリストを取得する
        /// </summary>
        /// <param name="setting">設定</param>
        /// <returns>設定で指定された麻雀の種別のスコアリスト</returns>
        public static PaymentScoreList GetMahjongTypePaymentScoreList(ISetting setting)
        {
            // Each type is tested twice. On the null branch the file is read and the slot filled.
            // On the non-null branch the cached list is returned, so a filled slot is never
            // reloaded.
            if (setting.MahjongType == MahjongType.四麻 && yonma == null)
            {
                yonma = ReadScoreFile("yonma_score.dat");
                return yonma;
            }
            else if (setting.MahjongType == MahjongType.四麻 && yonma != null)
            {
                return yonma;
            }
            else if (setting.MahjongType == MahjongType.三麻ツモ損 && sanma_tumozon == null)
            {
                sanma_tumozon = ReadScoreFile("sanma_tumozon_score.dat");
                return sanma_tumozon;
            }
            else if (setting.MahjongType == MahjongType.三麻ツモ損 && sanma_tumozon != null)
            {
                return sanma_tumozon;
            }
            else if (setting.MahjongType == MahjongType.三麻折半 && sanma_seppan == null)
            {
                sanma_seppan = ReadScoreFile("sanma_seppan_score.dat");
                return sanma_seppan;
            }
            else if (setting.MahjongType == MahjongType.三麻折半 && sanma_seppan != null)
            {
                return sanma_seppan;
            }
            else if (setting.MahjongType == MahjongType.三麻北家折半 && sanma_pei_seppan == null)
            {
                sanma_pei_seppan = ReadScoreFile("sanma_pei_seppan_score.dat");
                return sanma_pei_seppan;
            }
            else if (setting.MahjongType == MahjongType.三麻北家折半 && sanma_pei_seppan != null)
            {
                return sanma_pei_seppan;
            }
            else
            {
                // Reached for any MahjongType value that none of the branches above match.
                return null;
            }
        }

        private static PaymentScoreList ReadScoreFile(string fileName)
        {
            // FileScoreReader turns the named file into an OriginalScoreList. AddList then
            // consumes its first 196 positions, paired with the grid index.
            var originalScoreList = new FileScoreReader(fileName).Read();
            var paymentScoreList = new PaymentScoreList();

            paymentScoreList.AddList(originalScoreList);
            return paymentScoreList;
        }
    }
}

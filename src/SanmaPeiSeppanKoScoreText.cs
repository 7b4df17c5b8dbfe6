/*
 * Builds the text for a ko score cell, looking the cell up by its GridIndex string in the
 * PaymentScoreList groups. Each method walks a group in order and returns text for the first entry
 * whose GridIndex equals the argument, or null when none does. Deposits are counted as Kyoutaku *
 * 1000. The stored setting is read on every call, so the current Honba and Kyoutaku values are
 * used.
 */
using System.Collections.Generic;

namespace AllLastFriend
{
    internal class SanmaPeiSeppanKoScoreText : IScoreText
    {
        private readonly ISetting _setting;
        private readonly PaymentScoreList _paymentScoreList;

        public SanmaPeiSeppanKoScoreText(ISetting setting, PaymentScoreList paymentScoreList)
        {
            _setting = setting;
            _paymentScoreList = paymentScoreList;
        }

        public string GetRonText(string indexText)
        {
            foreach (ScoreValue scoreValue in _paymentScoreList.KoRon())
            {
                if (scoreValue.GridIndex == indexText)
                {
                    // Example: score 8000, Kyoutaku 1, Honba 1 and Tsumibou 1000 show 直撃 16000 +
                    // 1000 + 2000 = 19000 and 他家ロン 8000 + 1000 + 1000 = 10000.
                    return "直撃：" + ((scoreValue.GetOriginalScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaPeiSeppanTsumibou * 2).ToString()) +
                        "\u3000他家ロン：" + ((scoreValue.GetOriginalScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaPeiSeppanTsumibou).ToString());
                }
            }
            return null;
        }

        public string GetTumoText(string indexText)
        {
            foreach (ScoreValue scoreValue in _paymentScoreList.KoTumo())
            {
                if (scoreValue.GridIndex == indexText)
                {
                    // In this honba term Honba is multiplied in before the division: Honba 1 and
                    // Tsumibou 1000 give 1000 / 2 * 3 = 1500. So oya 2000 and ko 1000 with no
                    // Kyoutaku show 親カブリ 6500 and ツモ 5500.
                    return "親カブリ：" + ((scoreValue.GetOyaScoreInt() * 2 + scoreValue.GetKoScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaPeiSeppanTsumibou / 2 * 3).ToString()) +
                        "\u3000ツモ：" + ((scoreValue.GetOyaScoreInt() + scoreValue.GetKoScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaPeiSeppanTsumibou / 2 * 3).ToString());
                }
            }
            return null;
        }

        public string GetManganText(string indexText)
        {
            // The ron group is searched before the tumo group, so a GridIndex present in both
            // would return the ron text.
            List<ScoreValue> koManganRon = _paymentScoreList.KoManganRon();
            List<ScoreValue> koManganTumo = _paymentScoreList.KoManganTumo();
            foreach (ScoreValue scoreValue in koManganRon)
            {
                if (scoreValue.GridIndex == indexText)
                {
                    return "直撃：" + ((scoreValue.GetOriginalScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaPeiSeppanTsumibou * 2).ToString()) +
                        "\u3000他家ロン：" + ((scoreValue.GetOriginalScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaPeiSeppanTsumibou).ToString());
                }
            }
            foreach (ScoreValue scoreValue in koManganTumo)
            {
                if (scoreValue.GridIndex == indexText)
                {
                    return "親カブリ：" + ((scoreValue.GetOyaScoreInt() * 2 + scoreValue.GetKoScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaPeiSeppanTsumibou / 2 * 3).ToString()) +
                        "\u3000ツモ：" + ((scoreValue.GetOyaScoreInt() + scoreValue.GetKoScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaPeiSeppanTsumibou / 2 * 3).ToString());
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the setting value unchanged, with no Honba factor applied.
        /// </summary>
        public int GetIpponbaTsumibou()
        {
            return _setting.SanmaPeiSeppanTsumibou;
        }
    }
}

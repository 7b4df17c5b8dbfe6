/*
 * Builds the text for an oya score cell by finding the first entry in the relevant
 * PaymentScoreList group whose GridIndex equals the argument, and returns null if no entry
 * matches. Ron entries produce a 直撃 figure and a 他家ロン figure. Tumo entries produce a single ツモ
 * figure based on three times the per-person share. Deposits count as Kyoutaku * 1000.
 */
using System.Collections.Generic;

namespace AllLastFriend
{
    internal class SanmaPeiSeppanOyaScoreText : IScoreText
    {
        private readonly ISetting _setting;
        private readonly PaymentScoreList _paymentScoreList;

        public SanmaPeiSeppanOyaScoreText(ISetting setting, PaymentScoreList paymentScoreList)
        {
            _setting = setting;
            _paymentScoreList = paymentScoreList;
        }

        public string GetRonText(string indexText)
        {
            foreach (ScoreValue scoreValue in _paymentScoreList.OyaRon())
            {
                if (scoreValue.GridIndex == indexText)
                {
                    // Example: score 12000, Kyoutaku 1, Honba 1 and Tsumibou 1000 show 直撃 24000 +
                    // 1000 + 2000 = 27000 and 他家ロン 12000 + 1000 + 1000 = 14000.
                    return "直撃：" + ((scoreValue.GetOriginalScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaPeiSeppanTsumibou * 2).ToString()) +
                        "\u3000他家ロン：" + ((scoreValue.GetOriginalScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaPeiSeppanTsumibou).ToString());
                }
            }
            return null;
        }

        public string GetTumoText(string indexText)
        {
            foreach (ScoreValue scoreValue in _paymentScoreList.OyaTumo())
            {
                if (scoreValue.GridIndex == indexText)
                {
                    // Example: a per-person share of 4000, Kyoutaku 1, Honba 1 and Tsumibou 1000
                    // give 12000 + 1000 + 1000 / 2 * 3 = 14500; Honba is multiplied in before the
                    // integer division.
                    return "ツモ：" + ((scoreValue.GetOnePersonScoreInt() * 3 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaPeiSeppanTsumibou / 2 * 3).ToString());
                }
            }
            return null;
        }

        public string GetManganText(string indexText)
        {
            // The ron group is searched before the tumo group, so the first match in that order
            // decides the text.
            List<ScoreValue> oyaManganRon = _paymentScoreList.OyaManganRon();
            List<ScoreValue> oyaManganTumo = _paymentScoreList.OyaManganTumo();
            foreach (ScoreValue scoreValue in oyaManganRon)
            {
                if (scoreValue.GridIndex == indexText)
                {
                    return "直撃：" + ((scoreValue.GetOriginalScoreInt() * 2 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaPeiSeppanTsumibou * 2).ToString()) +
                        "\u3000他家ロン：" + ((scoreValue.GetOriginalScoreInt() + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaPeiSeppanTsumibou).ToString());
                }
            }
            foreach (ScoreValue scoreValue in oyaManganTumo)
            {
                if (scoreValue.GridIndex == indexText)
                {
                    return "ツモ：" + ((scoreValue.GetOnePersonScoreInt() * 3 + _setting.Kyoutaku * 1000 + _setting.Honba * _setting.SanmaPeiSeppanTsumibou / 2 * 3).ToString());
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the setting value unchanged, without a Honba factor.
        /// </summary>
        public int GetIpponbaTsumibou()
        {
            return _setting.SanmaPeiSeppanTsumibou;
        }
    }
}

/*
 * Assigns a highlight style to each ko score entry by comparing setting.Tensa with totals computed
 * from that entry, the Kyoutaku deposits and the Honba term. The constructor reads the four ko
 * groups from PaymentScoreList once. ScoreColorList sends the ron groups through one private loop
 * and the tumo groups through another, then concatenates the results in Ron, Tumo, ManganRon,
 * ManganTumo order, so each style sits at the same position as its score. When ScoreColorChecked
 * is off, the base class's empty list is returned instead. The four protected overrides expose
 * each group through the same loops.
 */
using System.Collections.Generic;
using System.Drawing;

namespace AllLastFriend
{
    internal class SanmaPeiSeppanKoScoreColorList : ScoreColorListBase
    {
        /// <summary>
        /// Read in the constructor; the order of entries in these four lists decides the order of
        /// the styles produced for them.
        /// </summary>
        private readonly List<ScoreValue> KoRon;
        private readonly List<ScoreValue> KoTumo;
        private readonly List<ScoreValue> KoManganRon;
        private readonly List<ScoreValue> KoManganTumo;

        public SanmaPeiSeppanKoScoreColorList(PaymentScoreList originalScoreList)
        {
            KoRon = originalScoreList.KoRon();
            KoTumo = originalScoreList.KoTumo();
            KoManganRon = originalScoreList.KoManganRon();
            KoManganTumo = originalScoreList.KoManganTumo();
        }

        /// <summary>
        /// The setting is passed on every call rather than stored, so current Tensa, Kyoutaku,
        /// Honba and checkbox values take effect on the next call.
        /// </summary>
        public override ScoreColorCellStyleList ScoreColorList(ISetting setting)
        {
            if (!setting.ScoreColorChecked)
            {
                return this.GetEmptyScoreColorList();
            }

            var scoreColorList = new ScoreColorCellStyleList();

            // Group order must match KoScoreList, which adds the same four groups in the same
            // order, because cells are matched to styles by position only.
            scoreColorList.AddRange(ScoreColorStyleRonList(KoRon, setting));
            scoreColorList.AddRange(ScoreColorStyleTumoList(KoTumo, setting));
            scoreColorList.AddRange(ScoreColorStyleRonList(KoManganRon, setting));
            scoreColorList.AddRange(ScoreColorStyleTumoList(KoManganTumo, setting));
            return scoreColorList;
        }

        /// <summary>
        /// Each override forwards to the private loop with the matching field, so a single group is
        /// coloured by exactly the rules ScoreColorList uses.
        /// </summary>
        protected override List<ScoreColorCellStyle> ScoreColorStyleRonList(ISetting setting)
        {
            return ScoreColorStyleRonList(KoRon, setting);
        }

        protected override List<ScoreColorCellStyle> ScoreColorStyleManganRonList(ISetting setting)
        {
            return ScoreColorStyleRonList(KoManganRon, setting);
        }

        protected override List<ScoreColorCellStyle> ScoreColorStyleTumoList(ISetting setting)
        {
            return ScoreColorStyleTumoList(KoTumo, setting);
        }

        protected override List<ScoreColorCellStyle> ScoreColorStyleManganTumoList(ISetting setting)
        {
            return ScoreColorStyleTumoList(KoManganTumo, setting);
        }

        /// <summary>
        /// Each entry starts with an empty style, whose two colours are both 0 because
        /// Color.Empty.ToArgb() is 0. Later checks overwrite earlier ones, so the last rule that
        /// holds wins: Cyokugeki reach, then TacyaRon reach, then the two exact-match styles when
        /// ScoreDoutenColorChecked is on.
        /// </summary>
        private List<ScoreColorCellStyle> ScoreColorStyleRonList(List<ScoreValue> scoreList, ISetting setting)
        {
            var scoreColorList = new List<ScoreColorCellStyle>();
            foreach (var item in scoreList)
            {
                ScoreColorCellStyle style = new ScoreColorCellStyle(Color.Empty.ToArgb(), Color.Empty.ToArgb());
                // The Cyokugeki total counts both the score and the honba term twice. Example:
                // score 8000, Kyoutaku 0, Tsumibou 1000 and Honba 1 give 16000 + 2000 = 18000, so
                // any Tensa up to 18000 gets this style.
                if (setting.Tensa <= item.GetOriginalScoreInt() * 2 + riichibou * setting.Kyoutaku + setting.SanmaPeiSeppanTsumibou * 2 * setting.Honba)
                {
                    style = GetCyokugekiRonCellStyle(setting);
                }
                // With non-negative values this single-count total is never larger than the
                // doubled one, so when it also reaches Tensa it replaces Cyokugeki; in the example
                // it is 9000, so Tensa 9000 ends with the TacyaRon style.
                if (setting.Tensa <= item.GetOriginalScoreInt() + riichibou * setting.Kyoutaku + setting.SanmaPeiSeppanTsumibou * setting.Honba)
                {
                    style = this.GetTacyaRonCellStyle(setting);
                }
                // Exact ties are tested after the reach checks so they override them; the TacyaRon
                // tie is tested second and takes precedence if both totals equal Tensa.
                if (setting.ScoreDoutenColorChecked)
                {
                    if (setting.Tensa == item.GetOriginalScoreInt() * 2 + riichibou * setting.Kyoutaku + setting.SanmaPeiSeppanTsumibou * 2 * setting.Honba)
                    {
                        style = this.GetDoutenCyokugekiCellStyle(setting);
                    }
                    if (setting.Tensa == item.GetOriginalScoreInt() + riichibou * setting.Kyoutaku + setting.SanmaPeiSeppanTsumibou * setting.Honba)
                    {
                        style = this.GetDoutenTacyaRonCellStyle(setting);
                    }
                }
                scoreColorList.Add(style);
            }
            return scoreColorList;
        }

        /// <summary>
        /// Follows the same overwrite order as the ron loop, with the Oyakaburi total (ko share
        /// plus twice the oya share) checked before the Tumo total (twice the ko share plus the oya
        /// share).
        /// </summary>
        private List<ScoreColorCellStyle> ScoreColorStyleTumoList(List<ScoreValue> scoreList, ISetting setting)
        {
            var scoreColorList = new List<ScoreColorCellStyle>();
            foreach (var item in scoreList)
            {
                ScoreColorCellStyle style = new ScoreColorCellStyle(Color.Empty.ToArgb(), Color.Empty.ToArgb());
                // Integer division happens first in the honba term: Tsumibou 1000 and Honba 1 give
                // 1000 / 2 * 3 * 1 = 1500. With ko 1000, oya 2000 and Kyoutaku 0, this total is
                // 1000 + 4000 + 1500 = 6500.
                if (setting.Tensa <= item.GetKoScoreInt() + item.GetOyaScoreInt() * 2 + riichibou * setting.Kyoutaku + setting.SanmaPeiSeppanTsumibou / 2 * 3 * setting.Honba)
                {
                    style = GetOyakaburiCellStyle(setting);
                }
                // When the oya share exceeds the ko share this total is the smaller one, so
                // reaching it overrides Oyakaburi; with the same numbers it is 2000 + 2000 + 1500
                // = 5500.
                if (setting.Tensa <= item.GetKoScoreInt() * 2 + item.GetOyaScoreInt() + riichibou * setting.Kyoutaku + setting.SanmaPeiSeppanTsumibou / 2 * 3 * setting.Honba)
                {
                    style = this.GetTumoCellStyle(setting);
                }
                // Ties override the reach styles, and the Tumo tie is checked last, so it wins if
                // both totals equal Tensa.
                if (setting.ScoreDoutenColorChecked)
                {
                    if (setting.Tensa == item.GetKoScoreInt() + item.GetOyaScoreInt() * 2 + riichibou * setting.Kyoutaku + setting.SanmaPeiSeppanTsumibou / 2 * 3 * setting.Honba)
                    {
                        style = this.GetDoutenOyakaburiCellStyle(setting);
                    }
                    if (setting.Tensa == item.GetKoScoreInt() * 2 + item.GetOyaScoreInt() + riichibou * setting.Kyoutaku + setting.SanmaPeiSeppanTsumibou / 2 * 3 * setting.Honba)
                    {
                        style = this.GetDoutenTumoCellStyle(setting);
                    }
                }

                scoreColorList.Add(style);
            }
            return scoreColorList;
        }
    }
}

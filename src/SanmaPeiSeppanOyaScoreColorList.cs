/*
 * Assigns a highlight style to each oya score entry by comparing setting.Tensa with totals
 * computed from it. Styles are returned in OyaRon, OyaTumo, OyaManganRon, OyaManganTumo order so
 * they line up by position with the oya score list. Ron groups use the same two-total rule as the
 * ko version, while tumo groups have a single total: the per-person share times three. When
 * ScoreColorChecked is off, the base class's empty list is returned.
 */
using System.Collections.Generic;
using System.Drawing;

namespace AllLastFriend
{
    internal class SanmaPeiSeppanOyaScoreColorList : ScoreColorListBase
    {
        /// <summary>
        /// Read in the constructor; the order of entries here decides the order of the styles.
        /// </summary>
        private readonly List<ScoreValue> oyaRon;
        private readonly List<ScoreValue> oyaTumo;
        private readonly List<ScoreValue> oyaManganRon;
        private readonly List<ScoreValue> oyaManganTumo;

        public SanmaPeiSeppanOyaScoreColorList(PaymentScoreList originalScoreList)
        {
            oyaRon = originalScoreList.OyaRon();
            oyaTumo = originalScoreList.OyaTumo();
            oyaManganRon = originalScoreList.OyaManganRon();
            oyaManganTumo = originalScoreList.OyaManganTumo();
        }

        public override ScoreColorCellStyleList ScoreColorList(ISetting setting)
        {
            if (!setting.ScoreColorChecked)
            {
                return this.GetEmptyScoreColorList();
            }

            var scoreColorList = new ScoreColorCellStyleList();

            // Group order must match SanmaPeiSeppanOyaScoreList, because cells are paired with
            // styles by position.
            scoreColorList.AddRange(ScoreColorStyleRonList(oyaRon, setting));
            scoreColorList.AddRange(ScoreColorStyleTumoList(oyaTumo, setting));
            scoreColorList.AddRange(ScoreColorStyleRonList(oyaManganRon, setting));
            scoreColorList.AddRange(ScoreColorStyleTumoList(oyaManganTumo, setting));
            return scoreColorList;
        }

        /// <summary>
        /// Each override forwards to the private loop with the matching field, so single groups
        /// follow the same rules.
        /// </summary>
        protected override List<ScoreColorCellStyle> ScoreColorStyleRonList(ISetting setting)
        {
            return ScoreColorStyleRonList(oyaRon, setting);
        }

        protected override List<ScoreColorCellStyle> ScoreColorStyleManganRonList(ISetting setting)
        {
            return ScoreColorStyleRonList(oyaManganRon, setting);
        }

        protected override List<ScoreColorCellStyle> ScoreColorStyleTumoList(ISetting setting)
        {
            return ScoreColorStyleTumoList(oyaTumo, setting);
        }

        protected override List<ScoreColorCellStyle> ScoreColorStyleManganTumoList(ISetting setting)
        {
            return ScoreColorStyleTumoList(oyaManganTumo, setting);
        }

        /// <summary>
        /// Later assignments win: Cyokugeki reach, then TacyaRon reach, then the exact-match styles
        /// when ScoreDoutenColorChecked is on. An entry that matches nothing keeps the empty style,
        /// whose colours are both 0.
        /// </summary>
        private List<ScoreColorCellStyle> ScoreColorStyleRonList(List<ScoreValue> scoreList, ISetting setting)
        {
            var scoreColorList = new List<ScoreColorCellStyle>();
            foreach (var item in scoreList)
            {
                ScoreColorCellStyle style = new ScoreColorCellStyle(Color.Empty.ToArgb(), Color.Empty.ToArgb());
                // Example: score 12000, Kyoutaku 0 and Honba 0 give 24000 here and 12000 below, so
                // Tensa 15000 gets only the Cyokugeki style.
                if (setting.Tensa <= item.GetOriginalScoreInt() * 2 + riichibou * setting.Kyoutaku + setting.SanmaPeiSeppanTsumibou * 2 * setting.Honba)
                {
                    style = GetCyokugekiRonCellStyle(setting);
                }
                if (setting.Tensa <= item.GetOriginalScoreInt() + riichibou * setting.Kyoutaku + setting.SanmaPeiSeppanTsumibou * setting.Honba)
                {
                    style = this.GetTacyaRonCellStyle(setting);
                }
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
        /// Oya tumo entries have only one reach style and one tie style, so this loop has no
        /// Oyakaburi case.
        /// </summary>
        private List<ScoreColorCellStyle> ScoreColorStyleTumoList(List<ScoreValue> scoreList, ISetting setting)
        {
            var scoreColorList = new List<ScoreColorCellStyle>();
            foreach (var item in scoreList)
            {
                ScoreColorCellStyle style = new ScoreColorCellStyle(Color.Empty.ToArgb(), Color.Empty.ToArgb());
                // Example: a per-person share of 4000, Kyoutaku 0, Tsumibou 1000 and Honba 1 give
                // 12000 + 1000 / 2 * 3 * 1 = 13500.
                if (setting.Tensa <= item.GetOnePersonScoreInt() * 3 + riichibou * setting.Kyoutaku + setting.SanmaPeiSeppanTsumibou / 2 * 3 * setting.Honba)
                {
                    style = this.GetTumoCellStyle(setting);
                }
                if (setting.ScoreDoutenColorChecked)
                {
                    // An exact tie replaces the reach style only when the tie colouring option is
                    // on.
                    if (setting.Tensa == item.GetOnePersonScoreInt() * 3 + riichibou * setting.Kyoutaku + setting.SanmaPeiSeppanTsumibou / 2 * 3 * setting.Honba)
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

/*
 * Colors the ko-side cells of the 四麻 table by whether a win of that size meets the gap Tensa from
 * the setting. Kyoutaku and Honba are added through the base-class amounts riichibou and tsumibou.
 * ScoreColorList returns one style per ScoreValue in the score lists' order (ron, tumo, mangan
 * ron, mangan tumo), so the styles line up with the entries before headers are added. The four
 * protected overrides let the base class ask for one group at a time. Within a cell, later checks
 * overwrite earlier ones, so the last condition that holds decides the style.
 */
using System.Collections.Generic;
using System.Drawing;

namespace AllLastFriend
{
    internal class YonmaKoScoreColorList : ScoreColorListBase
    {
        readonly List<ScoreValue> KoRon;
        readonly List<ScoreValue> KoTumo;
        readonly List<ScoreValue> KoManganRon;
        readonly List<ScoreValue> KoManganTumo;

        public YonmaKoScoreColorList(PaymentScoreList originalScoreList)
        {
            KoRon = originalScoreList.KoRon();
            KoTumo = originalScoreList.KoTumo();
            KoManganRon = originalScoreList.KoManganRon();
            KoManganTumo = originalScoreList.KoManganTumo();
        }

        /// <summary>
        /// When coloring is switched off, the base class's empty list is returned and no score is
        /// parsed.
        /// </summary>
        public override ScoreColorCellStyleList ScoreColorList(ISetting setting)
        {
            if (!setting.ScoreColorChecked)
            {
                return GetEmptyScoreColorList();
            }

            var scoreColorList = new ScoreColorCellStyleList();
            scoreColorList.AddRange(ScoreColorStyleRonList(KoRon, setting));
            scoreColorList.AddRange(ScoreColorStyleTumoList(KoTumo, setting));
            scoreColorList.AddRange(ScoreColorStyleRonList(KoManganRon, setting));
            scoreColorList.AddRange(ScoreColorStyleTumoList(KoManganTumo, setting));

            return scoreColorList;
        }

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


        private List<ScoreColorCellStyle> ScoreColorStyleRonList(List<ScoreValue> scoreList, ISetting setting)
        {
            var cellStyleList = new List<ScoreColorCellStyle>();
            foreach (var scoreValue in scoreList)
            {
                // Color.Empty is kept when no check passes. An unparsable score lowers each sum by
                // 50000000 or more, which normally leaves the empty style. The 直撃 sum doubles the
                // score and counts tsumibou six times per Honba; the 他家 sum counts the score once
                // and tsumibou three times. For example, with Tensa 8000, score 4000 and no
                // Kyoutaku or Honba, the 直撃 sum of 8000 passes and the 他家 sum of 4000 fails.
                var cellStyle = new ScoreColorCellStyle(Color.Empty.ToArgb(), Color.Empty.ToArgb());

                // 直撃
                if (setting.Tensa <= scoreValue.GetOriginalScoreInt() * 2 + riichibou * setting.Kyoutaku + tsumibou * 6 * setting.Honba)
                {
                    cellStyle = GetCyokugekiRonCellStyle(setting);
                }

                // 他家直撃
                if (setting.Tensa <= scoreValue.GetOriginalScoreInt() + riichibou * setting.Kyoutaku + tsumibou * 3 * setting.Honba)
                {
                    // Checked after 直撃, so when both sums meet Tensa the 他家 style is kept.
                    cellStyle = GetTacyaRonCellStyle(setting);
                }

                // The 同点 checks run last, so an exact tie replaces any style set above. In the
                // example, the 直撃 sum of 8000 equals Tensa and gives the 同点直撃 style.
                if (setting.ScoreDoutenColorChecked)
                {
                    // 同点直撃
                    if (setting.Tensa == scoreValue.GetOriginalScoreInt() * 2 + riichibou * setting.Kyoutaku + tsumibou * 6 * setting.Honba)
                    {
                        cellStyle = GetDoutenCyokugekiCellStyle(setting);
                    }

                    // 他家直撃
                    if (setting.Tensa == scoreValue.GetOriginalScoreInt() + riichibou * setting.Kyoutaku + tsumibou * 3 * setting.Honba)
                    {
                        cellStyle = GetDoutenTacyaRonCellStyle(setting);
                    }
                }

                cellStyleList.Add(cellStyle);
            }

            return cellStyleList;
        }

        private List<ScoreColorCellStyle> ScoreColorStyleTumoList(List<ScoreValue> scoreList, ISetting setting)
        {
            var cellStyleList = new List<ScoreColorCellStyle>();
            foreach (var scoreValue in scoreList)
            {
                // The オヤカブリ sum counts the ko and oya parts twice each, while the ツモ sum counts ko
                // three times and oya once. Both add tsumibou four times per Honba. With 400/700
                // and no sticks they give 2200 and 1900, so a Tensa of 2000 gets only the オヤカブリ
                // style.
                var cellStyle = new ScoreColorCellStyle(Color.Empty.ToArgb(), Color.Empty.ToArgb());

                // オヤカブリ
                if (setting.Tensa <= scoreValue.GetKoScoreInt() * 2 + scoreValue.GetOyaScoreInt() * 2 + riichibou * setting.Kyoutaku + tsumibou * 2 * 2 * setting.Honba)
                {
                    cellStyle = GetOyakaburiCellStyle(setting);
                }

                // ツモ
                if (setting.Tensa <= scoreValue.GetKoScoreInt() * 3 + scoreValue.GetOyaScoreInt() + riichibou * setting.Kyoutaku + tsumibou * 2 * 2 * setting.Honba)
                {
                    // When both sums meet Tensa, the ツモ style overwrites オヤカブリ.
                    cellStyle = GetTumoCellStyle(setting);
                }

                // An exact tie on either sum overrides the style; 同点ツモ is tested last, so it wins
                // if both sums tie.
                if (setting.ScoreDoutenColorChecked)
                {
                    // 同点オヤカブリ
                    if (setting.Tensa == scoreValue.GetKoScoreInt() * 2 + scoreValue.GetOyaScoreInt() * 2 + riichibou * setting.Kyoutaku + tsumibou * 2 * 2 * setting.Honba)
                    {
                        cellStyle = GetDoutenOyakaburiCellStyle(setting);
                    }

                    // 同点ツモ
                    if (setting.Tensa == scoreValue.GetKoScoreInt() * 3 + scoreValue.GetOyaScoreInt() + riichibou * setting.Kyoutaku + tsumibou * 2 * 2 * setting.Honba)
                    {
                        cellStyle = GetDoutenTumoCellStyle(setting);
                    }
                }

                cellStyleList.Add(cellStyle);
            }

            return cellStyleList;
        }
    }
}

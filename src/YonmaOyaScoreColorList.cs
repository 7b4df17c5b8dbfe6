/*
 * Colors the oya-side cells of the 四麻 table against the gap Tensa, adding Kyoutaku and Honba
 * through the base-class riichibou and tsumibou amounts. Styles are produced one per ScoreValue in
 * the order ron, tumo, mangan ron, mangan tumo, matching the score lists. The protected overrides
 * give the base class each group on its own. In each cell, later matching checks replace earlier
 * styles.
 */
using System.Collections.Generic;
using System.Drawing;

namespace AllLastFriend
{
    public class YonmaOyaScoreColorList : ScoreColorListBase
    {
        readonly List<ScoreValue> oyaRon;
        readonly List<ScoreValue> oyaTumo;
        readonly List<ScoreValue> oyaManganRon;
        readonly List<ScoreValue> oyaManganTumo;

        public YonmaOyaScoreColorList(PaymentScoreList originalScoreList)
        {
            oyaRon = originalScoreList.OyaRon();
            oyaTumo = originalScoreList.OyaTumo();
            oyaManganRon = originalScoreList.OyaManganRon();
            oyaManganTumo = originalScoreList.OyaManganTumo();
        }

        /// <summary>
        /// Coloring off returns the base class's empty list without evaluating any cell.
        /// </summary>
        public override ScoreColorCellStyleList ScoreColorList(ISetting setting)
        {
            if (!setting.ScoreColorChecked)
            {
                return GetEmptyScoreColorList();
            }

            var scoreColorList = new ScoreColorCellStyleList();
            scoreColorList.AddRange(ScoreColorStyleRonList(oyaRon, setting));
            scoreColorList.AddRange(ScoreColorStyleTumoList(oyaTumo, setting));
            scoreColorList.AddRange(ScoreColorStyleRonList(oyaManganRon, setting));
            scoreColorList.AddRange(ScoreColorStyleTumoList(oyaManganTumo, setting));

            return scoreColorList;
        }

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



        private List<ScoreColorCellStyle> ScoreColorStyleRonList(List<ScoreValue> scoreList, ISetting setting)
        {
            var cellStyleList = new List<ScoreColorCellStyle>();
            foreach (var scoreValue in scoreList)
            {
                // Empty colors are the default. The 直撃 sum is twice the score plus six tsumibou
                // per Honba, and the 他家 sum is the score plus three per Honba. For example, with
                // Tensa 6000, score 3000 and no sticks, only 直撃 matches.
                var cellStyle = new ScoreColorCellStyle(Color.Empty.ToArgb(), Color.Empty.ToArgb());

                // 直撃
                if (setting.Tensa <= scoreValue.GetOriginalScoreInt() * 2 + riichibou * setting.Kyoutaku + tsumibou * 6 * setting.Honba)
                {
                    cellStyle = GetCyokugekiRonCellStyle(setting);
                }

                // 他家直撃
                if (setting.Tensa <= scoreValue.GetOriginalScoreInt() + riichibou * setting.Kyoutaku + tsumibou * 3 * setting.Honba)
                {
                    // Evaluated after 直撃, so the 他家 style wins when both sums reach Tensa.
                    cellStyle = GetTacyaRonCellStyle(setting);
                }


                // Exact ties are tested last so they override the styles above; with Tensa 6000
                // and score 3000, 同点直撃 applies.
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
                // A tumo here is one amount paid by each of the other payers. The sum is that
                // amount times four, plus four tsumibou per Honba. For example, 2000オール with no
                // sticks gives 8000, which meets a Tensa of 8000.
                var cellStyle = new ScoreColorCellStyle(Color.Empty.ToArgb(), Color.Empty.ToArgb());

                // ツモ
                if (setting.Tensa <= scoreValue.GetOnePersonScoreInt() * 4 + riichibou * setting.Kyoutaku + tsumibou * 4 * setting.Honba)
                {
                    cellStyle = GetTumoCellStyle(setting);
                }

                // With ties enabled, the 8000 example exactly equals Tensa and gets the 同点ツモ style
                // instead.
                if (setting.ScoreDoutenColorChecked)
                {
                    // 同点ツモ
                    if (setting.Tensa == scoreValue.GetOnePersonScoreInt() * 4 + riichibou * setting.Kyoutaku + tsumibou * 4 * setting.Honba)
                    {
                        cellStyle = GetDoutenTumoCellStyle(setting);
                    }
                }

                // An unparsable amount contributes -200000000, so the cell normally keeps the
                // empty style.
                cellStyleList.Add(cellStyle);
            }


            return cellStyleList;
        }
    }
}

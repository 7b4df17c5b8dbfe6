/*
 * Colors the oya (親) score table for the tsumozon (ツモ損) three-player variant by comparing each
 * score's total with the gap in setting.Tensa. The constructor copies the four oya slices, and
 * ScoreColorList emits 98 styles in ron, tumo, mangan ron, mangan tumo order, or blank styles when
 * coloring is unchecked. Unlike the ko table, oya tumo uses a single per-person payment tripled,
 * so there is no oyakaburi case. Each helper lets a later matching rule overwrite an earlier one.
 */
using System.Collections.Generic;
using System.Drawing;

namespace AllLastFriend
{
    class SanmaTumozonOyaScoreColorList : ScoreColorListBase
    {
        private readonly List<ScoreValue> oyaRon;
        private readonly List<ScoreValue> oyaTumo;
        private readonly List<ScoreValue> oyaManganRon;
        private readonly List<ScoreValue> oyaManganTumo;

        public SanmaTumozonOyaScoreColorList(PaymentScoreList originalScoreList)
        {
            oyaRon = originalScoreList.OyaRon();
            oyaTumo = originalScoreList.OyaTumo();
            oyaManganRon = originalScoreList.OyaManganRon();
            oyaManganTumo = originalScoreList.OyaManganTumo();
        }

        public override ScoreColorCellStyleList ScoreColorList(ISetting setting)
        {
            //チェックしていない場合は空のスコアリスト
            if (setting.ScoreColorChecked == false)
            {
                return GetEmptyScoreColorList();
            }

            ScoreColorCellStyleList scoreColorList = new ScoreColorCellStyleList();
            // The insertion order here becomes the order of the color lists read back from the
            // result.
            scoreColorList.AddRange(ScoreColorStyleRonList(oyaRon, setting));
            scoreColorList.AddRange(ScoreColorStyleTumoList(oyaTumo, setting));
            scoreColorList.AddRange(ScoreColorStyleRonList(oyaManganRon, setting));
            scoreColorList.AddRange(ScoreColorStyleTumoList(oyaManganTumo, setting));
            return scoreColorList;
        }

        /// <summary>
        /// Each override feeds its stored oya slice to the shared helper.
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
        /// Example: Tensa 6000, score 2000, Kyoutaku 1, Honba 1, SanmaTumozonTsumibou 1000. The
        /// doubled total 4000 + 1000 + 2000 = 7000 reaches; the single total 2000 + 1000 + 1000 =
        /// 4000 does not. The cell therefore gets the CyokugekiRon colors, and no tie applies
        /// because neither total equals 6000.
        /// </summary>
        List<ScoreColorCellStyle> ScoreColorStyleRonList(List<ScoreValue> scoreList, ISetting setting)
        {
            var scoreColorList = new List<ScoreColorCellStyle>();

            foreach (var scoreValue in scoreList)
            {
                var scoreColorCellStyle = new ScoreColorCellStyle(Color.Empty.ToArgb(), Color.Empty.ToArgb()); //通常

                //直撃
                if (setting.Tensa <= scoreValue.GetOriginalScoreInt() * 2
                    + riichibou * setting.Kyoutaku
                    + setting.SanmaTumozonTsumibou * 2 * setting.Honba)
                {
                    scoreColorCellStyle = GetCyokugekiRonCellStyle(setting);
                }

                //仕掛けて直撃
                if (setting.Tensa <= scoreValue.GetOriginalScoreInt()
                    + riichibou * setting.Kyoutaku
                    + setting.SanmaTumozonTsumibou * setting.Honba)
                {
                    scoreColorCellStyle = GetTacyaRonCellStyle(setting);
                }

                // The exact-equality checks come last so that, with ties enabled, they override
                // the reaching styles.
                if (setting.ScoreDoutenColorChecked)
                {
                    //同点直撃
                    if (setting.Tensa == scoreValue.GetOriginalScoreInt() * 2
                        + riichibou * setting.Kyoutaku
                        + setting.SanmaTumozonTsumibou * 2 * setting.Honba)
                    {
                        scoreColorCellStyle = GetDoutenCyokugekiCellStyle(setting);
                    }

                    //仕掛けて同点直撃
                    if (setting.Tensa == scoreValue.GetOriginalScoreInt()
                        + riichibou * setting.Kyoutaku
                        + setting.SanmaTumozonTsumibou * setting.Honba)
                    {
                        scoreColorCellStyle = GetDoutenTacyaRonCellStyle(setting);
                    }
                }

                scoreColorList.Add(scoreColorCellStyle);
            }
            return scoreColorList;
        }

        /// <summary>
        /// The total is the per-person payment times 3, plus deposits, plus SanmaTumozonTsumibou /
        /// 2 * 3 * Honba, with the halving done first. Example: payment 2000, Kyoutaku 0, Honba 1,
        /// SanmaTumozonTsumibou 200 gives 6000 + 300 = 6300. A Tensa of 6300 gets the Tumo colors,
        /// then DoutenTumo when ties are on.
        /// </summary>
        List<ScoreColorCellStyle> ScoreColorStyleTumoList(List<ScoreValue> scoreList, ISetting setting)
        {
            var scoreColorList = new List<ScoreColorCellStyle>();

            foreach (var scoreValue in scoreList)
            {
                var scoreColorCellStyle = new ScoreColorCellStyle(Color.Empty.ToArgb(), Color.Empty.ToArgb()); //通常

                //ツモ
                if (setting.Tensa <= scoreValue.GetOnePersonScoreInt() * 3
                    + riichibou * setting.Kyoutaku + setting.SanmaTumozonTsumibou / 2 * 3 * setting.Honba)
                {
                    scoreColorCellStyle = GetTumoCellStyle(setting);
                }

                // This repeats the total above as an equality and replaces Tumo with the
                // DoutenTumo colors, which come from setting.DoutenTacyaRon.
                if (setting.ScoreDoutenColorChecked && setting.Tensa == scoreValue.GetOnePersonScoreInt() * 3
                    + riichibou * setting.Kyoutaku + setting.SanmaTumozonTsumibou / 2 * 3 * setting.Honba)
                {
                    scoreColorCellStyle = GetDoutenTumoCellStyle(setting);
                }
                scoreColorList.Add(scoreColorCellStyle);
            }
            return scoreColorList;
        }
    }
}

/*
 * Colors the ko (子) score table for the tsumozon (ツモ損) three-player variant. Ron cells follow the
 * same rules as the other variants but use SanmaTumozonTsumibou for the honba term. Tumo cells are
 * judged from separate ko and oya shares, which adds an oyakaburi (おやかぶり) category. The
 * constructor copies the four ko slices, and ScoreColorList emits their 98 styles in table order,
 * each cell taking the last rule it matched.
 */
using System.Collections.Generic;
using System.Drawing;

namespace AllLastFriend
{
    internal class SanmaTumozonKoScoreColorList : ScoreColorListBase
    {
        private readonly List<ScoreValue> KoRon;
        private readonly List<ScoreValue> KoTumo;
        private readonly List<ScoreValue> KoManganRon;
        private readonly List<ScoreValue> KoManganTumo;

        public SanmaTumozonKoScoreColorList(PaymentScoreList originalScoreList)
        {
            KoRon = originalScoreList.KoRon();
            KoTumo = originalScoreList.KoTumo();
            KoManganRon = originalScoreList.KoManganRon();
            KoManganTumo = originalScoreList.KoManganTumo();
        }

        public override ScoreColorCellStyleList ScoreColorList(ISetting setting)
        {
            //チェックしていない場合は空のスコアリスト
            if (setting.ScoreColorChecked == false)
            {
                // The blank list has the same 98 entries as a colored result, so the shape stays
                // the same whether coloring is on or off.
                return GetEmptyScoreColorList();
            }

            ScoreColorCellStyleList scoreColorList = new ScoreColorCellStyleList();
            // The append order (ron, tumo, mangan ron, mangan tumo) decides where each style sits
            // in the result.
            scoreColorList.AddRange(ScoreColorStyleRonList(KoRon, setting));
            scoreColorList.AddRange(ScoreColorStyleTumoList(KoTumo, setting));
            scoreColorList.AddRange(ScoreColorStyleRonList(KoManganRon, setting));
            scoreColorList.AddRange(ScoreColorStyleTumoList(KoManganTumo, setting));
            return scoreColorList;
        }

        /// <summary>
        /// These overrides route each category to its stored ko slice.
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
        /// Tensa is compared first with twice the score plus deposits plus SanmaTumozonTsumibou * 2
        /// * Honba, then with the single score plus deposits plus SanmaTumozonTsumibou * Honba. A
        /// later match replaces an earlier style. Example: Tensa 8000, score 3900, Kyoutaku 0,
        /// Honba 0. Neither 7800 nor 3900 reaches 8000, so the cell keeps the blank style.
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
        /// Each entry gets two totals: the ko share plus twice the oya share (おやかぶり), and twice the
        /// ko share plus the oya share (ツモ). Both add deposits and SanmaTumozonTsumibou / 2 * 3 *
        /// Honba. When the oya share is at least the ko share, the ツモ total is the smaller one, so
        /// Oyakaburi remains only where the larger total is needed. Example: ko 1000, oya 2000, no
        /// deposits or honba, Tensa 4500. The おやかぶり total 5000 reaches and the ツモ total 4000 does
        /// not, so the cell gets Oyakaburi.
        /// </summary>
        List<ScoreColorCellStyle> ScoreColorStyleTumoList(List<ScoreValue> scoreList, ISetting setting)
        {
            var scoreColorList = new List<ScoreColorCellStyle>();

            foreach (var scoreValue in scoreList)
            {
                var scoreColorCellStyle = new ScoreColorCellStyle(Color.Empty.ToArgb(), Color.Empty.ToArgb()); //通常

                //おやかぶりツモ
                if (setting.Tensa <= scoreValue.GetKoScoreInt() + scoreValue.GetOyaScoreInt() * 2
                    + riichibou * setting.Kyoutaku
                    + setting.SanmaTumozonTsumibou / 2 * 3 * setting.Honba)
                {
                    scoreColorCellStyle = GetOyakaburiCellStyle(setting);
                }

                //ツモ
                if (setting.Tensa <= scoreValue.GetKoScoreInt() * 2 + scoreValue.GetOyaScoreInt()
                    + riichibou * setting.Kyoutaku
                    + setting.SanmaTumozonTsumibou / 2 * 3 * setting.Honba)
                {
                    scoreColorCellStyle = GetTumoCellStyle(setting);
                }

                // The tie rules run after the reaching rules. GetDoutenOyakaburiCellStyle reads
                // setting.DoutenCyokugeki, and GetDoutenTumoCellStyle reads
                // setting.DoutenTacyaRon. Example: ko 1000, oya 2000, Tensa 4000 matches the ツモ
                // total exactly, so the cell ends as DoutenTumo.
                if (setting.ScoreDoutenColorChecked)
                {
                    //子によるおやかぶり同点ツモ
                    if (setting.Tensa == scoreValue.GetKoScoreInt() + scoreValue.GetOyaScoreInt() * 2
                        + riichibou * setting.Kyoutaku
                        + setting.SanmaTumozonTsumibou / 2 * 3 * setting.Honba)
                    {
                        scoreColorCellStyle = GetDoutenOyakaburiCellStyle(setting);
                    }

                    //同点ツモ
                    if (setting.Tensa == scoreValue.GetKoScoreInt() * 2 + scoreValue.GetOyaScoreInt()
                        + riichibou * setting.Kyoutaku
                        + setting.SanmaTumozonTsumibou / 2 * 3 * setting.Honba)
                    {
                        scoreColorCellStyle = GetDoutenTumoCellStyle(setting);
                    }
                }

                scoreColorList.Add(scoreColorCellStyle);
            }
            return scoreColorList;
        }
    }
}

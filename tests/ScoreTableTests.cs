/*
 * Calls the use cases behind the main window directly, without forms: ScoreListUseCase for grid
 * texts, ScoreColorListUseCase for back colours and ScoreTextUseCase for a clicked cell's text,
 * each built from a Setting. Lists are flat and row-major, with five columns for ron and tsumo, so
 * a cell is at row * 5 + column, and six columns for mangan. The assembly attribute turns off
 * parallel runs for the whole assembly, so the window tests and their shared config file do not
 * overlap.
 */
using System.Collections.Generic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AllLastFriend.Tests
{
    /// <summary>
    /// The use cases as the main window calls them, over the real data files.
    /// </summary>
    public class ScoreTableTests
    {
        [Theory]
        [InlineData(MahjongType.四麻, "300/500", "500オール", "2000/4000", "4000オール")]
        [InlineData(MahjongType.三麻ツモ損, "300/500", "500オール", "2000/4000", "4000オール")]
        [InlineData(MahjongType.三麻折半, "500オール", "800オール", "4000オール", "6000オール")]
        [InlineData(MahjongType.三麻北家折半, "500/700", "800オール", "3000/5000", "6000オール")]
        public void EachRuleShowsItsTableForBothSeats(MahjongType type, string koTumo, string oyaTumo, string koManganTumo, string oyaManganTumo)
        {
            // The same rule is built twice, non-dealer by default and dealer, to compare seats.
            var ko = new ScoreListUseCase(new Setting { MahjongType = type }).GetScoreList();
            var oya = new ScoreListUseCase(new Setting { MahjongType = type, OyaKo = OyaKoType.親 }).GetScoreList();

            // ron: header row, 20符 row of "-", 30符 3翻 and 4翻
            Assert.Equal(new[] { "ロン", "1翻", "2翻", "3翻", "4翻" }, ko.GetRonScoreList.GetRange(0, 5));
            Assert.Equal(new[] { "20符", "-", "-", "-", "-" }, ko.GetRonScoreList.GetRange(5, 5));
            Assert.Equal("3900", ko.GetRonScoreList[2 * 5 + 3]);
            Assert.Equal("11600", oya.GetRonScoreList[2 * 5 + 4]);
            // Index 55 starts row 11, the 七対子 row that ends the 60-cell ron table.
            Assert.Equal(new[] { "七対子", "-", "1600", "3200", "6400" }, ko.GetRonScoreList.GetRange(55, 5));
            // tsumo: 20符 1翻 and 七対子 1, 2翻 are "-", 30符 1翻 in the rule's form
            Assert.Equal("ツモ", ko.GetTumoScoreList[0]);
            Assert.Equal("-", ko.GetTumoScoreList[1 * 5 + 1]);
            Assert.Equal(new[] { "七対子", "-", "-" }, oya.GetTumoScoreList.GetRange(55, 3));
            Assert.Equal(koTumo, ko.GetTumoScoreList[2 * 5 + 1]);
            Assert.Equal(oyaTumo, oya.GetTumoScoreList[2 * 5 + 1]);
            // mangan: header, ron row and tsumo row
            Assert.Equal(new[] { "", "満貫 5翻", "跳満 6-7翻", "倍満 8-10翻", "三倍満 11-12翻", "役満 13翻" }, ko.GetManganScoreList.GetRange(0, 6));
            Assert.Equal(new[] { "ロン", "8000", "12000", "16000", "24000", "32000" }, ko.GetManganScoreList.GetRange(6, 6));
            // Index 11 is the last cell of the ron row, 役満, for the dealer.
            Assert.Equal("48000", oya.GetManganScoreList[11]);
            Assert.Equal("ツモ", ko.GetManganScoreList[12]);
            // Index 13 is the 満貫 tsumo cell, first after the row label.
            Assert.Equal(koManganTumo, ko.GetManganScoreList[13]);
            Assert.Equal(oyaManganTumo, oya.GetManganScoreList[13]);
        }

        [Theory]
        [InlineData(MahjongType.四麻, OyaKoType.子, "1100", "8000")]
        [InlineData(MahjongType.四麻, OyaKoType.親, "1500", "12000")]
        [InlineData(MahjongType.三麻ツモ損, OyaKoType.子, "800", "6000")]
        [InlineData(MahjongType.三麻ツモ損, OyaKoType.親, "1000", "8000")]
        [InlineData(MahjongType.三麻折半, OyaKoType.子, "1000", "8000")]
        [InlineData(MahjongType.三麻折半, OyaKoType.親, "1600", "12000")]
        [InlineData(MahjongType.三麻北家折半, OyaKoType.子, "1200", "8000")]
        [InlineData(MahjongType.三麻北家折半, OyaKoType.親, "1600", "12000")]
        public void TsumoTotalsSumWhatThePayersPay(MahjongType type, OyaKoType seat, string total30fu1han, string totalMangan)
        {
            // 四麻 non-dealer: 300 + 300 + 500 = 1100, dealer 500 × 3 = 1500. 三麻ツモ損 drops one share:
            // 300 + 500 = 800. 折半 is 500 × 2 = 1000, and 北家折半 500 + 700 = 1200.
            var setting = new Setting { MahjongType = type, OyaKo = seat, ScoreTotalTumo = true };
            var table = new ScoreListUseCase(setting).GetScoreList();

            Assert.Equal(total30fu1han, table.GetTumoScoreList[2 * 5 + 1]);
            Assert.Equal(totalMangan, table.GetManganScoreList[13]);
            // cells without a score keep their "-" and ron cells their score
            Assert.Equal("-", table.GetTumoScoreList[1 * 5 + 1]);
            // Indexes 56 and 57 are the 七対子 1翻 and 2翻 tsumo cells.
            Assert.Equal(new[] { "-", "-" }, table.GetTumoScoreList.GetRange(56, 2));
            Assert.Equal(seat == OyaKoType.子 ? "3900" : "5800", table.GetRonScoreList[2 * 5 + 3]);
        }

        [Fact]
        public void ColoursMarkTheWinsThatCloseTheGap()
        {
            var setting = new Setting(); // 四麻 子, 点差 3900
            // Colours are compared as ARGB ints, where 0 means uncoloured.
            int none = 0, tacya = setting.TacyaRon.BackColor, cyokugeki = setting.CyokugekiRon.BackColor,
                tumo = setting.Tumo.BackColor, oyakaburi = setting.Oyakaburi.BackColor,
                doutenTacya = setting.DoutenTacyaRon.BackColor, doutenCyokugeki = setting.DoutenCyokugeki.BackColor;

            // 30符 ron: 1000 short, 2000 only as a direct hit, 3900 a tie, 7700
            Assert.Equal(new[] { none, none, cyokugeki, doutenTacya, tacya }, RonRow(setting, 2));
            // 40符 tsumo: 400/700 short, 700/1300 only when the dealer pays, 1300/2600, 2000/4000
            Assert.Equal(new[] { none, none, oyakaburi, tumo, tumo }, TumoRow(setting, 3));
            // 90符 1翻 tsumo 800/1500 ties
            Assert.Equal(doutenTacya, TumoRow(setting, 8)[1]);

            // At gap 4000 a 2000 direct hit only ties. A 700/1300 tsumo totals 2700, and with the
            // dealer's 1300 lost by the rival it reaches exactly 4000.
            setting.Tensa = 4000;
            Assert.Equal(doutenCyokugeki, RonRow(setting, 2)[2]);
            Assert.Equal(doutenCyokugeki, TumoRow(setting, 3)[2]);

            setting.Tensa = 3900;
            // With tie colouring off, ties fall back to the plain reached colours.
            setting.ScoreDoutenColorChecked = false;
            Assert.Equal(tacya, RonRow(setting, 2)[3]);
            Assert.Equal(tumo, TumoRow(setting, 8)[1]);
            setting.ScoreDoutenColorChecked = true;

            // a deposit brings 50符 1翻 1600 in as a direct hit, a counter breaks the 3900 tie
            Assert.Equal(none, RonRow(setting, 4)[1]);
            // The 1000 deposit adds to the 3200 direct-hit swing: 4200 clears 3900. The counter
            // below makes the 3900 ron 4200, so it is no longer a tie.
            setting.Kyoutaku = 1;
            Assert.Equal(cyokugeki, RonRow(setting, 4)[1]);
            setting.Kyoutaku = 0;
            setting.Honba = 1;
            Assert.Equal(tacya, RonRow(setting, 2)[3]);
            setting.Honba = 0;

            // dealer tsumo 1000オール: reached at 3900, a tie at 4000
            setting.OyaKo = OyaKoType.親;
            // A dealer 1000オール totals 3000, and the rival's 1000 brings the swing to 4000: reached
            // at 3900, a tie at 4000.
            Assert.Equal(new[] { none, none, tumo }, TumoRow(setting, 2).GetRange(0, 3));
            setting.Tensa = 4000;
            Assert.Equal(doutenTacya, TumoRow(setting, 2)[2]);

            setting.ScoreColorChecked = false;
            var colors = new ScoreColorListUseCase(setting).GetScoreColorList();
            Assert.All(colors.GetScoreColorListBackColor(), c => Assert.Equal(none, c));
            // 138 = 60 ron + 60 tsumo + 18 mangan cells.
            Assert.Equal(138, colors.GetScoreColorListBackColor().Count);
        }

        [Fact]
        public void CellTextsAddDepositsAndCounters()
        {
            // The ron 3900 + 300 = 4200 becomes a 9400 direct hit (4200 × 2 + 1000) and a 5200
            // plain ron. A tsumo total of 1400 + 1000 = 2400 grows by the dealer's 600 or a
            // non-dealer's 400.
            var setting = new Setting { Kyoutaku = 1, Honba = 1 };
            var text = new ScoreTextUseCase(setting).GetScoreText();

            Assert.Equal("直撃:9400　他家ロン:5200", text.GetRonText("ron,2,3"));
            Assert.Equal("親カブリ:3000　ツモ:2800", text.GetTumoText("tumo,2,1"));
            Assert.Equal("直撃:17600　他家ロン:9300", text.GetManganText("mangan,1,1"));
            Assert.Equal("親カブリ:49400　ツモ:41400", text.GetManganText("mangan,2,5"));
            // Keys are "grid,row,column". The header, the 20符 row, a "-" tsumo cell and a
            // row-label column give null.
            Assert.Null(text.GetRonText("ron,0,1"));
            Assert.Null(text.GetRonText("ron,1,1"));
            Assert.Null(text.GetTumoText("tumo,11,1"));
            Assert.Null(text.GetManganText("mangan,1,0"));
            Assert.Equal(300, text.GetIpponbaTsumibou());

            setting.OyaKo = OyaKoType.親;
            // As dealer every payer is a non-dealer, so there is one figure: 1500 + 300 + 1000 +
            // 600 = 3400.
            Assert.Equal("ツモ:3400", new ScoreTextUseCase(setting).GetScoreText().GetTumoText("tumo,2,1"));
        }

        private static List<int> RonRow(ISetting setting, int row)
        {
            return new ScoreColorListUseCase(setting).GetScoreColorList().GetRonBackColorScoreList().GetRange(row * 5, 5);
        }

        private static List<int> TumoRow(ISetting setting, int row)
        {
            return new ScoreColorListUseCase(setting).GetScoreColorList().GetTumoBackColorScoreList().GetRange(row * 5, 5);
        }
    }
}

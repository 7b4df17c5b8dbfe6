/*
 * Drives a real MainForm end to end: each test builds the window over an ISetting through Open,
 * acts through its menus, radio buttons, numeric inputs and grid cells, then checks both the grids
 * and that same setting object, which the form changes in place. The helpers find controls by
 * name, so the tests depend on those names. Settings dialogs are modal, so OnSettingDialog runs
 * test code from a timer inside the dialog's loop. Dispose closes the window and removes
 * config.xml, so no test starts from settings another test saved.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AllLastFriend.Tests
{
    /// <summary>
    /// Drives the real main window as a user does, under Xvfb.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Grid names for Cell, Back and ClickCell, which then take a row and a column.
        /// </summary>
        private const string Ron = "doubleBufferDataGridviewRon";
        private const string Tumo = "doubleBufferDataGridviewTumo";
        private const string Mangan = "doubleBufferDataGridviewMangan";

        /// <summary>
        /// The saved-settings file beside the executable, deleted after every test.
        /// </summary>
        private readonly string config = Path.Combine(Application.StartupPath, "config.xml");
        /// <summary>
        /// Set by Open; it stays null when a test opens no window, hence the null checks in
        /// Dispose.
        /// </summary>
        private MainForm form;

        /// <summary>
        /// xUnit disposes the class after each test. Closing comes before the delete because
        /// closing saves settings, which would otherwise leave a file behind. File.Delete does
        /// nothing when the file is absent.
        /// </summary>
        public void Dispose()
        {
            form?.Close();
            form?.Dispose();
            File.Delete(config);
        }

        [Fact]
        public void StartShowsTheSavedRuleForTheNonDealer()
        {
            // A dealer seat is saved, but the asserts below expect the window to start as
            // non-dealer while keeping the saved rule and location.
            Setting.WriteObject(new Setting { MahjongType = MahjongType.三麻折半, OyaKo = OyaKoType.親, Location = new Point(120, 80) });

            var setting = Open(Setting.ReadObject());

            // Only the third rule item, the saved 三麻折半, is checked.
            Assert.Equal(new[] { false, false, true, false }, RuleChecks());
            Assert.Equal(OyaKoType.子, setting.OyaKo);
            Assert.True(Find<RadioButton>("radioButtonKo").Checked);
            Assert.Equal(new Point(120, 80), form.Location);
            // Row 2 is 30符 and column 3 is 3翻, the layout ScoreTableTests checks.
            Assert.Equal("3900", Cell(Ron, 2, 3));
            Assert.Equal("500オール", Cell(Tumo, 2, 1));
            Assert.Equal("4000オール", Cell(Mangan, 2, 1));
            Assert.Equal("1本場：200", Find<Label>("labelIpponba").Text);
        }

        [Fact]
        public void RuleMenuChecksOneItemAndLoadsItsTable()
        {
            var setting = Open(new Setting());
            Assert.Equal(new[] { true, false, false, false }, RuleChecks());

            // Clicking the fourth rule item moves the check mark to it and reloads the tsumo grid
            // in that rule's split form.
            Menu("toolStripMenuItemSanmaPeiSeppan").PerformClick();

            Assert.Equal(MahjongType.三麻北家折半, setting.MahjongType);
            Assert.Equal(new[] { false, false, false, true }, RuleChecks());
            Assert.Equal("500/700", Cell(Tumo, 2, 1));
            Assert.Equal("1本場：200", Find<Label>("labelIpponba").Text);
        }

        [Fact]
        public void SeatChoiceSwitchesBetweenDealerAndNonDealer()
        {
            var setting = Open(new Setting());

            // A dealer 30符 4翻 ron is 11600, against the non-dealer's 7700 checked after switching
            // back.
            Find<RadioButton>("radioButtonOya").PerformClick();
            Assert.Equal(OyaKoType.親, setting.OyaKo);
            Assert.Equal("11600", Cell(Ron, 2, 4));
            Assert.Equal("500オール", Cell(Tumo, 2, 1));

            Find<RadioButton>("radioButtonKo").PerformClick();
            Assert.Equal(OyaKoType.子, setting.OyaKo);
            Assert.Equal("7700", Cell(Ron, 2, 4));
        }

        [Fact]
        public void GapInputsRecolourTheGrids()
        {
            var setting = Open(new Setting());

            // Setting Value raises ValueChanged, as typing would. At gap 4000 a 2000 ron ties only
            // as a direct hit (2000 × 2 = 4000), and a 3900 ron reaches only as a direct hit.
            Find<NumericUpDown>("numericUpDownTensa").Value = 4000;
            Assert.Equal(4000, setting.Tensa);
            Assert.Equal(setting.DoutenCyokugeki.BackColor, Back(Ron, 2, 2));
            Assert.Equal(setting.CyokugekiRon.BackColor, Back(Ron, 2, 3));

            // One counter adds 300, so the 3900 ron becomes 4200 and clears 4000 without a direct
            // hit. The 40符 1翻 cell stays uncoloured until the deposit below.
            Find<NumericUpDown>("numericUpDownHonba").Value = 1;
            Assert.Equal(1, setting.Honba);
            Assert.Equal(setting.TacyaRon.BackColor, Back(Ron, 2, 3));
            Assert.Equal(0, Back(Ron, 3, 1));

            Find<NumericUpDown>("numericUpDownKyoutaku").Value = 1;
            Assert.Equal(1, setting.Kyoutaku);
            Assert.Equal(setting.CyokugekiRon.BackColor, Back(Ron, 3, 1));
            // The counter label shows the per-counter value for the rule: 300 for the default 四麻,
            // against 200 for the three-player rules above.
            Assert.Equal("1本場：300", Find<Label>("labelIpponba").Text);
        }

        [Fact]
        public void ColourChecksTurnColouringOff()
        {
            var setting = Open(new Setting());
            Assert.Equal(setting.DoutenTacyaRon.BackColor, Back(Ron, 2, 3));

            // With tie colouring off, the 3900 ron at gap 3900 shows as a plain reach. With all
            // colouring off, back colours drop to 0, the ARGB of Color.Empty.
            Menu("toolStripMenuItemScoreDoutenColor").PerformClick();
            Assert.False(setting.ScoreDoutenColorChecked);
            Assert.Equal(setting.TacyaRon.BackColor, Back(Ron, 2, 3));

            Menu("toolStripMenuItemScoreColor").PerformClick();
            Assert.False(setting.ScoreColorChecked);
            Assert.Equal(0, Back(Ron, 2, 3));
            Assert.Equal(0, Back(Tumo, 3, 2));
        }

        [Fact]
        public void TotalsCheckShowsTsumoTotals()
        {
            var setting = Open(new Setting());

            // With totals on, a tsumo cell shows what all payers pay: 300 + 300 + 500 = 1100, and
            // 2000 + 2000 + 4000 = 8000 for mangan.
            Menu("toolStripMenuItemScoreTotalTumo").PerformClick();

            Assert.True(setting.ScoreTotalTumo);
            Assert.Equal("1100", Cell(Tumo, 2, 1));
            Assert.Equal("8000", Cell(Mangan, 2, 1));
        }

        [Fact]
        public void ClickingACellShowsItsText()
        {
            Open(new Setting());
            var label = Find<Label>("labelScoreText");

            // A direct hit also takes the points from the rival, so 3900 counts twice: 7800. For a
            // 300/500 tsumo the swing is 1100 plus the rival's share: 1600 when the rival is the
            // dealer, 1400 otherwise.
            ClickCell(Ron, 2, 3);
            Assert.Equal("直撃:7800　他家ロン:3900", label.Text);
            ClickCell(Tumo, 2, 1);
            Assert.Equal("親カブリ:1600　ツモ:1400", label.Text);
            ClickCell(Mangan, 1, 1);
            Assert.Equal("直撃:16000　他家ロン:8000", label.Text);
            // Row 1 is the 20符 row of "-", which has no text, so the label is emptied.
            ClickCell(Ron, 1, 1);
            Assert.Equal("", label.Text);
        }

        [Fact]
        public void AlwaysOnTopCheckSetsTopMost()
        {
            var setting = Open(new Setting());

            Menu("toolStripMenuItemWindowsFront").PerformClick();

            Assert.True(setting.WindowsFrontChecked);
            Assert.True(form.TopMost);
        }

        [Fact]
        public void ClosingSavesTheWindowAndItsSettings()
        {
            Open(new Setting());
            // Closing saves; rule, position, always-on-top and the colour switch are all read back
            // from the saved file.
            Menu("toolStripMenuItemSanmaTumozon").PerformClick();
            Menu("toolStripMenuItemWindowsFront").PerformClick();
            Menu("toolStripMenuItemScoreColor").PerformClick();
            form.Location = new Point(300, 250);

            form.Close();
            var read = Setting.ReadObject();

            Assert.Equal(MahjongType.三麻ツモ損, read.MahjongType);
            Assert.Equal(new Point(300, 250), read.Location);
            Assert.True(read.WindowsFrontChecked);
            Assert.False(read.ScoreColorChecked);
        }

        [Fact]
        public void SettingsDialogColoursTheReachedCells()
        {
            var setting = Open(new Setting());
            // Receives the colour the dialog passes to ChooseColor, which should be the current
            // tacya ron back colour.
            Color offered = Color.Empty;

            OnSettingDialog(dialog =>
            {
                // ChooseColor is replaced so each button takes its colour from the lambda instead
                // of asking the user.
                dialog.ChooseColor = color => { offered = color; return Color.Lime; };
                Find<Button>(dialog, "buttonTacyaRonBack").PerformClick();
                Assert.Equal(Color.Lime.ToArgb(), Find<Label>(dialog, "labelTacyaRon").BackColor.ToArgb());
                dialog.ChooseColor = color => Color.Red;
                Find<Button>(dialog, "buttonTacyaRonFore").PerformClick();
                Find<Button>(dialog, "buttonOK").PerformClick();
            });

            Assert.Equal(Color.FromArgb(255, 128, 255, 255).ToArgb(), offered.ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), setting.TacyaRon.BackColor);
            // Only cells coloured as tacya ron change: 30符 4翻 takes Lime, while the direct-hit
            // cell keeps its colour. The grid indexer below takes column first.
            Assert.Equal(Color.Lime.ToArgb(), Back(Ron, 2, 4));
            Assert.Equal(Color.Red.ToArgb(), Find<DataGridView>(Ron)[4, 2].Style.ForeColor.ToArgb());
            Assert.Equal(setting.CyokugekiRon.BackColor, Back(Ron, 2, 2));
        }

        [Fact]
        public void SettingsDialogChangesTheThreePlayerCounterValue()
        {
            // At gap 4300 with one counter, the 3900 ron first reaches only as a direct hit. A
            // counter value of 500 gives 3900 + 500 = 4400, which clears the gap as a plain ron,
            // and 8800 as a direct hit.
            var setting = Open(new Setting { MahjongType = MahjongType.三麻折半 });
            Find<NumericUpDown>("numericUpDownTensa").Value = 4300;
            Find<NumericUpDown>("numericUpDownHonba").Value = 1;
            Assert.Equal(setting.CyokugekiRon.BackColor, Back(Ron, 2, 3));

            OnSettingDialog(dialog =>
            {
                Find<NumericUpDown>(dialog, "numericUpDownSanmaSeppan").Value = 500;
                Find<Button>(dialog, "buttonOK").PerformClick();
            });

            Assert.Equal(500, setting.SanmaSeppanTsumibou);
            Assert.Equal("1本場：500", Find<Label>("labelIpponba").Text);
            Assert.Equal(setting.TacyaRon.BackColor, Back(Ron, 2, 3));
            ClickCell(Ron, 2, 3);
            Assert.Equal("直撃：8800　他家ロン：4400", Find<Label>("labelScoreText").Text);
        }

        [Fact]
        public void SettingsDialogCancelChangesNothing()
        {
            var setting = Open(new Setting());

            OnSettingDialog(dialog =>
            {
                // Changes made and then cancelled leave the defaults: the original colour and 600.
                dialog.ChooseColor = color => Color.Lime;
                Find<Button>(dialog, "buttonTacyaRonBack").PerformClick();
                Find<NumericUpDown>(dialog, "numericUpDownSanmaTumozon").Value = 1000;
                Find<Button>(dialog, "buttonCancel").PerformClick();
            });

            Assert.Equal(Color.FromArgb(255, 128, 255, 255).ToArgb(), setting.TacyaRon.BackColor);
            Assert.Equal(600, setting.SanmaTumozonTsumibou);
            Assert.Equal(setting.TacyaRon.BackColor, Back(Ron, 2, 4));
        }

        /// <summary>
        /// Opens the settings dialog from the menu and runs the action in it once it is shown;
        /// a dialog the action leaves open is closed.
        /// </summary>
        private void OnSettingDialog(Action<SettingForm> action)
        {
            // PerformClick on the settings item blocks until the dialog closes, so the test code
            // runs from a WinForms Timer whose Tick is dispatched by the dialog's own message
            // loop. Exceptions are stored rather than thrown, since one escaping Tick would
            // surface in that loop instead of in the test.
            Exception error = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // Stopped first so the action runs only once.
                timer.Stop();
                // Single throws unless exactly one SettingForm is open; that exception escapes
                // Tick.
                var dialog = Application.OpenForms.OfType<SettingForm>().Single();
                try
                {
                    action(dialog);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // A dialog the action left open must be closed, or PerformClick never returns.
                if (dialog.DialogResult == DialogResult.None)
                    dialog.Close();
            };
            timer.Start();
            Menu("toolStripMenuItemSetting").PerformClick();
            timer.Dispose();
            // Rethrown only after the menu click has returned, wrapped so the original stays as
            // the inner exception.
            if (error != null)
                throw new Exception("in the settings dialog", error);
        }

        /// <summary>
        /// Returns the same object so a test can watch the form change it.
        /// </summary>
        private ISetting Open(ISetting setting)
        {
            form = new MainForm(setting);
            form.Show();
            return setting;
        }

        private T Find<T>(string name) where T : Control
        {
            return Find<T>(form, name);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants. Indexing throws when no control has the name, and the cast
            // throws for another control type.
            return (T)parent.Controls.Find(name, true)[0];
        }

        private ToolStripMenuItem Menu(string name)
        {
            // Only top-level items and their direct drop-down items are searched. The foreach cast
            // assumes every top-level item is a ToolStripMenuItem.
            foreach (ToolStripMenuItem top in form.MainMenuStrip.Items)
            {
                if (top.Name == name)
                    return top;
                foreach (ToolStripItem item in top.DropDownItems)
                    if (item.Name == name)
                        return (ToolStripMenuItem)item;
            }
            throw new ArgumentException(name);
        }

        private bool[] RuleChecks()
        {
            var rules = Menu("toolStripMenuItemMahjongType").DropDownItems;
            var checks = new bool[rules.Count];
            for (int i = 0; i < rules.Count; i++)
                checks[i] = ((ToolStripMenuItem)rules[i]).Checked;
            return checks;
        }

        private string Cell(string grid, int row, int column)
        {
            // The DataGridView indexer takes column first, so the order is swapped here to keep
            // the tests in row, column order.
            return (string)Find<DataGridView>(grid)[column, row].Value;
        }

        private int Back(string grid, int row, int column)
        {
            return Find<DataGridView>(grid)[column, row].Style.BackColor.ToArgb();
        }

        private void ClickCell(string grid, int row, int column)
        {
            // OnCellClick is protected, so it is called through reflection. It raises CellClick as
            // a mouse click would, with no need for screen positions.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Find<DataGridView>(grid), new object[] { new DataGridViewCellEventArgs(column, row) });
        }
    }
}

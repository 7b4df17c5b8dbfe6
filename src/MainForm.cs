using System;
using System.Windows.Forms;

namespace AllLastFriend
{
    public partial class MainForm : Form
    {
        private readonly ISetting _setting;

        private readonly ToolStripMenuSelector toolStripMenuSelector = new ToolStripMenuSelector();

        public MainForm(ISetting setting)
        {
            _setting = setting;
            InitializeComponent();

            Location = _setting.Location;
            foreach (ToolStripMenuItem item in toolStripMenuItemMahjongType.DropDownItems)
            {
                if (item.Text == _setting.MahjongType.ToString())
                    toolStripMenuSelector.SelectCheckMark(toolStripMenuItemMahjongType, item);
            }
            toolStripMenuItemWindowsFront.Checked = _setting.WindowsFrontChecked;
            toolStripMenuItemScoreColor.Checked = _setting.ScoreColorChecked;
            toolStripMenuItemScoreDoutenColor.Checked = _setting.ScoreDoutenColorChecked;
            toolStripMenuItemScoreTotalTumo.Checked = _setting.ScoreTotalTumo;
            radioButtonOya.Checked = _setting.OyaKo == OyaKoType.親;
            radioButtonKo.Checked = _setting.OyaKo == OyaKoType.子;
            numericUpDownTensa.Value = _setting.Tensa;
            numericUpDownKyoutaku.Value = _setting.Kyoutaku;
            numericUpDownHonba.Value = _setting.Honba;

            RefreshScore();
        }

        /// <summary> 設定に従って点数表と色分けを表示し直す </summary>
        internal void RefreshScore()
        {
            var scoreListCollection = new ScoreListUseCase(_setting).GetScoreList();
            var scoreColorList = new ScoreColorListUseCase(_setting).GetScoreColorList();

            doubleBufferDataGridviewRon.SetScore(scoreListCollection, scoreColorList);
            doubleBufferDataGridviewTumo.SetScore(scoreListCollection, scoreColorList);
            doubleBufferDataGridviewMangan.SetScore(scoreListCollection, scoreColorList);

            labelIpponba.Text = "1本場：" + new ScoreTextUseCase(_setting).GetScoreText().GetIpponbaTsumibou();
            labelScoreText.Text = "";
        }

        private void MahjongTypeMenuItem_Click(object sender, EventArgs e)
        {
            toolStripMenuSelector.SelectCheckMark(toolStripMenuItemMahjongType, sender);
            _setting.MahjongType = toolStripMenuSelector.MahjongType;
            RefreshScore();
        }

        private void toolStripMenuItemWindowsFront_CheckedChanged(object sender, EventArgs e)
        {
            _setting.WindowsFrontChecked = toolStripMenuItemWindowsFront.Checked;
            TopMost = _setting.WindowsFrontChecked;
        }

        private void toolStripMenuItemScoreColor_CheckedChanged(object sender, EventArgs e)
        {
            _setting.ScoreColorChecked = toolStripMenuItemScoreColor.Checked;
            RefreshScore();
        }

        private void toolStripMenuItemScoreDoutenColor_CheckedChanged(object sender, EventArgs e)
        {
            _setting.ScoreDoutenColorChecked = toolStripMenuItemScoreDoutenColor.Checked;
            RefreshScore();
        }

        private void toolStripMenuItemScoreTotalTumo_CheckedChanged(object sender, EventArgs e)
        {
            _setting.ScoreTotalTumo = toolStripMenuItemScoreTotalTumo.Checked;
            RefreshScore();
        }

        private void toolStripMenuItemSetting_Click(object sender, EventArgs e)
        {
            using (var settingForm = new SettingForm(_setting))
            {
                if (settingForm.ShowDialog(this) == DialogResult.OK)
                    RefreshScore();
            }
        }

        private void radioButtonOya_CheckedChanged(object sender, EventArgs e)
        {
            _setting.OyaKo = radioButtonOya.Checked ? OyaKoType.親 : OyaKoType.子;
            RefreshScore();
        }

        private void numericUpDownTensa_ValueChanged(object sender, EventArgs e)
        {
            _setting.Tensa = (int)numericUpDownTensa.Value;
            RefreshScore();
        }

        private void numericUpDownKyoutaku_ValueChanged(object sender, EventArgs e)
        {
            _setting.Kyoutaku = (int)numericUpDownKyoutaku.Value;
            RefreshScore();
        }

        private void numericUpDownHonba_ValueChanged(object sender, EventArgs e)
        {
            _setting.Honba = (int)numericUpDownHonba.Value;
            RefreshScore();
        }

        private void doubleBufferDataGridviewRon_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            labelScoreText.Text = new ScoreTextUseCase(_setting).GetScoreText().GetRonText("ron," + e.RowIndex + "," + e.ColumnIndex);
        }

        private void doubleBufferDataGridviewTumo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            labelScoreText.Text = new ScoreTextUseCase(_setting).GetScoreText().GetTumoText("tumo," + e.RowIndex + "," + e.ColumnIndex);
        }

        private void doubleBufferDataGridviewMangan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            labelScoreText.Text = new ScoreTextUseCase(_setting).GetScoreText().GetManganText("mangan," + e.RowIndex + "," + e.ColumnIndex);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _setting.Location = Location;
            Setting.WriteObject(_setting);
        }
    }
}

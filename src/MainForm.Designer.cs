namespace AllLastFriend
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemMahjongType = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemYonma = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSanmaTumozon = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSanmaSeppan = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSanmaPeiSeppan = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOption = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemWindowsFront = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemScoreColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemScoreDoutenColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemScoreTotalTumo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.radioButtonOya = new System.Windows.Forms.RadioButton();
            this.radioButtonKo = new System.Windows.Forms.RadioButton();
            this.labelTensa = new System.Windows.Forms.Label();
            this.numericUpDownTensa = new System.Windows.Forms.NumericUpDown();
            this.labelKyoutaku = new System.Windows.Forms.Label();
            this.numericUpDownKyoutaku = new System.Windows.Forms.NumericUpDown();
            this.labelHonba = new System.Windows.Forms.Label();
            this.numericUpDownHonba = new System.Windows.Forms.NumericUpDown();
            this.labelIpponba = new System.Windows.Forms.Label();
            this.doubleBufferDataGridviewRon = new AllLastFriend.doubleBufferDataGridviewRon();
            this.doubleBufferDataGridviewTumo = new AllLastFriend.doubleBufferDataGridviewTumo();
            this.doubleBufferDataGridviewMangan = new AllLastFriend.doubleBufferDataGridviewMangan();
            this.labelScoreText = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTensa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKyoutaku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHonba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleBufferDataGridviewRon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleBufferDataGridviewTumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleBufferDataGridviewMangan)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemMahjongType,
            this.toolStripMenuItemOption});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(744, 24);
            // 
            // toolStripMenuItemMahjongType
            // 
            this.toolStripMenuItemMahjongType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemYonma,
            this.toolStripMenuItemSanmaTumozon,
            this.toolStripMenuItemSanmaSeppan,
            this.toolStripMenuItemSanmaPeiSeppan});
            this.toolStripMenuItemMahjongType.Name = "toolStripMenuItemMahjongType";
            this.toolStripMenuItemMahjongType.Text = "麻雀種別";
            // 
            // toolStripMenuItemYonma
            // 
            this.toolStripMenuItemYonma.Name = "toolStripMenuItemYonma";
            this.toolStripMenuItemYonma.Text = "四麻";
            this.toolStripMenuItemYonma.Click += new System.EventHandler(this.MahjongTypeMenuItem_Click);
            // 
            // toolStripMenuItemSanmaTumozon
            // 
            this.toolStripMenuItemSanmaTumozon.Name = "toolStripMenuItemSanmaTumozon";
            this.toolStripMenuItemSanmaTumozon.Text = "三麻ツモ損";
            this.toolStripMenuItemSanmaTumozon.Click += new System.EventHandler(this.MahjongTypeMenuItem_Click);
            // 
            // toolStripMenuItemSanmaSeppan
            // 
            this.toolStripMenuItemSanmaSeppan.Name = "toolStripMenuItemSanmaSeppan";
            this.toolStripMenuItemSanmaSeppan.Text = "三麻折半";
            this.toolStripMenuItemSanmaSeppan.Click += new System.EventHandler(this.MahjongTypeMenuItem_Click);
            // 
            // toolStripMenuItemSanmaPeiSeppan
            // 
            this.toolStripMenuItemSanmaPeiSeppan.Name = "toolStripMenuItemSanmaPeiSeppan";
            this.toolStripMenuItemSanmaPeiSeppan.Text = "三麻北家折半";
            this.toolStripMenuItemSanmaPeiSeppan.Click += new System.EventHandler(this.MahjongTypeMenuItem_Click);
            // 
            // toolStripMenuItemOption
            // 
            this.toolStripMenuItemOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemWindowsFront,
            this.toolStripMenuItemScoreColor,
            this.toolStripMenuItemScoreDoutenColor,
            this.toolStripMenuItemScoreTotalTumo,
            this.toolStripMenuItemSetting});
            this.toolStripMenuItemOption.Name = "toolStripMenuItemOption";
            this.toolStripMenuItemOption.Text = "オプション";
            // 
            // toolStripMenuItemWindowsFront
            // 
            this.toolStripMenuItemWindowsFront.CheckOnClick = true;
            this.toolStripMenuItemWindowsFront.Name = "toolStripMenuItemWindowsFront";
            this.toolStripMenuItemWindowsFront.Text = "最前面表示";
            this.toolStripMenuItemWindowsFront.CheckedChanged += new System.EventHandler(this.toolStripMenuItemWindowsFront_CheckedChanged);
            // 
            // toolStripMenuItemScoreColor
            // 
            this.toolStripMenuItemScoreColor.CheckOnClick = true;
            this.toolStripMenuItemScoreColor.Name = "toolStripMenuItemScoreColor";
            this.toolStripMenuItemScoreColor.Text = "点数の色分け";
            this.toolStripMenuItemScoreColor.CheckedChanged += new System.EventHandler(this.toolStripMenuItemScoreColor_CheckedChanged);
            // 
            // toolStripMenuItemScoreDoutenColor
            // 
            this.toolStripMenuItemScoreDoutenColor.CheckOnClick = true;
            this.toolStripMenuItemScoreDoutenColor.Name = "toolStripMenuItemScoreDoutenColor";
            this.toolStripMenuItemScoreDoutenColor.Text = "同点の色分け";
            this.toolStripMenuItemScoreDoutenColor.CheckedChanged += new System.EventHandler(this.toolStripMenuItemScoreDoutenColor_CheckedChanged);
            // 
            // toolStripMenuItemScoreTotalTumo
            // 
            this.toolStripMenuItemScoreTotalTumo.CheckOnClick = true;
            this.toolStripMenuItemScoreTotalTumo.Name = "toolStripMenuItemScoreTotalTumo";
            this.toolStripMenuItemScoreTotalTumo.Text = "ツモ合計表示";
            this.toolStripMenuItemScoreTotalTumo.CheckedChanged += new System.EventHandler(this.toolStripMenuItemScoreTotalTumo_CheckedChanged);
            // 
            // toolStripMenuItemSetting
            // 
            this.toolStripMenuItemSetting.Name = "toolStripMenuItemSetting";
            this.toolStripMenuItemSetting.Text = "設定";
            this.toolStripMenuItemSetting.Click += new System.EventHandler(this.toolStripMenuItemSetting_Click);
            // 
            // radioButtonOya
            // 
            this.radioButtonOya.Location = new System.Drawing.Point(12, 30);
            this.radioButtonOya.Size = new System.Drawing.Size(44, 22);
            this.radioButtonOya.Name = "radioButtonOya";
            this.radioButtonOya.Text = "親";
            this.radioButtonOya.CheckedChanged += new System.EventHandler(this.radioButtonOya_CheckedChanged);
            // 
            // radioButtonKo
            // 
            this.radioButtonKo.Location = new System.Drawing.Point(62, 30);
            this.radioButtonKo.Size = new System.Drawing.Size(44, 22);
            this.radioButtonKo.Name = "radioButtonKo";
            this.radioButtonKo.Text = "子";
            // 
            // labelTensa
            // 
            this.labelTensa.AutoSize = true;
            this.labelTensa.Location = new System.Drawing.Point(120, 34);
            this.labelTensa.Name = "labelTensa";
            this.labelTensa.Text = "点差";
            // 
            // numericUpDownTensa
            // 
            this.numericUpDownTensa.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownTensa.Location = new System.Drawing.Point(160, 32);
            this.numericUpDownTensa.Maximum = new decimal(new int[] { 200000, 0, 0, 0 });
            this.numericUpDownTensa.Name = "numericUpDownTensa";
            this.numericUpDownTensa.Size = new System.Drawing.Size(80, 19);
            this.numericUpDownTensa.ValueChanged += new System.EventHandler(this.numericUpDownTensa_ValueChanged);
            // 
            // labelKyoutaku
            // 
            this.labelKyoutaku.AutoSize = true;
            this.labelKyoutaku.Location = new System.Drawing.Point(256, 34);
            this.labelKyoutaku.Name = "labelKyoutaku";
            this.labelKyoutaku.Text = "供託";
            // 
            // numericUpDownKyoutaku
            // 
            this.numericUpDownKyoutaku.Location = new System.Drawing.Point(296, 32);
            this.numericUpDownKyoutaku.Name = "numericUpDownKyoutaku";
            this.numericUpDownKyoutaku.Size = new System.Drawing.Size(50, 19);
            this.numericUpDownKyoutaku.ValueChanged += new System.EventHandler(this.numericUpDownKyoutaku_ValueChanged);
            // 
            // labelHonba
            // 
            this.labelHonba.AutoSize = true;
            this.labelHonba.Location = new System.Drawing.Point(362, 34);
            this.labelHonba.Name = "labelHonba";
            this.labelHonba.Text = "本場";
            // 
            // numericUpDownHonba
            // 
            this.numericUpDownHonba.Location = new System.Drawing.Point(402, 32);
            this.numericUpDownHonba.Name = "numericUpDownHonba";
            this.numericUpDownHonba.Size = new System.Drawing.Size(50, 19);
            this.numericUpDownHonba.ValueChanged += new System.EventHandler(this.numericUpDownHonba_ValueChanged);
            // 
            // labelIpponba
            // 
            this.labelIpponba.AutoSize = true;
            this.labelIpponba.Location = new System.Drawing.Point(470, 34);
            this.labelIpponba.Name = "labelIpponba";
            // 
            // doubleBufferDataGridviewRon
            // 
            this.doubleBufferDataGridviewRon.AllowUserToAddRows = false;
            this.doubleBufferDataGridviewRon.AllowUserToResizeRows = false;
            this.doubleBufferDataGridviewRon.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.doubleBufferDataGridviewRon.ColumnCount = 5;
            this.doubleBufferDataGridviewRon.ColumnHeadersHeight = 4;
            this.doubleBufferDataGridviewRon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.doubleBufferDataGridviewRon.Location = new System.Drawing.Point(12, 60);
            this.doubleBufferDataGridviewRon.Name = "doubleBufferDataGridviewRon";
            this.doubleBufferDataGridviewRon.ReadOnly = true;
            this.doubleBufferDataGridviewRon.RowHeadersVisible = false;
            this.doubleBufferDataGridviewRon.RowTemplate.Height = 21;
            this.doubleBufferDataGridviewRon.Size = new System.Drawing.Size(355, 260);
            this.doubleBufferDataGridviewRon.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.doubleBufferDataGridviewRon_CellClick);
            // 
            // doubleBufferDataGridviewTumo
            // 
            this.doubleBufferDataGridviewTumo.AllowUserToAddRows = false;
            this.doubleBufferDataGridviewTumo.AllowUserToResizeRows = false;
            this.doubleBufferDataGridviewTumo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.doubleBufferDataGridviewTumo.ColumnCount = 5;
            this.doubleBufferDataGridviewTumo.ColumnHeadersHeight = 4;
            this.doubleBufferDataGridviewTumo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.doubleBufferDataGridviewTumo.Location = new System.Drawing.Point(377, 60);
            this.doubleBufferDataGridviewTumo.Name = "doubleBufferDataGridviewTumo";
            this.doubleBufferDataGridviewTumo.ReadOnly = true;
            this.doubleBufferDataGridviewTumo.RowHeadersVisible = false;
            this.doubleBufferDataGridviewTumo.RowTemplate.Height = 21;
            this.doubleBufferDataGridviewTumo.Size = new System.Drawing.Size(355, 260);
            this.doubleBufferDataGridviewTumo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.doubleBufferDataGridviewTumo_CellClick);
            // 
            // doubleBufferDataGridviewMangan
            // 
            this.doubleBufferDataGridviewMangan.AllowUserToAddRows = false;
            this.doubleBufferDataGridviewMangan.AllowUserToResizeRows = false;
            this.doubleBufferDataGridviewMangan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.doubleBufferDataGridviewMangan.ColumnCount = 6;
            this.doubleBufferDataGridviewMangan.ColumnHeadersHeight = 4;
            this.doubleBufferDataGridviewMangan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.doubleBufferDataGridviewMangan.Location = new System.Drawing.Point(12, 330);
            this.doubleBufferDataGridviewMangan.Name = "doubleBufferDataGridviewMangan";
            this.doubleBufferDataGridviewMangan.ReadOnly = true;
            this.doubleBufferDataGridviewMangan.RowHeadersVisible = false;
            this.doubleBufferDataGridviewMangan.RowTemplate.Height = 21;
            this.doubleBufferDataGridviewMangan.Size = new System.Drawing.Size(720, 70);
            this.doubleBufferDataGridviewMangan.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.doubleBufferDataGridviewMangan_CellClick);
            // 
            // labelScoreText
            // 
            this.labelScoreText.AutoSize = true;
            this.labelScoreText.Location = new System.Drawing.Point(12, 410);
            this.labelScoreText.Name = "labelScoreText";
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(744, 434);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.radioButtonOya);
            this.Controls.Add(this.radioButtonKo);
            this.Controls.Add(this.labelTensa);
            this.Controls.Add(this.numericUpDownTensa);
            this.Controls.Add(this.labelKyoutaku);
            this.Controls.Add(this.numericUpDownKyoutaku);
            this.Controls.Add(this.labelHonba);
            this.Controls.Add(this.numericUpDownHonba);
            this.Controls.Add(this.labelIpponba);
            this.Controls.Add(this.doubleBufferDataGridviewRon);
            this.Controls.Add(this.doubleBufferDataGridviewTumo);
            this.Controls.Add(this.doubleBufferDataGridviewMangan);
            this.Controls.Add(this.labelScoreText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AllLastFriend";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTensa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKyoutaku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHonba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleBufferDataGridviewRon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleBufferDataGridviewTumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doubleBufferDataGridviewMangan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMahjongType;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemYonma;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSanmaTumozon;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSanmaSeppan;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSanmaPeiSeppan;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOption;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemWindowsFront;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemScoreColor;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemScoreDoutenColor;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemScoreTotalTumo;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSetting;
        private System.Windows.Forms.RadioButton radioButtonOya;
        private System.Windows.Forms.RadioButton radioButtonKo;
        private System.Windows.Forms.Label labelTensa;
        private System.Windows.Forms.NumericUpDown numericUpDownTensa;
        private System.Windows.Forms.Label labelKyoutaku;
        private System.Windows.Forms.NumericUpDown numericUpDownKyoutaku;
        private System.Windows.Forms.Label labelHonba;
        private System.Windows.Forms.NumericUpDown numericUpDownHonba;
        private System.Windows.Forms.Label labelIpponba;
        private AllLastFriend.doubleBufferDataGridviewRon doubleBufferDataGridviewRon;
        private AllLastFriend.doubleBufferDataGridviewTumo doubleBufferDataGridviewTumo;
        private AllLastFriend.doubleBufferDataGridviewMangan doubleBufferDataGridviewMangan;
        private System.Windows.Forms.Label labelScoreText;
    }
}

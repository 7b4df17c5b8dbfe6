/*
 * Fills two double-buffered DataGridView subclasses with score text and per-cell colours: one grid
 * gets 60 values in 12 rows of 5, the other 18 values in 3 rows of 6. ScoreListCollection only
 * holds the score lists. ScoreColorList asks a colour list chosen by a factory for flat ARGB
 * integers and pads them with zero entries for header rows and leading columns. It then slices out
 * 60, 60 and 18 values, so each slice lines up cell for cell with a grid. A zero value makes the
 * cell keep its default colour, and DataGridIndex holds a fixed table of 196 strings in two
 * identical halves.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AllLastFriend
{
    // ダブルバッファリング
    public class doubleBufferDataGridviewTumo : DataGridView
    {
        /// <summary>
        /// Setting the protected DoubleBuffered property makes the grid paint off-screen first,
        /// which stops it from flickering while SetScore rewrites every cell.
        /// </summary>
        public doubleBufferDataGridviewTumo()
        {
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Maps a stored ARGB integer to a cell colour. Zero becomes Color.Empty, so the style
        /// falls back to the grid's default. Color.Empty.ToArgb() is also zero, so the padding
        /// entries added by ScoreColorList come back here as Color.Empty. Any other value, such as
        /// -65536 (0xFFFF0000), becomes exactly that colour through Color.FromArgb, alpha included.
        /// </summary>
        private Color setColor(int i)
        {
            return (i == 0)
                ? Color.Empty
                : Color.FromArgb(i);
        }

        /// <summary>
        /// Rebuilds the grid from the tumo score list and the tumo colour slices. The cell at
        /// column c, row r shows scoreList[r * 5 + c] and takes its colours from that same index in
        /// both colour lists; for example, this[3, 2] uses index 13. The score list needs at least
        /// 60 entries. The grid must already have five columns, because the style writes address
        /// column 4.
        /// </summary>
        public void SetScore(ScoreListCollection scoreListCollection, ScoreColorList scoreColorList)
        {

            // Each colour getter rebuilds and pads the full colour list, then copies out the 60
            // entries that start at index 60. These two calls therefore do the whole colour build
            // twice.
            var scoreList = scoreListCollection.GetTumoScoreList;
            var scoreColorListBackColor = scoreColorList.GetTumoBackColorScoreList();
            var scoreColorListForeColor = scoreColorList.GetTumoForeColorScoreList();

            // Clearing first makes a repeated call replace the rows instead of appending to them,
            // so row indices 0 to 11 below refer to the twelve rows just added.
            Rows.Clear();
            // Each Rows.Add puts five consecutive scores into one row, left to right, and the
            // cells show the strings unchanged.
            Rows.Add(new object[] 
            { scoreList[0], scoreList[1], scoreList[2], scoreList[3], scoreList[4] });
            Rows.Add(new object[]
            { scoreList[5], scoreList[6], scoreList[7], scoreList[8], scoreList[9] });
            Rows.Add(new object[]
            { scoreList[10], scoreList[11], scoreList[12], scoreList[13], scoreList[14] });
            Rows.Add(new object[]
            { scoreList[15], scoreList[16], scoreList[17], scoreList[18], scoreList[19] });
            Rows.Add(new object[]
            { scoreList[20], scoreList[21], scoreList[22], scoreList[23], scoreList[24] });
            Rows.Add(new object[]
            { scoreList[25], scoreList[26], scoreList[27], scoreList[28], scoreList[29] });
            Rows.Add(new object[]
            { scoreList[30], scoreList[31], scoreList[32], scoreList[33], scoreList[34] });
            Rows.Add(new object[]
            { scoreList[35], scoreList[36], scoreList[37], scoreList[38], scoreList[39] });
            Rows.Add(new object[]
            { scoreList[40], scoreList[41], scoreList[42], scoreList[43], scoreList[44] });
            Rows.Add(new object[]
            { scoreList[45], scoreList[46], scoreList[47], scoreList[48], scoreList[49] });
            Rows.Add(new object[]
            { scoreList[50], scoreList[51], scoreList[52], scoreList[53], scoreList[54] });
            Rows.Add(new object[]
            { scoreList[55], scoreList[56], scoreList[57], scoreList[58], scoreList[59] });

            // Colours are written only after the rows exist, because this[column, row] needs the
            // cell to be present. The indexer takes the column first, so this[0, 1] is the first
            // cell of the second row.
            this[0, 0].Style.BackColor = setColor(scoreColorListBackColor[0]);
            this[1, 0].Style.BackColor = setColor(scoreColorListBackColor[1]);
            this[2, 0].Style.BackColor = setColor(scoreColorListBackColor[2]);
            this[3, 0].Style.BackColor = setColor(scoreColorListBackColor[3]);
            this[4, 0].Style.BackColor = setColor(scoreColorListBackColor[4]);

            this[0, 1].Style.BackColor = setColor(scoreColorListBackColor[5]);
            this[2, 1].Style.BackColor = setColor(scoreColorListBackColor[7]);
            this[3, 1].Style.BackColor = setColor(scoreColorListBackColor[8]);
            this[4, 1].Style.BackColor = setColor(scoreColorListBackColor[9]);

            this[0, 2].Style.BackColor = setColor(scoreColorListBackColor[10]);
            this[1, 2].Style.BackColor = setColor(scoreColorListBackColor[11]);
            this[2, 2].Style.BackColor = setColor(scoreColorListBackColor[12]);
            this[3, 2].Style.BackColor = setColor(scoreColorListBackColor[13]);
            this[4, 2].Style.BackColor = setColor(scoreColorListBackColor[14]);

            this[0, 3].Style.BackColor = setColor(scoreColorListBackColor[15]);
            this[1, 3].Style.BackColor = setColor(scoreColorListBackColor[16]);
            this[2, 3].Style.BackColor = setColor(scoreColorListBackColor[17]);
            this[3, 3].Style.BackColor = setColor(scoreColorListBackColor[18]);
            this[4, 3].Style.BackColor = setColor(scoreColorListBackColor[19]);

            this[0, 4].Style.BackColor = setColor(scoreColorListBackColor[20]);
            this[1, 4].Style.BackColor = setColor(scoreColorListBackColor[21]);
            this[2, 4].Style.BackColor = setColor(scoreColorListBackColor[22]);
            this[3, 4].Style.BackColor = setColor(scoreColorListBackColor[23]);
            this[4, 4].Style.BackColor = setColor(scoreColorListBackColor[24]);

            this[0, 5].Style.BackColor = setColor(scoreColorListBackColor[25]);
            this[1, 5].Style.BackColor = setColor(scoreColorListBackColor[26]);
            this[2, 5].Style.BackColor = setColor(scoreColorListBackColor[27]);
            this[3, 5].Style.BackColor = setColor(scoreColorListBackColor[28]);
            this[4, 5].Style.BackColor = setColor(scoreColorListBackColor[29]);

            this[0, 6].Style.BackColor = setColor(scoreColorListBackColor[30]);
            this[1, 6].Style.BackColor = setColor(scoreColorListBackColor[31]);
            this[2, 6].Style.BackColor = setColor(scoreColorListBackColor[32]);
            this[3, 6].Style.BackColor = setColor(scoreColorListBackColor[33]);
            this[4, 6].Style.BackColor = setColor(scoreColorListBackColor[34]);

            this[0, 7].Style.BackColor = setColor(scoreColorListBackColor[35]);
            this[1, 7].Style.BackColor = setColor(scoreColorListBackColor[36]);
            this[2, 7].Style.BackColor = setColor(scoreColorListBackColor[37]);
            this[3, 7].Style.BackColor = setColor(scoreColorListBackColor[38]);
            this[4, 7].Style.BackColor = setColor(scoreColorListBackColor[39]);

            this[0, 8].Style.BackColor = setColor(scoreColorListBackColor[40]);
            this[1, 8].Style.BackColor = setColor(scoreColorListBackColor[41]);
            this[2, 8].Style.BackColor = setColor(scoreColorListBackColor[42]);
            this[3, 8].Style.BackColor = setColor(scoreColorListBackColor[43]);
            this[4, 8].Style.BackColor = setColor(scoreColorListBackColor[44]);

            this[0, 9].Style.BackColor = setColor(scoreColorListBackColor[45]);
            this[1, 9].Style.BackColor = setColor(scoreColorListBackColor[46]);
            this[2, 9].Style.BackColor = setColor(scoreColorListBackColor[47]);
            this[3, 9].Style.BackColor = setColor(scoreColorListBackColor[48]);
            this[4, 9].Style.BackColor = setColor(scoreColorListBackColor[49]);

            this[0, 10].Style.BackColor = setColor(scoreColorListBackColor[50]);
            this[1, 10].Style.BackColor = setColor(scoreColorListBackColor[51]);
            this[2, 10].Style.BackColor = setColor(scoreColorListBackColor[52]);
            this[3, 10].Style.BackColor = setColor(scoreColorListBackColor[53]);
            this[4, 10].Style.BackColor = setColor(scoreColorListBackColor[54]);

            this[0, 11].Style.BackColor = setColor(scoreColorListBackColor[55]);
            this[3, 11].Style.BackColor = setColor(scoreColorListBackColor[58]);
            this[4, 11].Style.BackColor = setColor(scoreColorListBackColor[59]);

            // 文字色
            this[0, 0].Style.ForeColor = setColor(scoreColorListForeColor[0]);
            this[1, 0].Style.ForeColor = setColor(scoreColorListForeColor[1]);
            this[2, 0].Style.ForeColor = setColor(scoreColorListForeColor[2]);
            this[3, 0].Style.ForeColor = setColor(scoreColorListForeColor[3]);
            this[4, 0].Style.ForeColor = setColor(scoreColorListForeColor[4]);

            this[0, 1].Style.ForeColor = setColor(scoreColorListForeColor[5]);
            this[1, 1].Style.ForeColor = setColor(scoreColorListForeColor[6]);
            this[2, 1].Style.ForeColor = setColor(scoreColorListForeColor[7]);
            this[3, 1].Style.ForeColor = setColor(scoreColorListForeColor[8]);
            this[4, 1].Style.ForeColor = setColor(scoreColorListForeColor[9]);

            this[0, 2].Style.ForeColor = setColor(scoreColorListForeColor[10]);
            this[1, 2].Style.ForeColor = setColor(scoreColorListForeColor[11]);
            this[2, 2].Style.ForeColor = setColor(scoreColorListForeColor[12]);
            this[3, 2].Style.ForeColor = setColor(scoreColorListForeColor[13]);
            this[4, 2].Style.ForeColor = setColor(scoreColorListForeColor[14]);

            this[0, 3].Style.ForeColor = setColor(scoreColorListForeColor[15]);
            this[1, 3].Style.ForeColor = setColor(scoreColorListForeColor[16]);
            this[2, 3].Style.ForeColor = setColor(scoreColorListForeColor[17]);
            this[3, 3].Style.ForeColor = setColor(scoreColorListForeColor[18]);
            this[4, 3].Style.ForeColor = setColor(scoreColorListForeColor[19]);

            this[0, 4].Style.ForeColor = setColor(scoreColorListForeColor[20]);
            this[1, 4].Style.ForeColor = setColor(scoreColorListForeColor[21]);
            this[2, 4].Style.ForeColor = setColor(scoreColorListForeColor[22]);
            this[3, 4].Style.ForeColor = setColor(scoreColorListForeColor[23]);
            this[4, 4].Style.ForeColor = setColor(scoreColorListForeColor[24]);

            this[0, 5].Style.ForeColor = setColor(scoreColorListForeColor[25]);
            this[1, 5].Style.ForeColor = setColor(scoreColorListForeColor[26]);
            this[2, 5].Style.ForeColor = setColor(scoreColorListForeColor[27]);
            this[3, 5].Style.ForeColor = setColor(scoreColorListForeColor[28]);
            this[4, 5].Style.ForeColor = setColor(scoreColorListForeColor[29]);

            this[0, 6].Style.ForeColor = setColor(scoreColorListForeColor[30]);
            this[1, 6].Style.ForeColor = setColor(scoreColorListForeColor[31]);
            this[2, 6].Style.ForeColor = setColor(scoreColorListForeColor[32]);
            this[3, 6].Style.ForeColor = setColor(scoreColorListForeColor[33]);
            this[4, 6].Style.ForeColor = setColor(scoreColorListForeColor[34]);

            this[0, 7].Style.ForeColor = setColor(scoreColorListForeColor[35]);
            this[1, 7].Style.ForeColor = setColor(scoreColorListForeColor[36]);
            this[2, 7].Style.ForeColor = setColor(scoreColorListForeColor[37]);
            this[3, 7].Style.ForeColor = setColor(scoreColorListForeColor[38]);
            this[4, 7].Style.ForeColor = setColor(scoreColorListForeColor[39]);

            this[0, 8].Style.ForeColor = setColor(scoreColorListForeColor[40]);
            this[1, 8].Style.ForeColor = setColor(scoreColorListForeColor[41]);
            this[2, 8].Style.ForeColor = setColor(scoreColorListForeColor[42]);
            this[3, 8].Style.ForeColor = setColor(scoreColorListForeColor[43]);
            this[4, 8].Style.ForeColor = setColor(scoreColorListForeColor[44]);

            this[0, 9].Style.ForeColor = setColor(scoreColorListForeColor[45]);
            this[1, 9].Style.ForeColor = setColor(scoreColorListForeColor[46]);
            this[2, 9].Style.ForeColor = setColor(scoreColorListForeColor[47]);
            this[3, 9].Style.ForeColor = setColor(scoreColorListForeColor[48]);
            this[4, 9].Style.ForeColor = setColor(scoreColorListForeColor[49]);

            this[0, 10].Style.ForeColor = setColor(scoreColorListForeColor[50]);
            this[1, 10].Style.ForeColor = setColor(scoreColorListForeColor[51]);
            this[2, 10].Style.ForeColor = setColor(scoreColorListForeColor[52]);
            this[3, 10].Style.ForeColor = setColor(scoreColorListForeColor[53]);
            this[4, 10].Style.ForeColor = setColor(scoreColorListForeColor[54]);

            this[0, 11].Style.ForeColor = setColor(scoreColorListForeColor[55]);
            this[1, 11].Style.ForeColor = setColor(scoreColorListForeColor[56]);
            this[2, 11].Style.ForeColor = setColor(scoreColorListForeColor[57]);
            this[3, 11].Style.ForeColor = setColor(scoreColorListForeColor[58]);
            this[4, 11].Style.ForeColor = setColor(scoreColorListForeColor[59]);


        }
    }
    // ダブルバッファリング
    public class doubleBufferDataGridviewMangan : DataGridView
    {
        /// <summary>
        /// Turns on double buffering for the same flicker reason as the tumo grid.
        /// </summary>
        public doubleBufferDataGridviewMangan()
        {
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Uses the same mapping as the tumo grid: zero gives Color.Empty and any other value gives
        /// Color.FromArgb of that value.
        /// </summary>
        private Color setColor(int i)
        {
            return (i == 0)
                ? Color.Empty
                : Color.FromArgb(i);
        }

        /// <summary>
        /// Rebuilds the three-row, six-column mangan grid. The cell at column c, row r uses index r
        /// * 6 + c in the score list and in both colour slices; for example, this[4, 1] uses index
        /// 10. The score list needs at least 18 entries, and the grid needs six columns.
        /// </summary>
        public void SetScore(ScoreListCollection scoreListCollection, ScoreColorList scoreColorList)
        {

            var scoreList = scoreListCollection.GetManganScoreList;
            // These slices are the 18 padded entries that start at index 120: a header row of six
            // zeros, then two rows that each hold one zero followed by five colours.
            var scoreColorListBackColor = scoreColorList.GetManganBackColorScoreList();
            var scoreColorListForeColor = scoreColorList.GetManganForeColorScoreList();

            // Clearing first keeps the grid at exactly three rows, however often this method is
            // called.
            Rows.Clear();
            Rows.Add(new object[] 
            { scoreList[0], scoreList[1], scoreList[2], scoreList[3], scoreList[4], scoreList[5] });
            Rows.Add(new object[] 
            { scoreList[6], scoreList[7], scoreList[8], scoreList[9], scoreList[10], scoreList[11] });
            Rows.Add(new object[] 
            { scoreList[12], scoreList[13], scoreList[14], scoreList[15], scoreList[16], scoreList[17] });

            // The styles are set after Rows.Add, so every addressed cell already exists; as in the
            // tumo grid, the column index comes first.
            this[0, 0].Style.BackColor = setColor(scoreColorListBackColor[0]);
            this[1, 0].Style.BackColor = setColor(scoreColorListBackColor[1]);
            this[2, 0].Style.BackColor = setColor(scoreColorListBackColor[2]);
            this[3, 0].Style.BackColor = setColor(scoreColorListBackColor[3]);
            this[4, 0].Style.BackColor = setColor(scoreColorListBackColor[4]);
            this[5, 0].Style.BackColor = setColor(scoreColorListBackColor[5]);

            this[0, 1].Style.BackColor = setColor(scoreColorListBackColor[6]);
            this[1, 1].Style.BackColor = setColor(scoreColorListBackColor[7]);
            this[2, 1].Style.BackColor = setColor(scoreColorListBackColor[8]);
            this[3, 1].Style.BackColor = setColor(scoreColorListBackColor[9]);
            this[4, 1].Style.BackColor = setColor(scoreColorListBackColor[10]);
            this[5, 1].Style.BackColor = setColor(scoreColorListBackColor[11]);

            this[0, 2].Style.BackColor = setColor(scoreColorListBackColor[12]);
            this[1, 2].Style.BackColor = setColor(scoreColorListBackColor[13]);
            this[2, 2].Style.BackColor = setColor(scoreColorListBackColor[14]);
            this[3, 2].Style.BackColor = setColor(scoreColorListBackColor[15]);
            this[4, 2].Style.BackColor = setColor(scoreColorListBackColor[16]);
            this[5, 2].Style.BackColor = setColor(scoreColorListBackColor[17]);


            this[0, 0].Style.ForeColor = setColor(scoreColorListForeColor[0]);
            this[1, 0].Style.ForeColor = setColor(scoreColorListForeColor[1]);
            this[2, 0].Style.ForeColor = setColor(scoreColorListForeColor[2]);
            this[3, 0].Style.ForeColor = setColor(scoreColorListForeColor[3]);
            this[4, 0].Style.ForeColor = setColor(scoreColorListForeColor[4]);
            this[5, 0].Style.ForeColor = setColor(scoreColorListForeColor[5]);

            this[0, 1].Style.ForeColor = setColor(scoreColorListForeColor[6]);
            this[1, 1].Style.ForeColor = setColor(scoreColorListForeColor[7]);
            this[2, 1].Style.ForeColor = setColor(scoreColorListForeColor[8]);
            this[3, 1].Style.ForeColor = setColor(scoreColorListForeColor[9]);
            this[4, 1].Style.ForeColor = setColor(scoreColorListForeColor[10]);
            this[5, 1].Style.ForeColor = setColor(scoreColorListForeColor[11]);

            this[0, 2].Style.ForeColor = setColor(scoreColorListForeColor[12]);
            this[1, 2].Style.ForeColor = setColor(scoreColorListForeColor[13]);
            this[2, 2].Style.ForeColor = setColor(scoreColorListForeColor[14]);
            this[3, 2].Style.ForeColor = setColor(scoreColorListForeColor[15]);
            this[4, 2].Style.ForeColor = setColor(scoreColorListForeColor[16]);
            this[5, 2].Style.ForeColor = setColor(scoreColorListForeColor[17]);
        }
    }

    /// <summary>
    /// Stores the three list references as they are passed in. Nothing is copied, so later changes
    /// to those lists show through the getters.
    /// </summary>
    public class ScoreListCollection
    {
        private readonly List<string> _ron;
        private readonly List<string> _tumo;
        private readonly List<string> _mangan;

        public ScoreListCollection(List<string> ron, List<string> tumo, List<string> mangan)
        {
            _ron = ron;
            _tumo = tumo;
            _mangan = mangan;
        }

        public List<string> GetRonScoreList
        {
            get { return _ron; }
        }
        public List<string> GetTumoScoreList
        {
            get { return _tumo; }
        }
        public List<string> GetManganScoreList
        {
            get { return _mangan; }
        }
    }

    public class ScoreColorList
    {
        private ISetting _setting;
        private ScoreColorListFactory _scoreColorListFactory;
        private ScoreColorListBase _scoreColorList;
        private PaymentScoreList _paymentScoreList;

        /// <summary>
        /// The order of steps matters: the factory and the payment score list must exist before the
        /// colour list can be picked from both. The picked list is kept for this object's lifetime,
        /// while _setting is passed to it again on every colour request below.
        /// </summary>
        public ScoreColorList(ISetting setting)
        {
            _setting = setting;
            _scoreColorListFactory = new ScoreColorListFactory(setting);
            _paymentScoreList = PaymentScoreListCollection.GetMahjongTypePaymentScoreList(_setting);
            _scoreColorList = _scoreColorListFactory.GetScoreColorList(_paymentScoreList);
        }

        /// <summary>
        /// The padded list has 138 entries: ron at 0–59, tumo at 60–119 and mangan at 120–137. Each
        /// getter returns a copy of one range, and GetRange throws if the padded list ends before
        /// the range does.
        /// </summary>
        public List<int> GetRonBackColorScoreList()
        {
            return GetScoreColorListBackColor().GetRange(0, 60);
        }

        public List<int> GetTumoBackColorScoreList()
        {
            return GetScoreColorListBackColor().GetRange(60, 60);
        }

        public List<int> GetManganBackColorScoreList()
        {
            return GetScoreColorListBackColor().GetRange(120, 18);
        }

        public List<int> GetRonForeColorScoreList()
        {
            return GetScoreColorListForeColor().GetRange(0, 60);
        }

        public List<int> GetTumoForeColorScoreList()
        {
            return GetScoreColorListForeColor().GetRange(60, 60);
        }

        public List<int> GetManganForeColorScoreList()
        {
            return GetScoreColorListForeColor().GetRange(120, 18);
        }

        /// <summary>
        /// Builds the colour list anew on every call from the chosen list and the current setting,
        /// then pads it. As a result, every slice getter pays for a full build.
        /// </summary>
        public List<int> GetScoreColorListBackColor()
        {
            return AddHeaderScoreColorList(_scoreColorList.ScoreColorList(_setting).GetBackColor());
        }

        public List<int> GetScoreColorListForeColor()
        {
            return AddHeaderScoreColorList(_scoreColorList.ScoreColorList(_setting).GetForeColor());
        }

        /// <summary>
        /// These string lists come back without the header padding, so their positions follow the
        /// unpadded layout, unlike the int lists above.
        /// </summary>
        public List<string> GetScoreColorListStringBackColor()
        {
            return _scoreColorList.ScoreColorList(_setting).ToStringBackColorList();
        }

        public List<string> GetScoreColorListStringForeColor()
        {
            return _scoreColorList.ScoreColorList(_setting).ToStringForeColorList();
        }

        /// <summary>
        /// 表示用に見出しを追加したリストに変換
        /// </summary>
        private List<int> AddHeaderScoreColorList(List<int> scoreList)
        {
            // The insert positions assume 98 input colours: 44 for ron and 44 for tumo, each block
            // being 11 groups of four, then 10 for mangan in two groups of five. The method adds
            // header rows of 5, 5 and 6 zeros, plus one zero before each group. That gives 60 + 60
            // + 18 = 138 entries laid out row by row for five-, five- and six-column grids. The
            // list passed in is changed in place and returned.
            var ronHeaderColorList = new List<int>
            {
                Color.Empty.ToArgb(),
                Color.Empty.ToArgb(),
                Color.Empty.ToArgb(),
                Color.Empty.ToArgb(),
                Color.Empty.ToArgb()
            };

            var tumoHeaderColorList = new List<int>
            {
                Color.Empty.ToArgb(),
                Color.Empty.ToArgb(),
                Color.Empty.ToArgb(),
                Color.Empty.ToArgb(),
                Color.Empty.ToArgb()
            };

            var manganHeaderColorList = new List<int>
            {
                Color.Empty.ToArgb(),
                Color.Empty.ToArgb(),
                Color.Empty.ToArgb(),
                Color.Empty.ToArgb(),
                Color.Empty.ToArgb(),
                Color.Empty.ToArgb()
            };

            // The block headers are inserted from the back, at 88 (mangan start), then 44 (tumo
            // start), then 0, so each position still refers to the unpadded input when it is used.
            // Afterwards ron sits at 5–48, the tumo header at 49–53, tumo at 54–97, the mangan
            // header at 98–103 and mangan from 104.
            scoreList.InsertRange(88, manganHeaderColorList);
            scoreList.InsertRange(44, tumoHeaderColorList);
            scoreList.InsertRange(0, ronHeaderColorList);

            // One zero goes in front of each group, again from the highest position down so lower
            // positions are not yet shifted. The zeros at 109 and 104 open the two mangan rows, 94
            // down to 54 the eleven tumo rows, and 45 down to 5 the eleven ron rows. For example,
            // input index 0 moves to 5 after the ron header, then to 6 after the zero at 5, which
            // is row 1, column 1 of a five-column grid.
            scoreList.Insert(109, Color.Empty.ToArgb());
            scoreList.Insert(104, Color.Empty.ToArgb());
            scoreList.Insert(94, Color.Empty.ToArgb());
            scoreList.Insert(90, Color.Empty.ToArgb());
            scoreList.Insert(86, Color.Empty.ToArgb());
            scoreList.Insert(82, Color.Empty.ToArgb());
            scoreList.Insert(78, Color.Empty.ToArgb());
            scoreList.Insert(74, Color.Empty.ToArgb());
            scoreList.Insert(70, Color.Empty.ToArgb());
            scoreList.Insert(66, Color.Empty.ToArgb());
            scoreList.Insert(62, Color.Empty.ToArgb());
            scoreList.Insert(58, Color.Empty.ToArgb());
            scoreList.Insert(54, Color.Empty.ToArgb());
            scoreList.Insert(45, Color.Empty.ToArgb());
            scoreList.Insert(41, Color.Empty.ToArgb());
            scoreList.Insert(37, Color.Empty.ToArgb());
            scoreList.Insert(33, Color.Empty.ToArgb());
            scoreList.Insert(29, Color.Empty.ToArgb());
            scoreList.Insert(25, Color.Empty.ToArgb());
            scoreList.Insert(21, Color.Empty.ToArgb());
            scoreList.Insert(17, Color.Empty.ToArgb());
            scoreList.Insert(13, Color.Empty.ToArgb());
            scoreList.Insert(9, Color.Empty.ToArgb());
            scoreList.Insert(5, Color.Empty.ToArgb());

            // For example, the first mangan colour, input index 88, ends at 127, which is offset 7
            // of the mangan slice: row 1, column 1 of the six-column grid. Entries beyond the 98th
            // land after 137, outside every slice. A shorter input makes an Insert or the later
            // GetRange(120, 18) throw.
            return scoreList;
        }
    }

    /// <summary>
    /// Fixed table of 196 strings, the same count that FileScoreReader.Read checks for. Each half
    /// of 98 has the same section sizes as the unpadded colour input: 44 ron entries in 11 groups
    /// of four, 44 tumo entries in 11 groups of four, and 10 mangan entries in two groups of five.
    /// </summary>
    public class DataGridIndex
    {
        private readonly List<string> _index = new List<string>();

        /// <summary>
        /// Each entry is either "0" or a kind followed by two comma-separated numbers. The first
        /// number counts the group (1–11 for ron and tumo, 1–2 for mangan) and the second the slot
        /// within it (1–4, or 1–5 for mangan). In each half, "0" fills all of the first ron group,
        /// slot 1 of the last ron group, slot 1 of the first tumo group and slots 1 and 2 of the
        /// last tumo group.
        /// </summary>
        public DataGridIndex()
        {
            _index.Add("0");
            _index.Add("0");
            _index.Add("0");
            _index.Add("0");
            _index.Add("ron,2,1");
            _index.Add("ron,2,2");
            _index.Add("ron,2,3");
            _index.Add("ron,2,4");

            _index.Add("ron,3,1");
            _index.Add("ron,3,2");
            _index.Add("ron,3,3");
            _index.Add("ron,3,4");

            _index.Add("ron,4,1");
            _index.Add("ron,4,2");
            _index.Add("ron,4,3");
            _index.Add("ron,4,4");

            _index.Add("ron,5,1");
            _index.Add("ron,5,2");
            _index.Add("ron,5,3");
            _index.Add("ron,5,4");

            _index.Add("ron,6,1");
            _index.Add("ron,6,2");
            _index.Add("ron,6,3");
            _index.Add("ron,6,4");

            _index.Add("ron,7,1");
            _index.Add("ron,7,2");
            _index.Add("ron,7,3");
            _index.Add("ron,7,4");

            _index.Add("ron,8,1");
            _index.Add("ron,8,2");
            _index.Add("ron,8,3");
            _index.Add("ron,8,4");

            _index.Add("ron,9,1");
            _index.Add("ron,9,2");
            _index.Add("ron,9,3");
            _index.Add("ron,9,4");

            _index.Add("ron,10,1");
            _index.Add("ron,10,2");
            _index.Add("ron,10,3");
            _index.Add("ron,10,4");

            _index.Add("0");
            _index.Add("ron,11,2");
            _index.Add("ron,11,3");
            _index.Add("ron,11,4");

            _index.Add("0");


            _index.Add("tumo,1,2");
            _index.Add("tumo,1,3");
            _index.Add("tumo,1,4");

            _index.Add("tumo,2,1");
            _index.Add("tumo,2,2");
            _index.Add("tumo,2,3");
            _index.Add("tumo,2,4");

            _index.Add("tumo,3,1");
            _index.Add("tumo,3,2");
            _index.Add("tumo,3,3");
            _index.Add("tumo,3,4");

            _index.Add("tumo,4,1");
            _index.Add("tumo,4,2");
            _index.Add("tumo,4,3");
            _index.Add("tumo,4,4");

            _index.Add("tumo,5,1");
            _index.Add("tumo,5,2");
            _index.Add("tumo,5,3");
            _index.Add("tumo,5,4");


            _index.Add("tumo,6,1");
            _index.Add("tumo,6,2");
            _index.Add("tumo,6,3");
            _index.Add("tumo,6,4");

            _index.Add("tumo,7,1");
            _index.Add("tumo,7,2");
            _index.Add("tumo,7,3");
            _index.Add("tumo,7,4");

            _index.Add("tumo,8,1");
            _index.Add("tumo,8,2");
            _index.Add("tumo,8,3");
            _index.Add("tumo,8,4");

            _index.Add("tumo,9,1");
            _index.Add("tumo,9,2");
            _index.Add("tumo,9,3");
            _index.Add("tumo,9,4");

            _index.Add("tumo,10,1");
            _index.Add("tumo,10,2");
            _index.Add("tumo,10,3");
            _index.Add("tumo,10,4");


            _index.Add("0");
            _index.Add("0");
            _index.Add("tumo,11,3");
            _index.Add("tumo,11,4");


            _index.Add("mangan,1,1");
            _index.Add("mangan,1,2");
            _index.Add("mangan,1,3");
            _index.Add("mangan,1,4");
            _index.Add("mangan,1,5");

            _index.Add("mangan,2,1");
            _index.Add("mangan,2,2");
            _index.Add("mangan,2,3");
            _index.Add("mangan,2,4");
            _index.Add("mangan,2,5");

            // The second half starts at index 98 and repeats the first half entry for entry, so
            // for any i below 98, indices i and i + 98 give the same string.
            _index.Add("0");
            _index.Add("0");
            _index.Add("0");
            _index.Add("0");


            _index.Add("ron,2,1");
            _index.Add("ron,2,2");
            _index.Add("ron,2,3");
            _index.Add("ron,2,4");

            _index.Add("ron,3,1");
            _index.Add("ron,3,2");
            _index.Add("ron,3,3");
            _index.Add("ron,3,4");

            _index.Add("ron,4,1");
            _index.Add("ron,4,2");
            _index.Add("ron,4,3");
            _index.Add("ron,4,4");

            _index.Add("ron,5,1");
            _index.Add("ron,5,2");
            _index.Add("ron,5,3");
            _index.Add("ron,5,4");

            _index.Add("ron,6,1");
            _index.Add("ron,6,2");
            _index.Add("ron,6,3");
            _index.Add("ron,6,4");

            _index.Add("ron,7,1");
            _index.Add("ron,7,2");
            _index.Add("ron,7,3");
            _index.Add("ron,7,4");

            _index.Add("ron,8,1");
            _index.Add("ron,8,2");
            _index.Add("ron,8,3");
            _index.Add("ron,8,4");

            _index.Add("ron,9,1");
            _index.Add("ron,9,2");
            _index.Add("ron,9,3");
            _index.Add("ron,9,4");

            _index.Add("ron,10,1");
            _index.Add("ron,10,2");
            _index.Add("ron,10,3");
            _index.Add("ron,10,4");

            _index.Add("0");
            _index.Add("ron,11,2");
            _index.Add("ron,11,3");
            _index.Add("ron,11,4");

            _index.Add("0");


            _index.Add("tumo,1,2");
            _index.Add("tumo,1,3");
            _index.Add("tumo,1,4");

            _index.Add("tumo,2,1");
            _index.Add("tumo,2,2");
            _index.Add("tumo,2,3");
            _index.Add("tumo,2,4");

            _index.Add("tumo,3,1");
            _index.Add("tumo,3,2");
            _index.Add("tumo,3,3");
            _index.Add("tumo,3,4");

            _index.Add("tumo,4,1");
            _index.Add("tumo,4,2");
            _index.Add("tumo,4,3");
            _index.Add("tumo,4,4");

            _index.Add("tumo,5,1");
            _index.Add("tumo,5,2");
            _index.Add("tumo,5,3");
            _index.Add("tumo,5,4");


            _index.Add("tumo,6,1");
            _index.Add("tumo,6,2");
            _index.Add("tumo,6,3");
            _index.Add("tumo,6,4");

            _index.Add("tumo,7,1");
            _index.Add("tumo,7,2");
            _index.Add("tumo,7,3");
            _index.Add("tumo,7,4");

            _index.Add("tumo,8,1");
            _index.Add("tumo,8,2");
            _index.Add("tumo,8,3");
            _index.Add("tumo,8,4");

            _index.Add("tumo,9,1");
            _index.Add("tumo,9,2");
            _index.Add("tumo,9,3");
            _index.Add("tumo,9,4");

            _index.Add("tumo,10,1");
            _index.Add("tumo,10,2");
            _index.Add("tumo,10,3");
            _index.Add("tumo,10,4");


            _index.Add("0");
            _index.Add("0");
            _index.Add("tumo,11,3");
            _index.Add("tumo,11,4");


            _index.Add("mangan,1,1");
            _index.Add("mangan,1,2");
            _index.Add("mangan,1,3");
            _index.Add("mangan,1,4");
            _index.Add("mangan,1,5");

            _index.Add("mangan,2,1");
            _index.Add("mangan,2,2");
            _index.Add("mangan,2,3");
            _index.Add("mangan,2,4");
            _index.Add("mangan,2,5");
        }

        /// <summary>
        /// Returns the entry at i. Valid values of i are 0 to 195; outside that range the
        /// List&lt;T&gt; indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public string this[int i]
        {
            get { return _index[i]; }
        }
    }

}

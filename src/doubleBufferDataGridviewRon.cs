using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AllLastFriend
{
    /// <summary>
    /// Grid for the ron score table. DoubleBuffered reduces flicker when all 60 cells are restyled.
    /// </summary>
    public class doubleBufferDataGridviewRon : DataGridView
    {
        public doubleBufferDataGridviewRon()
        {
            //ダブルバッファリングを有効にする
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Zero is mapped to Color.Empty so that uncoloured entries, built from
        /// Color.Empty.ToArgb(), fall back to the grid's default colours.
        /// </summary>
        private Color setColor(int i)
        {
            if (i == 0)
            {
                return Color.Empty;
            }
            return Color.FromArgb(i);
        }

        /// <summary>
        /// Expects at least 60 scores and 60 entries in each colour list. A shorter list throws
        /// ArgumentOutOfRangeException partway through, after the rows have been cleared.
        /// </summary>
        public void SetScore(ScoreListCollection scoreListCollection, ScoreColorList scoreColorList)
        {
            List<string> scoreList = scoreListCollection.GetRonScoreList;
            List<int> colorList = scoreColorList.GetRonBackColorScoreList();
            List<int> colorList2 = scoreColorList.GetRonForeColorScoreList();
            // Clearing first keeps repeated calls from appending a second set of 12 rows.
            this.Rows.Clear();  //行の初期化

            // Fills 12 rows of 5 columns. Index = row * 5 + column, so row 3, column 2 reads entry
            // 17.
            Rows.Add(scoreList[0], scoreList[1], scoreList[2], scoreList[3], scoreList[4]);
            Rows.Add(scoreList[5], scoreList[6], scoreList[7], scoreList[8], scoreList[9]);
            Rows.Add(scoreList[10], scoreList[11], scoreList[12], scoreList[13], scoreList[14]);
            Rows.Add(scoreList[15], scoreList[16], scoreList[17], scoreList[18], scoreList[19]);
            Rows.Add(scoreList[20], scoreList[21], scoreList[22], scoreList[23], scoreList[24]);
            Rows.Add(scoreList[25], scoreList[26], scoreList[27], scoreList[28], scoreList[29]);
            Rows.Add(scoreList[30], scoreList[31], scoreList[32], scoreList[33], scoreList[34]);
            Rows.Add(scoreList[35], scoreList[36], scoreList[37], scoreList[38], scoreList[39]);
            Rows.Add(scoreList[40], scoreList[41], scoreList[42], scoreList[43], scoreList[44]);
            Rows.Add(scoreList[45], scoreList[46], scoreList[47], scoreList[48], scoreList[49]);
            Rows.Add(scoreList[50], scoreList[51], scoreList[52], scoreList[53], scoreList[54]);
            Rows.Add(scoreList[55], scoreList[56], scoreList[57], scoreList[58], scoreList[59]);
            // The indexer takes (column, row), so this[1, 0] is column 1 of the first row and uses
            // entry 1.
            this[0, 0].Style.BackColor = setColor(colorList[0]);//表現する色渡す
            this[1, 0].Style.BackColor = setColor(colorList[1]);
            this[2, 0].Style.BackColor = setColor(colorList[2]);
            this[3, 0].Style.BackColor = setColor(colorList[3]);
            this[4, 0].Style.BackColor = setColor(colorList[4]);
            this[0, 1].Style.BackColor = setColor(colorList[5]);
            this[1, 1].Style.BackColor = setColor(colorList[6]);
            this[2, 1].Style.BackColor = setColor(colorList[7]);
            this[3, 1].Style.BackColor = setColor(colorList[8]);
            this[4, 1].Style.BackColor = setColor(colorList[9]);
            this[0, 2].Style.BackColor = setColor(colorList[10]);
            this[1, 2].Style.BackColor = setColor(colorList[11]);
            this[2, 2].Style.BackColor = setColor(colorList[12]);
            this[3, 2].Style.BackColor = setColor(colorList[13]);
            this[4, 2].Style.BackColor = setColor(colorList[14]);
            this[0, 3].Style.BackColor = setColor(colorList[15]);
            this[1, 3].Style.BackColor = setColor(colorList[16]);
            this[2, 3].Style.BackColor = setColor(colorList[17]);
            this[3, 3].Style.BackColor = setColor(colorList[18]);
            this[4, 3].Style.BackColor = setColor(colorList[19]);
            this[0, 4].Style.BackColor = setColor(colorList[20]);
            this[1, 4].Style.BackColor = setColor(colorList[21]);
            this[2, 4].Style.BackColor = setColor(colorList[22]);
            this[3, 4].Style.BackColor = setColor(colorList[23]);
            this[4, 4].Style.BackColor = setColor(colorList[24]);
            this[0, 5].Style.BackColor = setColor(colorList[25]);
            this[1, 5].Style.BackColor = setColor(colorList[26]);
            this[2, 5].Style.BackColor = setColor(colorList[27]);
            this[3, 5].Style.BackColor = setColor(colorList[28]);
            this[4, 5].Style.BackColor = setColor(colorList[29]);
            this[0, 6].Style.BackColor = setColor(colorList[30]);
            this[1, 6].Style.BackColor = setColor(colorList[31]);
            this[2, 6].Style.BackColor = setColor(colorList[32]);
            this[3, 6].Style.BackColor = setColor(colorList[33]);
            this[4, 6].Style.BackColor = setColor(colorList[34]);
            this[0, 7].Style.BackColor = setColor(colorList[35]);
            this[1, 7].Style.BackColor = setColor(colorList[36]);
            this[2, 7].Style.BackColor = setColor(colorList[37]);
            this[3, 7].Style.BackColor = setColor(colorList[38]);
            this[4, 7].Style.BackColor = setColor(colorList[39]);
            this[0, 8].Style.BackColor = setColor(colorList[40]);
            this[1, 8].Style.BackColor = setColor(colorList[41]);
            this[2, 8].Style.BackColor = setColor(colorList[42]);
            this[3, 8].Style.BackColor = setColor(colorList[43]);
            this[4, 8].Style.BackColor = setColor(colorList[44]);
            this[0, 9].Style.BackColor = setColor(colorList[45]);
            this[1, 9].Style.BackColor = setColor(colorList[46]);
            this[2, 9].Style.BackColor = setColor(colorList[47]);
            this[3, 9].Style.BackColor = setColor(colorList[48]);
            this[4, 9].Style.BackColor = setColor(colorList[49]);
            this[0, 10].Style.BackColor = setColor(colorList[50]);
            this[1, 10].Style.BackColor = setColor(colorList[51]);
            this[2, 10].Style.BackColor = setColor(colorList[52]);
            this[3, 10].Style.BackColor = setColor(colorList[53]);
            this[4, 10].Style.BackColor = setColor(colorList[54]);
            this[0, 11].Style.BackColor = setColor(colorList[55]);
            this[1, 11].Style.BackColor = setColor(colorList[56]);
            this[2, 11].Style.BackColor = setColor(colorList[57]);
            this[3, 11].Style.BackColor = setColor(colorList[58]);
            this[4, 11].Style.BackColor = setColor(colorList[59]);

            // Foreground colours follow the same row * 5 + column mapping as the background
            // colours, from the second list.
            this[0, 0].Style.ForeColor = setColor(colorList2[0]);//表現する色渡す
            this[1, 0].Style.ForeColor = setColor(colorList2[1]);
            this[2, 0].Style.ForeColor = setColor(colorList2[2]);
            this[3, 0].Style.ForeColor = setColor(colorList2[3]);
            this[4, 0].Style.ForeColor = setColor(colorList2[4]);
            this[0, 1].Style.ForeColor = setColor(colorList2[5]);
            this[1, 1].Style.ForeColor = setColor(colorList2[6]);
            this[2, 1].Style.ForeColor = setColor(colorList2[7]);
            this[3, 1].Style.ForeColor = setColor(colorList2[8]);
            this[4, 1].Style.ForeColor = setColor(colorList2[9]);
            this[0, 2].Style.ForeColor = setColor(colorList2[10]);
            this[1, 2].Style.ForeColor = setColor(colorList2[11]);
            this[2, 2].Style.ForeColor = setColor(colorList2[12]);
            this[3, 2].Style.ForeColor = setColor(colorList2[13]);
            this[4, 2].Style.ForeColor = setColor(colorList2[14]);
            this[0, 3].Style.ForeColor = setColor(colorList2[15]);
            this[1, 3].Style.ForeColor = setColor(colorList2[16]);
            this[2, 3].Style.ForeColor = setColor(colorList2[17]);
            this[3, 3].Style.ForeColor = setColor(colorList2[18]);
            this[4, 3].Style.ForeColor = setColor(colorList2[19]);
            this[0, 4].Style.ForeColor = setColor(colorList2[20]);
            this[1, 4].Style.ForeColor = setColor(colorList2[21]);
            this[2, 4].Style.ForeColor = setColor(colorList2[22]);
            this[3, 4].Style.ForeColor = setColor(colorList2[23]);
            this[4, 4].Style.ForeColor = setColor(colorList2[24]);
            this[0, 5].Style.ForeColor = setColor(colorList2[25]);
            this[1, 5].Style.ForeColor = setColor(colorList2[26]);
            this[2, 5].Style.ForeColor = setColor(colorList2[27]);
            this[3, 5].Style.ForeColor = setColor(colorList2[28]);
            this[4, 5].Style.ForeColor = setColor(colorList2[29]);
            this[0, 6].Style.ForeColor = setColor(colorList2[30]);
            this[1, 6].Style.ForeColor = setColor(colorList2[31]);
            this[2, 6].Style.ForeColor = setColor(colorList2[32]);
            this[3, 6].Style.ForeColor = setColor(colorList2[33]);
            this[4, 6].Style.ForeColor = setColor(colorList2[34]);
            this[0, 7].Style.ForeColor = setColor(colorList2[35]);
            this[1, 7].Style.ForeColor = setColor(colorList2[36]);
            this[2, 7].Style.ForeColor = setColor(colorList2[37]);
            this[3, 7].Style.ForeColor = setColor(colorList2[38]);
            this[4, 7].Style.ForeColor = setColor(colorList2[39]);
            this[0, 8].Style.ForeColor = setColor(colorList2[40]);
            this[1, 8].Style.ForeColor = setColor(colorList2[41]);
            this[2, 8].Style.ForeColor = setColor(colorList2[42]);
            this[3, 8].Style.ForeColor = setColor(colorList2[43]);
            this[4, 8].Style.ForeColor = setColor(colorList2[44]);
            this[0, 9].Style.ForeColor = setColor(colorList2[45]);
            this[1, 9].Style.ForeColor = setColor(colorList2[46]);
            this[2, 9].Style.ForeColor = setColor(colorList2[47]);
            this[3, 9].Style.ForeColor = setColor(colorList2[48]);
            this[4, 9].Style.ForeColor = setColor(colorList2[49]);
            this[0, 10].Style.ForeColor = setColor(colorList2[50]);
            this[1, 10].Style.ForeColor = setColor(colorList2[51]);
            this[2, 10].Style.ForeColor = setColor(colorList2[52]);
            this[3, 10].Style.ForeColor = setColor(colorList2[53]);
            this[4, 10].Style.ForeColor = setColor(colorList2[54]);
            this[0, 11].Style.ForeColor = setColor(colorList2[55]);
            this[1, 11].Style.ForeColor = setColor(colorList2[56]);
            this[2, 11].Style.ForeColor = setColor(colorList2[57]);
            this[3, 11].Style.ForeColor = setColor(colorList2[58]);
            this[4, 11].Style.ForeColor = setColor(colorList2[59]);
        }
    }
}

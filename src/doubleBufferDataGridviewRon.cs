/*
 * A DataGridView that shows the ron score table as a fixed grid of 12 rows by 5 columns and
 * colours every cell. SetScore takes the ron score strings from ScoreListCollection and the back
 * and fore colour integers from ScoreColorList, clears all rows and adds the 60 values row by row.
 * It then sets each cell's back colour and fore colour from the entry at the same index. setColor
 * turns each stored ARGB integer back into a Color, treating 0 as Color.Empty so uncoloured cells
 * keep the grid's default appearance.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AllLastFriend
{
    public class doubleBufferDataGridviewRon : DataGridView
    {
        public doubleBufferDataGridviewRon()
        {
            //ダブルバッファリングを有効にする
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Color.Empty.ToArgb() is 0, which is how the colour lists mark an entry with no style.
        /// Mapping 0 back to Color.Empty leaves the cell style unset, so the cell inherits from the
        /// grid, whereas Color.FromArgb(0) would give a fully transparent colour.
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
        /// All three lists must hold at least 60 entries, indexed 0 to 59. Otherwise indexing
        /// throws ArgumentOutOfRangeException partway through, after the rows have already been
        /// cleared. Each Rows.Add needs at least five columns in the grid, and entries beyond index
        /// 59 are ignored.
        /// </summary>
        public void SetScore(ScoreListCollection scoreListCollection, ScoreColorList scoreColorList)
        {
            List<string> scoreList = scoreListCollection.GetRonScoreList;
            List<int> scoreColorListBackColor = scoreColorList.GetRonBackColorScoreList();
            List<int> scoreColorListForeColor = scoreColorList.GetRonForeColorScoreList();
            // Clearing first keeps repeated calls from stacking rows. The new rows start with
            // fresh cell styles, which is why every cell's colours are set again below.
            this.Rows.Clear();  //行の初期化

            // The layout is row-major: list index i goes to row i / 5 and column i % 5, so index
            // 13 lands in row 2, column 3.
            Rows.Add(scoreList[0], scoreList[1], scoreList[2], scoreList[3], scoreList[4]);
            Rows.Add(scoreList[5], scoreList[6], scoreList[7], scoreList[8], scoreList[9]);
            Rows.Add(scoreList[10], scoreList[11], scoreList[12], scoreList[13], scoreList[14]);
            Rows.Add(scoreList[15], scoreList[16], scoreList[17], scoreList[18], scoreList[19]);
            Rows.Add(scoreList[20], scoreList[21], scoreList[22], scoreList[23], scoreList[24]);
            // Row 5 begins at index 5 * 5 = 25.
            Rows.Add(scoreList[25], scoreList[26], scoreList[27], scoreList[28], scoreList[29]);
            Rows.Add(scoreList[30], scoreList[31], scoreList[32], scoreList[33], scoreList[34]);
            Rows.Add(scoreList[35], scoreList[36], scoreList[37], scoreList[38], scoreList[39]);
            Rows.Add(scoreList[40], scoreList[41], scoreList[42], scoreList[43], scoreList[44]);
            Rows.Add(scoreList[45], scoreList[46], scoreList[47], scoreList[48], scoreList[49]);
            Rows.Add(scoreList[50], scoreList[51], scoreList[52], scoreList[53], scoreList[54]);
            // After this last call the grid holds 12 rows, indices 0 to 59.
            Rows.Add(scoreList[55], scoreList[56], scoreList[57], scoreList[58], scoreList[59]);
            // The indexer is this[column, row], so this[1, 0] is column 1 of row 0 and reads index
            // 1; the colour index always matches the score index of the same cell. Styles can be
            // set only on rows that exist, which is why this block follows the Rows.Add calls.
            this[0, 0].Style.BackColor = setColor(scoreColorListBackColor[0]);//表現する色渡す
            this[1, 0].Style.BackColor = setColor(scoreColorListBackColor[1]);
            this[2, 0].Style.BackColor = setColor(scoreColorListBackColor[2]);
            this[3, 0].Style.BackColor = setColor(scoreColorListBackColor[3]);
            this[4, 0].Style.BackColor = setColor(scoreColorListBackColor[4]);
            this[0, 1].Style.BackColor = setColor(scoreColorListBackColor[5]);
            this[1, 1].Style.BackColor = setColor(scoreColorListBackColor[6]);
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
            // Row r, column c reads index r * 5 + c; here 5 * 5 + 0 = 25.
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
            // Row 8 starts at 8 * 5 = 40, the same index that row's first score uses.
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
            // The last row is 11, covering indices 55 to 59; index 59 is the highest read, which
            // is why 60 entries are the minimum.
            this[0, 11].Style.BackColor = setColor(scoreColorListBackColor[55]);
            this[1, 11].Style.BackColor = setColor(scoreColorListBackColor[56]);
            this[2, 11].Style.BackColor = setColor(scoreColorListBackColor[57]);
            this[3, 11].Style.BackColor = setColor(scoreColorListBackColor[58]);
            this[4, 11].Style.BackColor = setColor(scoreColorListBackColor[59]);

            // Fore colours use the same index-to-cell mapping as back colours. Both colour lists
            // have to follow the score list's order, or a colour lands on the wrong score.
            this[0, 0].Style.ForeColor = setColor(scoreColorListForeColor[0]);//表現する色渡す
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
            // Row 6 starts at index 6 * 5 = 30, matching its back colour and score.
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
            // The final cell, column 4 of row 11, reads index 59.
            this[4, 11].Style.ForeColor = setColor(scoreColorListForeColor[59]);
        }
    }
}

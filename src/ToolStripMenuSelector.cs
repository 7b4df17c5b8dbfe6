/*
 * Keeps a single check mark among a menu's drop-down items and records the MahjongType named by
 * the clicked item's text.
 */
using System;
using System.Windows.Forms;

namespace AllLastFriend
{
    public class ToolStripMenuSelector
    {
        private MahjongType mahjongType;

        public MahjongType MahjongType => mahjongType;

        public void SelectCheckMark(ToolStripMenuItem menu, object sender)
        {
            foreach (ToolStripMenuItem item in menu.DropDownItems)
            {
                if (item == sender)
                {
                    item.CheckState = CheckState.Checked;
                    // Enum.Parse needs the item text to equal a MahjongType name exactly, such as
                    // 三麻折半. If sender matches no item, every item is unchecked and mahjongType is
                    // left unchanged.
                    mahjongType = (MahjongType)Enum.Parse(typeof(MahjongType), item.Text);
                }
                else
                {
                    item.CheckState = CheckState.Unchecked;
                }
            }
        }


    }
}

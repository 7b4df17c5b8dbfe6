/*
 * Defines the color style type, an ordered list of styles, and the abstract base that the
 * per-variant color lists derive from. A subclass turns score slices into ScoreColorCellStyle
 * objects and collects them in a ScoreColorCellStyleList, from which callers read colors back as
 * ints or strings in insertion order. The base supplies a 98-entry blank list, plus helpers that
 * copy a named fore/back color pair from the settings into a new style. The riichibou field values
 * deposits for every subclass.
 */
using System.Collections.Generic;
using System.Drawing;

namespace AllLastFriend
{
    public class ScoreColorCellStyle
    {
        /// <summary>
        /// Colors are stored as ARGB ints, the form that Color.ToArgb produces.
        /// </summary>
        private int _foreColor;

        private int _backColor;

        public ScoreColorCellStyle(int foreColor, int backColor)
        {
            _foreColor = foreColor;
            _backColor = backColor;
        }

        /// <summary>
        /// Leaves both colors at the int default until the properties are set.
        /// </summary>
        public ScoreColorCellStyle()
        {
        }

        public int ForeColor { get => _foreColor; set => _foreColor = value; }
        public int BackColor { get => _backColor; set => _backColor = value; }
    }

    public class ScoreColorCellStyleList
    {
        /// <summary>
        /// 138 is only the starting capacity; the list grows as needed. The shown color lists add
        /// 98 entries.
        /// </summary>
        private readonly List<ScoreColorCellStyle> scoreColorCellStyleList = new List<ScoreColorCellStyle>(138);

        public void Add(ScoreColorCellStyle scoreCellStyle)
        {
            scoreColorCellStyleList.Add(scoreCellStyle);
        }

        /// <summary>
        /// Copies item by item in order, so positions follow the sequence of Add and AddRange
        /// calls.
        /// </summary>
        public void AddRange(List<ScoreColorCellStyle> list)
        {
            foreach (var item in list)
            {
                scoreColorCellStyleList.Add(item);
            }
        }

        /// <summary>
        /// int.ToString gives the signed decimal form of each ARGB value, in insertion order.
        /// </summary>
        public List<string> ToStringBackColorList()
        {
            var backColorList = new List<string>();
            foreach (var item in scoreColorCellStyleList)
            {
                backColorList.Add(item.BackColor.ToString());
            }
            return backColorList;
        }

        public List<string> ToStringForeColorList()
        {
            var foreColorList = new List<string>();
            foreach (var item in scoreColorCellStyleList)
            {
                foreColorList.Add(item.ForeColor.ToString());
            }
            return foreColorList;
        }

        /// <summary>
        /// Returns the raw ARGB ints in insertion order, parallel to GetForeColor.
        /// </summary>
        public List<int> GetBackColor()
        {
            var backColorList = new List<int>(138);
            foreach (var item in scoreColorCellStyleList)
            {
                backColorList.Add(item.BackColor);
            }
            return backColorList;
        }

        public List<int> GetForeColor()
        {
            var foreColorList = new List<int>(138);
            foreach (var item in scoreColorCellStyleList)
            {
                foreColorList.Add(item.ForeColor);
            }
            return foreColorList;
        }
    }

    public abstract class ScoreColorListBase
    {
        /// <summary>
        /// Points per deposited stick. The subclasses multiply it by setting.Kyoutaku.
        /// </summary>
        protected int riichibou = 1000;
        protected int tsumibou = 100;

        /// <summary>
        /// Implementations return the whole table of styles; the four per-category methods below
        /// each give one slice.
        /// </summary>
        public abstract ScoreColorCellStyleList ScoreColorList(ISetting setting);

        abstract protected List<ScoreColorCellStyle> ScoreColorStyleRonList(ISetting setting);
        abstract protected List<ScoreColorCellStyle> ScoreColorStyleManganRonList(ISetting setting);
        abstract protected List<ScoreColorCellStyle> ScoreColorStyleTumoList(ISetting setting);
        abstract protected List<ScoreColorCellStyle> ScoreColorStyleManganTumoList(ISetting setting);

        /// <summary>
        /// Returns 98 blank styles, matching the 44 + 44 + 5 + 5 entries of a colored table, for
        /// use when coloring is unchecked.
        /// </summary>
        protected ScoreColorCellStyleList GetEmptyScoreColorList()
        {
            var scoreColorList = new ScoreColorCellStyleList();
            for (int i = 0; i < 98; i++)
            {
                scoreColorList.Add(new ScoreColorCellStyle(Color.Empty.ToArgb(), Color.Empty.ToArgb()));
            }
            return scoreColorList;
        }

        /// <summary>
        /// Each helper copies the two ints out of one settings pair into a new style, so changing
        /// the returned style leaves the settings untouched.
        /// </summary>
        protected ScoreColorCellStyle GetCyokugekiRonCellStyle(ISetting setting)
        {
            int foreColor = setting.CyokugekiRon.ForeColor;
            int backColor = setting.CyokugekiRon.BackColor;

            return new ScoreColorCellStyle(foreColor, backColor);
        }

        protected ScoreColorCellStyle GetTacyaRonCellStyle(ISetting setting)
        {
            int foreColor = setting.TacyaRon.ForeColor;
            int backColor = setting.TacyaRon.BackColor;

            return new ScoreColorCellStyle(foreColor, backColor);
        }

        protected ScoreColorCellStyle GetDoutenCyokugekiCellStyle(ISetting setting)
        {
            int foreColor = setting.DoutenCyokugeki.ForeColor;
            int backColor = setting.DoutenCyokugeki.BackColor;

            return new ScoreColorCellStyle(foreColor, backColor);
        }

        protected ScoreColorCellStyle GetDoutenTacyaRonCellStyle(ISetting setting)
        {
            int foreColor = setting.DoutenTacyaRon.ForeColor;
            int backColor = setting.DoutenTacyaRon.BackColor;

            return new ScoreColorCellStyle(foreColor, backColor);
        }

        protected ScoreColorCellStyle GetOyakaburiCellStyle(ISetting setting)
        {
            int foreColor = setting.Oyakaburi.ForeColor;
            int backColor = setting.Oyakaburi.BackColor;

            return new ScoreColorCellStyle(foreColor, backColor);
        }

        protected ScoreColorCellStyle GetTumoCellStyle(ISetting setting)
        {
            int foreColor = setting.Tumo.ForeColor;
            int backColor = setting.Tumo.BackColor;

            return new ScoreColorCellStyle(foreColor, backColor);
        }

        /// <summary>
        /// Reads setting.DoutenCyokugeki, the same pair that GetDoutenCyokugekiCellStyle uses.
        /// </summary>
        protected ScoreColorCellStyle GetDoutenOyakaburiCellStyle(ISetting setting)
        {
            int foreColor = setting.DoutenCyokugeki.ForeColor;
            int backColor = setting.DoutenCyokugeki.BackColor;

            return new ScoreColorCellStyle(foreColor, backColor);
        }

        /// <summary>
        /// Reads setting.DoutenTacyaRon, the same pair that GetDoutenTacyaRonCellStyle uses.
        /// </summary>
        protected ScoreColorCellStyle GetDoutenTumoCellStyle(ISetting setting)
        {
            int foreColor = setting.DoutenTacyaRon.ForeColor;
            int backColor = setting.DoutenTacyaRon.BackColor;

            return new ScoreColorCellStyle(foreColor, backColor);
        }

    }
}

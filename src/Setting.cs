/*
 * Defines the game-mode and seat enums, the ISetting contract for window, color and scoring
 * options, and the Setting class that holds them with defaults. Setting saves and loads them as
 * config.xml beside the executable. Persistent options go through XmlSerializer. The current-hand
 * values OyaKo, Tensa, Kyoutaku and Honba are marked XmlIgnore, so every load restores their
 * initializer defaults. Colors are kept as ARGB integers inside ScoreColorCellStyle, and the
 * ToColor methods turn them back into Color. ReadObject falls back to a fresh Setting when the
 * file is absent or cannot be deserialized.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace AllLastFriend
{
    /// <summary>
    /// ToolStripMenuSelector parses menu item text into this enum, so the member names must match
    /// those menu labels character for character.
    /// </summary>
    public enum MahjongType { 四麻, 三麻ツモ損, 三麻折半, 三麻北家折半 }
    public enum OyaKoType { 親, 子 }
    public interface ISetting
    {
        /// <summary> 麻雀種別 </summary>
        MahjongType MahjongType { get; set; }
        /// <summary> 親か子か </summary>
        OyaKoType OyaKo { get; set; }
        /// <summary> フォーム位置 </summary>
        Point Location { get; set; }
        /// <summary> 窓の最前面設定 </summary>
        bool WindowsFrontChecked { get; set; }
        /// <summary> 点数色変更設定 </summary>
        bool ScoreColorChecked { get; set; }
        /// <summary> 点数同点色変更設定 </summary>
        bool ScoreDoutenColorChecked { get; set; }
        /// <summary> トータル点数にツモ計算を適応するか </summary>
        bool ScoreTotalTumo { get; set; }
        /// <summary> 他者ロン配色情報 </summary>
        ScoreColorCellStyle TacyaRon { get; set; }
        /// <summary> 直撃ロン配色情報 </summary>
        ScoreColorCellStyle CyokugekiRon { get; set; }
        /// <summary> ツモ配色情報 </summary>
        ScoreColorCellStyle Tumo { get; set; }
        /// <summary> 親かぶり配色情報 </summary>
        ScoreColorCellStyle Oyakaburi { get; set; }
        /// <summary> 他者ロン同点配色情報 </summary>
        ScoreColorCellStyle DoutenTacyaRon { get; set; }
        /// <summary> 直撃同点配色情報 </summary>
        ScoreColorCellStyle DoutenCyokugeki { get; set; }
        /// <summary> 三麻のツモ損計算の積み棒料 </summary>
        int SanmaTumozonTsumibou { get; set; }
        /// <summary> 三麻の折半計算の積み棒料 </summary>
        int SanmaSeppanTsumibou { get; set; }
        /// <summary> 三麻の北家折半計算の積み棒料 </summary>
        int SanmaPeiSeppanTsumibou { get; set; }
        /// <summary> 点差計算用の定数 </summary>
        int Tensa { get; set; }
        /// <summary> 今回の局に出された供託 </summary>
        int Kyoutaku { get; set; }
        /// <summary> 今回の局の積み込んだ積み棒の本数 </summary>
        int Honba { get; set; }
        /// <summary> フォアカラー変換 </summary>
        Color ToColorTacyaRonFore();
        /// <summary> バックカラー変換 </summary>
        Color ToColorTacyaRonBack();
        /// <summary> フォアカラー変換 </summary>
        Color ToColorCyokugekiRonFore();
        /// <summary> バックカラー変換 </summary>
        Color ToColorCyokugekiRonBack();
        /// <summary> フォアカラー変換 </summary>
        Color ToColorTumoFore();
        /// <summary> バックカラー変換 </summary>
        Color ToColorTumoBack();
        /// <summary> フォアカラー変換 </summary>
        Color ToColorOyakaburiFore();
        /// <summary> バックカラー変換 </summary>
        Color ToColorOyakaburiBack();
        /// <summary> フォアカラー変換 </summary>
        Color ToColorDoutenTacyaRonFore();
        /// <summary> バックカラー変換 </summary>
        Color ToColorDoutenTacyaRonBack();
        /// <summary> フォアカラー変換 </summary>
        Color ToColorDoutenCyokugekiFore();
        /// <summary> バックカラー変換 </summary>
        Color ToColorDoutenCyokugekiBack();
    }
    /// <summary>
    /// The public settable properties and their initializers define the defaults used when the
    /// config file is missing or rejected. XmlSerializer relies on the parameterless constructor
    /// this class gets implicitly.
    /// </summary>
    public class Setting : ISetting
    {
        public MahjongType MahjongType { get; set; }
        /// <summary>
        /// This value is not written to config.xml, so the seat returns to 子 each time settings are
        /// read.
        /// </summary>
        [XmlIgnore]
        public OyaKoType OyaKo { get; set; } = OyaKoType.子;
        public Point Location { get; set; } = new Point(200, 400);
        public bool WindowsFrontChecked { get; set; }
        public bool ScoreColorChecked { get; set; } = true;
        public bool ScoreDoutenColorChecked { get; set; } = true;
        public bool ScoreTotalTumo { get; set; }
        /// <summary>
        /// Each style stores ARGB ints. For example, Color.FromArgb(255, 128, 255, 255).ToArgb()
        /// packs the alpha, red, green and blue bytes into 0xFF80FFFF, and Color.Black gives
        /// 0xFF000000.
        /// </summary>
        public ScoreColorCellStyle TacyaRon { get; set; } = new ScoreColorCellStyle(Color.Black.ToArgb(), Color.FromArgb(255, 128, 255, 255).ToArgb());
        public ScoreColorCellStyle CyokugekiRon { get; set; } = new ScoreColorCellStyle(Color.Black.ToArgb(), Color.FromArgb(255, 0, 232, 232).ToArgb());
        public ScoreColorCellStyle Tumo { get; set; } = new ScoreColorCellStyle(Color.Black.ToArgb(), Color.FromArgb(255, 255, 225, 225).ToArgb());
        public ScoreColorCellStyle Oyakaburi { get; set; } = new ScoreColorCellStyle(Color.Black.ToArgb(), Color.FromArgb(255, 255, 140, 140).ToArgb());
        public ScoreColorCellStyle DoutenTacyaRon { get; set; } = new ScoreColorCellStyle(Color.Black.ToArgb(), Color.FromArgb(255, 255, 255, 126).ToArgb());
        public ScoreColorCellStyle DoutenCyokugeki { get; set; } = new ScoreColorCellStyle(Color.Black.ToArgb(), Color.FromArgb(255, 223, 223, 0).ToArgb());
        /// <summary>
        /// These three amounts are persisted, unlike Honba below, so edited values survive a
        /// restart.
        /// </summary>
        public int SanmaTumozonTsumibou { get; set; } = 600;
        public int SanmaSeppanTsumibou { get; set; } = 200;
        public int SanmaPeiSeppanTsumibou { get; set; } = 200;
        /// <summary>
        /// Tensa, Kyoutaku and Honba describe the current hand only and are left out of the file,
        /// so Kyoutaku and Honba start at 0 after every load.
        /// </summary>
        [XmlIgnore]
        public int Tensa { get; set; } = 3900;
        [XmlIgnore]
        public int Kyoutaku { get; set; }
        [XmlIgnore]
        public int Honba { get; set; }
        /// <summary>
        /// Rebuilds a Color from the stored ARGB int, and the same pattern repeats for every style
        /// below. If a style property has been set to null, these calls throw
        /// NullReferenceException.
        /// </summary>
        public Color ToColorTacyaRonFore()
        {
            return Color.FromArgb(TacyaRon.ForeColor);
        }
        public Color ToColorTacyaRonBack()
        {
            return Color.FromArgb(TacyaRon.BackColor);
        }
        public Color ToColorCyokugekiRonFore()
        {
            return Color.FromArgb(CyokugekiRon.ForeColor);
        }
        public Color ToColorCyokugekiRonBack()
        {
            return Color.FromArgb(CyokugekiRon.BackColor);
        }
        public Color ToColorTumoFore()
        {
            return Color.FromArgb(Tumo.ForeColor);
        }
        public Color ToColorTumoBack()
        {
            return Color.FromArgb(Tumo.BackColor);
        }
        public Color ToColorOyakaburiFore()
        {
            return Color.FromArgb(Oyakaburi.ForeColor);
        }
        public Color ToColorOyakaburiBack()
        {
            return Color.FromArgb(Oyakaburi.BackColor);
        }
        public Color ToColorDoutenTacyaRonFore()
        {
            return Color.FromArgb(DoutenTacyaRon.ForeColor);
        }
        public Color ToColorDoutenTacyaRonBack()
        {
            return Color.FromArgb(DoutenTacyaRon.BackColor);
        }
        public Color ToColorDoutenCyokugekiFore()
        {
            return Color.FromArgb(DoutenCyokugeki.ForeColor);
        }
        public Color ToColorDoutenCyokugekiBack()
        {
            return Color.FromArgb(DoutenCyokugeki.BackColor);

        }

        /// <summary> XMLファイルに書き込む </summary>
        /// <param name="setting"> 設定情報 </param>
        public static void WriteObject(ISetting setting)
        {
            // The file always sits in the executable's folder, and WriteObject and ReadObject must
            // build the same path.
            string file = Application.StartupPath + "\\config.xml";

            // Writes UTF-8 without a byte-order mark, matching the encoding ReadObject opens the
            // file with.
            var encoding = new UTF8Encoding(false);
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Registering an empty prefix for the empty namespace stops XmlSerializer from adding
            // the default xsi and xsd declarations to the root element.
            ns.Add(string.Empty, string.Empty);
            // The serializer is built for the concrete Setting type, so the ISetting passed in
            // must be a Setting at run time, or Serialize throws InvalidOperationException.
            XmlSerializer xmlserializer = new XmlSerializer(typeof(Setting));
            // Passing append as false overwrites any existing config.xml instead of adding to it.
            StreamWriter sw = new StreamWriter(file, false, encoding);

            xmlserializer.Serialize(sw, setting, ns);
            sw.Close();
        }
        /// <summary> XMLファイルから読み込む </summary>
        /// <returns></returns>
        public static ISetting ReadObject()
        {
            string file = Application.StartupPath + "\\config.xml";

            // When there is no file yet, as on a first run, the defaults from the property
            // initializers are used.
            if (File.Exists(file))
            {
                XmlSerializer xmlserializer = new XmlSerializer(typeof(Setting));
                StreamReader streamreader = new StreamReader(file, new UTF8Encoding(false));
                XmlReader reader = XmlReader.Create(streamreader);

                try
                {
                    // Elements missing from the file leave the initializer value in place, because
                    // the serializer only assigns the properties it finds.
                    object readData = xmlserializer.Deserialize(reader);
                    streamreader.Close();
                    reader.Close();
                    return (Setting)readData;
                }
                catch (InvalidOperationException)
                {
                    // XmlSerializer wraps unreadable or mismatched XML in
                    // InvalidOperationException. The user is told, a default Setting is returned,
                    // and the rejected file stays until the next WriteObject overwrites it. Other
                    // exceptions, such as I/O errors, are not caught and reach the caller.
                    MessageBox.Show("読み込めない設定ファイル(バージョンの違う設定等)が見つかった為、設定を初期化します", "インフォメーション");
                    streamreader.Close();
                    streamreader.Close();
                    return new Setting();
                }
            }
            else
            {
                return new Setting();
            }
        }
    }
}

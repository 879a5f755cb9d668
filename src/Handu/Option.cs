/*
 * Holds user preferences: a background image path, two sound paths and a font choice. They are
 * stored as XML in the application folder. LoadData falls back to a fresh Option with the
 * constructor defaults when the file can't be opened or parsed. SaveData turns any exception into
 * a false result. FontName maps the stored enum to a font family name, while the font sizes and
 * margin are fixed values that are not taken from the file.
 */
using System;
using System.IO;
using System.Xml.Serialization;
namespace Handu
{
    public class Option
    {
        /// <summary>
        /// Joined to Common.AppFolder by plain string concatenation.
        /// </summary>
        private static string DataFileName = "Handu.opt";

        //背景画像（"" の時は緑のマット）
        public string BackGround { get; set; }
        //効果音（"" の時は鳴らさない）
        public string SoundSelect { get; set; }
        public string SoundPickup { get; set; }
        //フォント
        public FontStyle Font { get; set; }

        /// <summary>
        /// 名前で保存されるので、名前を変えると保存したファイルが読めなくなる。
        /// </summary>
        public enum FontStyle
        {
            /// <summary>
            /// Value 0 is not a member; FontName's default branch covers it along with any other
            /// unlisted value.
            /// </summary>
            Gothic = 1,
            Mincho = 2,
            Kyokasho = 3,
            Meirio = 4,
        }

        // フォント名
        public string FontName
        {
            get
            {
                switch (this.Font)
                {
                    case FontStyle.Mincho:
                        return "ＭＳ 明朝";
                    case FontStyle.Kyokasho:
                        return "HG教科書体";
                    case FontStyle.Meirio:
                        return "メイリオ";
                    // Gothic and any value not listed above end up here.
                    default:
                        return "ＭＳ ゴシック";
                }
            }
        }

        // 文字の大きさ
        public float KanjiFontSize { get { return 36F; } }
        public float GuideFontSize { get { return 14.25F; } }
        public float HaiFontSize { get { return 18F; } }
        // 牌の左上からの文字の位置
        public int HaiFontMargin { get { return 5; } }

        /// <summary>
        /// XmlSerializer also runs this constructor before it applies the saved values, so any
        /// element missing from the file keeps these defaults.
        /// </summary>
        public Option()
        {
            this.BackGround = "";
            this.SoundSelect = Common.DataFolder + "sound1.wav";
            this.SoundPickup = Common.DataFolder + "sound2.wav";
            this.Font = FontStyle.Gothic;
        }

        /// <summary>
        /// オプションファイルがあるかどうかチェックする。
        /// </summary>
        /// <returns>存在する場合True</returns>
        public static bool IsDataFileExists()
        {
            return System.IO.File.Exists(Common.AppFolder + DataFileName);
        }

        public static bool SaveData(Option data)
        {
            //XMLシリアル化オブジェクトを作成
            XmlSerializer ds = new XmlSerializer(typeof(Option));
            try
            {
                // FileMode.Create replaces an existing file; an exception while opening or
                // serializing becomes a false result.
                using (FileStream fs = new FileStream(Common.AppFolder + DataFileName, FileMode.Create, FileAccess.Write))
                {
                    ds.Serialize(fs, data);
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public static Option LoadData()
        {
            //XMLシリアル化オブジェクトを作成
            XmlSerializer ds = new XmlSerializer(typeof(Option));

            Option op;
            try
            {
                // A missing file, a file that can't be opened or XML that doesn't parse all lead
                // to the catch below.
                using (FileStream fs = new FileStream(Common.AppFolder + DataFileName, FileMode.Open, FileAccess.Read))
                {
                    op = (Option)ds.Deserialize(fs);
                }
            }
            catch (Exception)
            {
                // 読めない時は初期値
                op = new Option();
            }

            return op;
        }
    }
}

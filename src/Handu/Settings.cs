/*
 * Holds the chosen dictionary, stage and game options, and stores them as XML in Handu.set under
 * the application folder. New instances start with built-in defaults, and LoadData falls back to
 * these when the file is missing or cannot be read, so callers always get an object back. SaveData
 * writes the whole object after resetting LoadFlg.
 */
using System;
using System.IO;
using System.Xml.Serialization;
namespace Handu
{
    public class Settings
    {
        /// <summary>
        /// Every file operation here joins this name with Common.AppFolder.
        /// </summary>
        private static string DataFileName = "Handu.set";

        //ファイル
        public string DicFileName { get; set; }
        //辞書
        public int DicID { get; set; }
        public string DicName { get; set; }
        //ステージ
        public string StageFileName { get; set; }
        public int StageID { get; set; }
        public string StageName { get; set; }
        public int SameHaiCount { get; set; }

        //その他
        public bool LoadFlg { get; set; }
        public GameMode Mode { get; set; }
        public int SelectCount { get; set; }

        public enum GameMode
        {
            Kanji = 1,
            Yoji = 2,
        }

        /// <summary>
        /// XmlSerializer calls this constructor when loading, so any property missing from the file
        /// keeps the default set here; Mode and SelectCount are not set and start at 0.
        /// </summary>
        public Settings()
        {
            //ファイル
            this.DicID = 1;
            this.DicFileName = Common.DataFolder + "k10.dic";
            this.DicName = "10級（小1）";
            //ステージ
            this.StageID = 5;
            this.StageFileName = Common.DataFolder + "kame.sta";
            this.StageName = "亀";
            this.SameHaiCount = 4;
            //その他
            this.LoadFlg = false;

        }

        /// <summary>
        /// 設定ファイルがあるかどうかチェックする。
        /// </summary>
        /// <returns>存在する場合True</returns>
        public static bool IsDataFileExists()
        {
            return System.IO.File.Exists(Common.AppFolder + DataFileName);
        }


        public static void DeleteDataFile()
        {
            // File.Delete does nothing when the file does not exist.
            System.IO.File.Delete(Common.AppFolder + DataFileName);
        }



        public static bool SaveData(Settings data)
        {
            //XMLシリアル化オブジェクトを作成
            XmlSerializer ds = new XmlSerializer(typeof(Settings));
            // This also changes the caller's object, and every saved file stores LoadFlg as false.
            data.LoadFlg = false;
            try
            {
                // FileMode.Create replaces any earlier file, and any failure, including a
                // serialization error, is reported only as false.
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


        public static Settings LoadData()
        {
            //XMLシリアル化オブジェクトを作成
            XmlSerializer ds = new XmlSerializer(typeof(Settings));

            Settings st = new Settings();
            try
            {
                using (FileStream fs = new FileStream(Common.AppFolder + DataFileName, FileMode.Open, FileAccess.Read))
                {
                    st = (Settings)ds.Deserialize(fs);

                }

            }
            catch (Exception)
            {
                // A missing, locked or malformed file all yield a fresh default object rather than
                // an error.
                st = new Settings();
            }

            return st;
        }
    }
}

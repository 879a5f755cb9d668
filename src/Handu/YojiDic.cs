/*
 * Loads four-character idioms, each with a reading and a meaning, from a comma-separated file in
 * code page 932. It serves them by position or by exact match. ReadFromCsv clears the list first
 * and stops at the first row that YojiRecord rejects, reporting that row's line number. On such a
 * failure the rows read before it stay in the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic.FileIO;
namespace Handu
{

    public class YojiDic
    {
        private List<YojiRecord> ylist = new List<YojiRecord>();

        public YojiDic()
        {
            ylist.Clear();
        }


        public int Count
        {
            get
            {
                return ylist.Count;
            }
        }

        public bool ReadFromCsv(string FileName, out string DetailMessage)
        {
            ylist.Clear();
            try
            {
                // 文字コードは Shift-JIS（コードページ 932）
                using (TextFieldParser parser = new TextFieldParser(FileName, Encoding.GetEncoding(932)))
                {
                    parser.Delimiters = new string[] { "," };
                    while (!parser.EndOfData)
                    {
                        // 行番号
                        long lineNo = parser.LineNumber;
                        // 読み込んだデータ
                        string[] columns = parser.ReadFields();

                        // A row with fewer than three fields, or whose first field is not exactly
                        // four characters, yields an empty Word; "二,二" is rejected for having two
                        // fields.
                        YojiRecord record = new YojiRecord(columns);
                        // 四字熟語、読み、意味がそろっていない行があれば、読み込みを中止する
                        if (record.Word == "")
                        {
                            DetailMessage = "データが不足しています。（" + lineNo + "行目）";
                            return false;
                        }


                        ylist.Add(record);

                    }
                }
            }
            catch (Exception ex)
            {
                DetailMessage = ex.ToString();
                return false;
            }
            DetailMessage = "";
            return true;
        }

        public YojiRecord GetAt(int index)
        {
            // An index outside 0 to Count - 1 throws.
            return ylist.ElementAt(index);
        }

        // 四字熟語を探す（ない時は null）
        public YojiRecord Search(string word)
        {
            // Uses ordinal string equality and returns the first record whose Word equals word, or
            // null when there is none.
            return ylist.Find(r => r.Word == word);
        }

        public class YojiRecord
        {
            public string Word { get; private set; }
            public string Yomi { get; private set; }
            public string Description { get; private set; }

            /// <summary>
            /// Fields after the third are ignored.
            /// </summary>
            public YojiRecord(string[] data)
            {
                // 4 文字の熟語、読み、意味の 3 項目がそろっているときだけ有効
                if (data.Length >= 3 && data[0].Length == 4)
                {
                    Word = data[0];
                    Yomi = data[1];
                    Description = data[2];
                }
                else
                {
                    Word = "";
                    Yomi = "";
                    Description = "";
                }
            }
        }

    }

}

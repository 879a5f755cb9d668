/*
 * Loads a kanji list from a comma-separated file in code page 932 into an in-memory list of
 * records, one record per row, and gives access to the count and to each record by index.
 * ReadFromCsv must run before Count or GetAt return anything. Each call replaces the previous
 * contents, and a failed load keeps whatever rows were read before the failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic.FileIO;
namespace Handu
{

    public class KanjiDic
    {
        /// <summary>
        /// Filled only by ReadFromCsv; its order is the file's row order, which GetAt indexes.
        /// </summary>
        private List<KanjiRecord> klist = new List<KanjiRecord>();

        public KanjiDic()
        {
            klist.Clear();
        }


        public int Count
        {
            get
            {
                return klist.Count;
            }
        }

        /// <summary>
        /// Returns true with an empty DetailMessage when every row yields a kanji; otherwise it
        /// stops at the first bad row and returns false with a message.
        /// </summary>
        public bool ReadFromCsv(string FileName, out string DetailMessage)
        {
            klist.Clear();
            try
            {
                using (TextFieldParser parser = new TextFieldParser(FileName, Encoding.GetEncoding(932)))
                {
                    parser.Delimiters = new string[] { "," };
                    while (!parser.EndOfData)
                    {
                        // 行番号
                        long lineNo = parser.LineNumber;
                        // 読み込んだデータ
                        string[] columns = parser.ReadFields();

                        // A row with neither exactly 1 nor at least 6 fields gets an empty Kanji,
                        // so a three-field row fails with its own line number; an empty first
                        // field makes Substring throw instead, which lands in the catch below.
                        KanjiRecord record = new KanjiRecord(columns);
                        if (record.Kanji == "")
                        {
                            DetailMessage = "データが不足しています。（" + lineNo + "行目）";
                            return false;
                        }


                        klist.Add(record);

                    }
                }
            }
            catch (Exception ex)
            {

                // Any exception, such as a missing file or an empty first field, is reported as
                // its full text.
                DetailMessage = ex.ToString();
                return false;
            }
            DetailMessage = "";
            return true;
        }

        /// <summary>
        /// Index must run from 0 to Count - 1; anything else throws.
        /// </summary>
        public KanjiRecord GetAt(int index)
        {
            return klist.ElementAt(index);
        }

        public class KanjiRecord
        {



            public string Kanji { get; private set; }
            public string Bushu { get; private set; }
            public int Kakusuu { get; private set; }
            public string OnYomi { get; private set; }
            public string KunYomi { get; private set; }
            public string Example { get; private set; }



            public KanjiRecord()
            {
            }

            /// <summary>
            /// Only the first character of the first field is kept, so "AB" gives "A"; fields
            /// beyond the sixth are ignored.
            /// </summary>
            public KanjiRecord(string[] data)
            {

                if (data.Length >= 6)
                {
                    Kanji = data[0].Substring(0, 1);
                    Bushu = data[1];
                    try
                    {
                        // A non-numeric stroke count such as "abc" becomes 0, but a number too
                        // large for int raises an overflow that this catch does not take.
                        Kakusuu = int.Parse(data[2]);
                    }
                    catch (System.FormatException)
                    {
                        Kakusuu = 0;
                    }
                    OnYomi = data[3];
                    KunYomi = data[4];
                    Example = data[5];

                }
                else if (data.Length == 1)
                {
                    // A single-field row is a bare kanji, with every other property blank and a
                    // stroke count of 0.
                    Kanji = data[0].Substring(0, 1);
                    Bushu = "";
                    Kakusuu = 0;
                    OnYomi = "";
                    KunYomi = "";
                    Example = "";
                }
                else
                {
                    // An empty Kanji is the signal ReadFromCsv checks to reject the row.
                    Kanji = "";
                    Bushu = "";
                    Kakusuu = 0;
                    OnYomi = "";
                    KunYomi = "";
                    Example = "";
                }



            }



        }

    }

}

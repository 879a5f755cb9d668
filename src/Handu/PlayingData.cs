/*
 * Holds the state of one deal and applies its rules. NewGame reads a stage file, checks that the
 * tile count fits the group size and the dictionary, and assigns shuffled characters.
 * SelectionCheck and CombinationCheck judge clicks, and AfterPickUp, Undo, Redo and Reset move
 * tiles between statuses through History and the HistoryIndex cursor. Selection and History store
 * indices into HaiList, so its order must not change after a deal; that order also lets the last
 * hit count as topmost. Setting must be assigned before NewGame or SelectionCheck runs, and Save
 * and Load do not carry it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Handu
{
    /// <summary>
    /// 対戦中のデータ
    /// </summary>
    public class PlayingData
    {
        private static string DataFileName = "Handu.sav";

        // 牌を選んだ結果
        public enum SelectionCheckResult
        {
            Nothing,        // 何もない
            Duplicate,      // 選択済みの牌
            NotPickable,    // 取れない牌
            Continue,       // 組み合わせの途中
            Complete,       // 組み合わせがそろった
        }

        // 組み合わせを確かめた結果
        public enum CombinationCheckResult
        {
            KanjiOK,
            KanjiNG,
            YojiOK,
            YojiNG,
        }

        // 対戦中かどうか
        public bool Playing { get; set; }
        // 残り牌数
        public int HaiCount { get; set; }
        // 牌（下の層から描く順）
        public List<KanjiHai> HaiList { get; set; }
        // 選択中の牌（HaiList の番号、選んだ順）
        public List<int> Selection { get; set; }
        // 取った牌（1手ごとに HaiList の番号）
        public List<int[]> History { get; set; }
        // 次の手を入れる History の位置（Undo すると減る）
        public int HistoryIndex { get; set; }
        // レベル設定（frmMain.LoadDic が設定する。保存は Settings で行う）
        [XmlIgnore]
        public Settings Setting { get; set; }

        /// <summary>
        /// A new instance is not playing and has empty lists; NewGame fills HaiList and calls
        /// Reset.
        /// </summary>
        public PlayingData()
        {
            this.HaiList = new List<KanjiHai>();
            this.Selection = new List<int>();
            this.History = new List<int[]>();
            this.Playing = false;
        }

        /// <summary>
        /// ステージを読み込み、辞書から選んだ漢字（四字熟語）を配る。
        /// </summary>
        public bool NewGame(ref KanjiDic KDic, ref YojiDic YDic, out string ErrorDescription, out string ExceptionMessage)
        {
            bool yoji = (Setting.Mode == Settings.GameMode.Yoji);
            List<KanjiHai> list = new List<KanjiHai>();

            // ステージファイルの読み込み（1 行 1 牌、X,Y,層）
            try
            {
                foreach (string line in File.ReadAllLines(Setting.StageFileName))
                {
                    // Blank lines are skipped; a line with fewer than three fields or a
                    // non-integer value throws, and that is reported as a stage read failure.
                    if (line.Trim() == "") continue;
                    string[] fields = line.Split(',');
                    list.Add(new KanjiHai(int.Parse(fields[0]), int.Parse(fields[1]), int.Parse(fields[2])));
                }
            }
            catch (Exception ex)
            {
                ErrorDescription = "ステージファイルの読み込みに失敗しました。";
                ExceptionMessage = ex.ToString();
                return false;
            }

            // 1 組の牌数と、必要な組数
            int n = yoji ? 4 : Setting.SameHaiCount;
            int dicCount = yoji ? YDic.Count : KDic.Count;
            // Example: 144 tiles with n = 4 pass and need 36 entries; 145 tiles, or an empty
            // stage, fail here.
            if (list.Count == 0 || list.Count % n != 0)
            {
                ErrorDescription = "ステージファイルの牌数が正しくありません。";
                ExceptionMessage = "牌数（" + list.Count + "）が " + n + " の倍数ではありません。";
                return false;
            }
            int kinds = list.Count / n;
            if (dicCount < kinds)
            {
                ErrorDescription = "辞書データの数が足りません。";
                ExceptionMessage = "このステージには " + kinds + " 個必要ですが、辞書には " + dicCount + " 個しかありません。";
                return false;
            }

            // 辞書から選び、牌の置き場所をシャッフルする
            int[] picked = Common.MakeShuffledIndexArray(kinds, dicCount);
            int[] place = Common.MakeShuffledIndexArray(list.Count, list.Count);
            for (int i = 0; i < list.Count; i++)
            {
                // k / n picks the group and k % n the slot within it: with n = 4 and k = 9, the
                // tile joins group 2 and, in idiom mode, shows character 1 of that idiom.
                int k = place[i];
                list[i].DicIndex = picked[k / n];
                if (yoji)
                    list[i].Kanji = YDic.GetAt(list[i].DicIndex).Word.Substring(k % n, 1);
                else
                    list[i].Kanji = KDic.GetAt(list[i].DicIndex).Kanji;
            }

            // 下の層から順に並べる
            this.HaiList = list.OrderBy(h => h.Z).ThenBy(h => h.Y).ThenBy(h => h.X).ToList();
            // Reset derives HaiCount from HaiList and clears History, so it must run after HaiList
            // is replaced.
            this.Reset();
            this.Playing = true;

            ErrorDescription = "";
            ExceptionMessage = "";
            return true;
        }

        /// <summary>
        /// 座標の一番上の牌を選ぶ。
        /// </summary>
        public SelectionCheckResult SelectionCheck(int x, int y)
        {
            if (!Playing) return SelectionCheckResult.Nothing;

            // 上の層の牌ほど後ろにある
            int index = HaiList.FindLastIndex(h => h.Status != KanjiHai.HaiStatus.Removed && h.Contains(x, y));
            if (index < 0) return SelectionCheckResult.Nothing;
            // Clicking a tile that is already selected changes nothing.
            if (Selection.Contains(index)) return SelectionCheckResult.Duplicate;
            if (!IsFree(HaiList[index])) return SelectionCheckResult.NotPickable;

            HaiList[index].Status = KanjiHai.HaiStatus.Selected;
            Selection.Add(index);
            // Complete once Selection.Count reaches Setting.SelectCount; with SelectCount 2, the
            // second valid click completes.
            return (Selection.Count < Setting.SelectCount) ? SelectionCheckResult.Continue : SelectionCheckResult.Complete;
        }

        /// <summary>
        /// 選んだ牌の組み合わせを確かめる。word は選んだ順につないだ文字。
        /// </summary>
        public CombinationCheckResult CombinationCheck(ref YojiDic YDic, out int KDicIndex, out string word)
        {
            // The word follows click order, so clicking an idiom's characters in reverse builds a
            // reversed string that Search does not find.
            word = string.Concat(Selection.Select(i => HaiList[i].Kanji));
            KDicIndex = HaiList[Selection[0]].DicIndex;

            if (Setting.Mode == Settings.GameMode.Yoji)
            {
                return (YDic.Search(word) != null) ? CombinationCheckResult.YojiOK : CombinationCheckResult.YojiNG;
            }
            string first = HaiList[Selection[0]].Kanji;
            // In kanji mode, every selected tile must carry the first selected tile's character.
            return Selection.All(i => HaiList[i].Kanji == first) ? CombinationCheckResult.KanjiOK : CombinationCheckResult.KanjiNG;
        }

        public KanjiDic.KanjiRecord GetAt(KanjiDic KDic, int index)
        {
            return KDic.GetAt(index);
        }

        /// <summary>
        /// 選んだ牌を取る。牌がなくなったら true。
        /// </summary>
        public bool AfterPickUp()
        {
            // Undo で戻した手は捨てる
            History.RemoveRange(HistoryIndex, History.Count - HistoryIndex);
            History.Add(Selection.ToArray());
            HistoryIndex++;

            // Removed must be set before ResetHintAndSelection, which puts every tile that is not
            // removed back to Normal.
            foreach (int i in Selection) HaiList[i].Status = KanjiHai.HaiStatus.Removed;
            HaiCount -= Selection.Count;
            ResetHintAndSelection();

            if (HaiCount == 0) Playing = false;
            return (HaiCount == 0);
        }

        /// <summary>
        /// 取れる組み合わせがない時 true（対戦終了）。
        /// </summary>
        public bool CheckStuck(YojiDic YDic)
        {
            // A null result means no legal move remains; Playing is cleared, but HaiCount and
            // History stay as they are.
            int[] found = (Setting.Mode == Settings.GameMode.Yoji) ? FindYoji(YDic) : FindPair();
            if (found == null) Playing = false;
            return (found == null);
        }

        // 漢字ヒント
        public void Hint()
        {
            SetHint(FindPair());
        }

        // 四字熟語ヒント
        public void HintYoji(YojiDic YDic)
        {
            SetHint(FindYoji(YDic));
        }

        public void ResetHintAndSelection()
        {
            foreach (KanjiHai hai in HaiList)
            {
                // Clears both Selected and Hint marks and leaves Removed tiles alone.
                if (hai.Status != KanjiHai.HaiStatus.Removed) hai.Status = KanjiHai.HaiStatus.Normal;
            }
            Selection.Clear();
        }

        /// <summary>
        /// Unlike ResetHintAndSelection, only the selected tiles change, so Hint marks on other
        /// tiles stay.
        /// </summary>
        public void CancelSelection()
        {
            foreach (int i in Selection) HaiList[i].Status = KanjiHai.HaiStatus.Normal;
            Selection.Clear();
        }

        // 1手戻す
        public bool Undo()
        {
            // HistoryIndex counts the moves currently applied; at 0 there is nothing to undo.
            if (HistoryIndex <= 0) return false;
            ResetHintAndSelection();
            HistoryIndex--;
            // The cursor is decremented first because the move to undo sits just below it.
            foreach (int i in History[HistoryIndex]) HaiList[i].Status = KanjiHai.HaiStatus.Normal;
            HaiCount += History[HistoryIndex].Length;
            return true;
        }

        // 1手進める
        public bool Redo()
        {
            // Entries at or after the cursor exist only after an Undo; Redo reapplies the entry at
            // the cursor and then advances it.
            if (HistoryIndex >= History.Count) return false;
            ResetHintAndSelection();
            foreach (int i in History[HistoryIndex]) HaiList[i].Status = KanjiHai.HaiStatus.Removed;
            HaiCount -= History[HistoryIndex].Length;
            HistoryIndex++;
            return true;
        }

        // 同じ配牌で最初から
        public void Reset()
        {
            // Characters and positions are kept, so the same deal restarts; emptying History makes
            // redo impossible.
            foreach (KanjiHai hai in HaiList) hai.Status = KanjiHai.HaiStatus.Normal;
            Selection.Clear();
            History.Clear();
            HistoryIndex = 0;
            HaiCount = HaiList.Count;
        }

        /// <summary>
        /// 上の層の牌が重なっておらず、同じ層の左右どちらかが空いている牌は取れる。
        /// </summary>
        private bool IsFree(KanjiHai hai)
        {
            // Only tiles whose Y is within 1 of hai's count. Any higher-layer tile whose X is
            // within 1 covers hai. Same-layer tiles at exactly X - 2 and X + 2 are its side
            // neighbours, and hai is free unless both exist. Example with tiles at X 0, 2 and 4 in
            // one row and layer: 2 is blocked, while 0 and 4 are free.
            bool left = false, right = false;
            foreach (KanjiHai h in HaiList)
            {
                if (h == hai || h.Status == KanjiHai.HaiStatus.Removed || Math.Abs(h.Y - hai.Y) >= 2) continue;
                if (h.Z > hai.Z && Math.Abs(h.X - hai.X) < 2) return false;
                if (h.Z == hai.Z && h.X == hai.X - 2) left = true;
                if (h.Z == hai.Z && h.X == hai.X + 2) right = true;
            }
            return !(left && right);
        }

        // 取れる牌の番号
        private List<int> FreeIndexList()
        {
            // Collects the index of every tile that is not removed and that IsFree allows, in
            // HaiList order.
            List<int> free = new List<int>();
            for (int i = 0; i < HaiList.Count; i++)
            {
                if (HaiList[i].Status != KanjiHai.HaiStatus.Removed && IsFree(HaiList[i])) free.Add(i);
            }
            return free;
        }

        // 取れる同じ漢字の 2 枚（ない時は null）
        private int[] FindPair()
        {
            List<int> free = FreeIndexList();
            // Returns the first pair in index order, so the same board always gives the same hint.
            for (int a = 0; a < free.Count; a++)
            {
                for (int b = a + 1; b < free.Count; b++)
                {
                    if (HaiList[free[a]].Kanji == HaiList[free[b]].Kanji) return new int[] { free[a], free[b] };
                }
            }
            return null;
        }

        // 辞書の四字熟語になる取れる 4 枚（ない時は null）
        private int[] FindYoji(YojiDic YDic)
        {
            List<int> free = FreeIndexList();
            // Idioms are tried in dictionary order. For each character, the first free tile
            // showing it that is not already used is taken, so a repeated character needs two
            // different tiles.
            for (int d = 0; d < YDic.Count; d++)
            {
                List<int> found = new List<int>();
                foreach (char c in YDic.GetAt(d).Word)
                {
                    int pos = free.FindIndex(f => HaiList[f].Kanji == c.ToString() && !found.Contains(f));
                    if (pos < 0) break;
                    found.Add(free[pos]);
                }
                // Only a match of all four characters counts; a break leaves found shorter.
                if (found.Count == 4) return found.ToArray();
            }
            return null;
        }

        private void SetHint(int[] found)
        {
            // Any previous selection and hint are dropped even when nothing is found.
            ResetHintAndSelection();
            if (found == null) return;
            foreach (int i in found) HaiList[i].Status = KanjiHai.HaiStatus.Hint;
        }

        /// <summary>
        /// Unlike Option.SaveData, exceptions from file access or serialization reach the caller.
        /// </summary>
        public static void Save(PlayingData data)
        {
            //XMLシリアル化オブジェクトを作成
            XmlSerializer ds = new XmlSerializer(typeof(PlayingData));
            using (FileStream fs = new FileStream(Common.AppFolder + DataFileName, FileMode.Create, FileAccess.Write))
            {
                ds.Serialize(fs, data);
            }
        }

        /// <summary>
        /// Setting comes back null because it is marked XmlIgnore, so the caller must assign it
        /// before play continues.
        /// </summary>
        public static PlayingData Load()
        {
            //XMLシリアル化オブジェクトを作成
            XmlSerializer ds = new XmlSerializer(typeof(PlayingData));
            using (FileStream fs = new FileStream(Common.AppFolder + DataFileName, FileMode.Open, FileAccess.Read))
            {
                return (PlayingData)ds.Deserialize(fs);
            }
        }

        public static bool IsSaveDataFileExists()
        {
            return File.Exists(Common.AppFolder + DataFileName);
        }

        public static void DeleteSaveDataFile()
        {
            // File.Delete does not throw when the file does not exist.
            File.Delete(Common.AppFolder + DataFileName);
        }
    }
}

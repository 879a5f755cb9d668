/*
 * Checks the game rules of PlayingData and the idiom dictionary. Small boards are built from
 * "x,y,z,kanji" strings and driven through the same calls a click makes: SelectionCheck at a pixel
 * point, CombinationCheck, AfterPickUp, Undo/Redo, the hint and stuck checks, NewGame from
 * dictionary and stage files, and Save/Load. Dictionary and stage text is first written to temp
 * files in code page 932 (Shift_JIS). Tiles 2 grid units apart touch edge to edge, and tiles 4
 * apart leave a gap; this spacing decides which tiles count as free in each case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Handu.Tests
{
    // PlayingData と YojiDic の規則
    public class RuleTests
    {
        static string TempFile(string text)
        {
            string path = Path.GetTempFileName();
            // The kanji are stored as code page 932 bytes, the encoding the dictionary and stage
            // readers are given in these tests.
            File.WriteAllText(path, text, Encoding.GetEncoding(932));
            return path;
        }

        static YojiDic Yoji(string text)
        {
            YojiDic yd = new YojiDic();
            string detail;
            // Fails the test at once if the CSV is rejected, so callers always get a loaded
            // dictionary.
            Assert.True(yd.ReadFromCsv(TempFile(text), out detail));
            return yd;
        }

        // "x,y,z,漢字" の牌を並べた対戦中の盤面
        static PlayingData Board(int selectCount, params string[] tiles)
        {
            PlayingData pd = new PlayingData();
            // Four picks form an idiom and use the idiom mode; any other count plays the
            // kanji-matching mode.
            pd.Setting = new Settings { SelectCount = selectCount, Mode = selectCount == 4 ? Settings.GameMode.Yoji : Settings.GameMode.Kanji };
            foreach (string t in tiles)
            {
                string[] f = t.Split(',');
                pd.HaiList.Add(new KanjiHai(int.Parse(f[0]), int.Parse(f[1]), int.Parse(f[2])) { Kanji = f[3] });
            }
            // Reset runs only after every tile is added, and Playing is set after it, because
            // picks on a board with Playing false return Nothing (see the end of
            // FreeTilesAndSelection).
            pd.Reset();
            pd.Playing = true;
            return pd;
        }

        static PlayingData.SelectionCheckResult Pick(PlayingData pd, int index, int dx = 20)
        {
            // Clicks 25 pixels below the tile's top and dx pixels from its left, so dx chooses the
            // left or right part of a tile that another tile half covers.
            return pd.SelectionCheck(pd.HaiList[index].Left + dx, pd.HaiList[index].Top + 25);
        }

        [Fact]
        public void FreeTilesAndSelection()
        {
            // 0-1-2 が横に並び、3 は 4 に半分ずれて重なっている
            PlayingData pd = Board(2, "0,0,0,一", "2,0,0,二", "4,0,0,三", "10,0,0,四", "11,0,1,五");
            // Tile 1 at x=2 touches tile 0 on its left and tile 2 on its right, so it is not free;
            // tile 0 at the row's end is.
            Assert.Equal(PlayingData.SelectionCheckResult.NotPickable, Pick(pd, 1));
            // dx=5 hits the left part of tile 3 that tile 4 does not cover, yet tile 3 lies under
            // tile 4 and cannot be taken.
            Assert.Equal(PlayingData.SelectionCheckResult.NotPickable, Pick(pd, 3, 5));
            Assert.Equal(PlayingData.SelectionCheckResult.Nothing, pd.SelectionCheck(5, 300));

            // 重なった所では上の牌を選ぶ、もう一度押しても同じ
            Assert.Equal(PlayingData.SelectionCheckResult.Continue, Pick(pd, 3, 35));
            // The click at dx=35 lands where tile 4 (z=1) lies over tile 3, so tile 4 is the one
            // selected.
            Assert.Equal(KanjiHai.HaiStatus.Selected, pd.HaiList[4].Status);
            Assert.Equal(PlayingData.SelectionCheckResult.Duplicate, Pick(pd, 4));
            // With SelectCount 2, the second distinct pick completes the selection.
            Assert.Equal(PlayingData.SelectionCheckResult.Complete, Pick(pd, 0));

            // 取った牌は隣をふさがない
            int index;
            string word;
            YojiDic yd = null;
            // 五 and 一 differ, so the pair is rejected; yd can stay null in kanji mode.
            Assert.Equal(PlayingData.CombinationCheckResult.KanjiNG, pd.CombinationCheck(ref yd, out index, out word));
            pd.ResetHintAndSelection();
            // Removing tile 0 frees the left side of tile 1, so tile 1 can now be picked.
            pd.HaiList[0].Status = KanjiHai.HaiStatus.Removed;
            Assert.Equal(PlayingData.SelectionCheckResult.Continue, Pick(pd, 1));

            pd.Playing = false;
            Assert.Equal(PlayingData.SelectionCheckResult.Nothing, Pick(pd, 2));
        }

        [Fact]
        public void IdiomIsReadInTheOrderPicked()
        {
            YojiDic yd = Yoji("一期一会,いちごいちえ,一生に一度の出会い。\r\n");
            PlayingData pd = Board(4, "0,0,0,一", "4,0,0,会", "8,0,0,期", "12,0,0,一");
            int index;
            string word;
            // Tiles 4 units apart leave gaps, so all four are free and can be picked in any order.
            foreach (int i in new[] { 0, 1, 2, 3 }) Pick(pd, i);
            Assert.Equal(PlayingData.CombinationCheckResult.YojiNG, pd.CombinationCheck(ref yd, out index, out word));
            // The word is built in pick order, not board order, and is passed back even when it is
            // rejected.
            Assert.Equal("一会期一", word);

            pd.ResetHintAndSelection();
            // Picking 3, 2, 0, 1 reads 一期一会, the dictionary entry.
            foreach (int i in new[] { 3, 2, 0, 1 }) Pick(pd, i);
            Assert.Equal(PlayingData.CombinationCheckResult.YojiOK, pd.CombinationCheck(ref yd, out index, out word));
            Assert.Equal("一期一会", yd.Search(word).Word);
            Assert.Null(yd.Search("一会期一"));
        }

        [Fact]
        public void IdiomHintAndStuck()
        {
            YojiDic yd = Yoji("一期一会,いちごいちえ,一生に一度の出会い。\r\n");
            PlayingData pd = Board(4, "0,0,0,一", "4,0,0,期", "8,0,0,一", "12,0,0,会", "16,0,0,会");
            pd.HintYoji(yd);
            // The four hints cover the idiom's four characters, so one of the two 会 tiles stays
            // unmarked.
            Assert.Equal(4, pd.HaiList.Count(h => h.Status == KanjiHai.HaiStatus.Hint));
            Assert.False(pd.CheckStuck(yd));

            // 「一」の 1 枚が「期」で囲まれて取れない
            pd = Board(4, "0,0,0,期", "2,0,0,一", "4,0,0,期", "8,0,0,一", "12,0,0,会");
            pd.HintYoji(yd);
            Assert.DoesNotContain(pd.HaiList, h => h.Status == KanjiHai.HaiStatus.Hint);
            Assert.True(pd.CheckStuck(yd));
            // A stuck result also ends play.
            Assert.False(pd.Playing);
        }

        [Fact]
        public void KanjiStuckWhenThePairIsStacked()
        {
            // The second 一 lies right on the first at z=1, so only one 一 is free, and 二 and 三 have
            // no partner; no pair can be taken.
            PlayingData pd = Board(2, "0,0,0,一", "0,0,1,一", "4,0,0,二", "8,0,0,三");
            Assert.True(pd.CheckStuck(null));
            // Here the two 一 sit apart, so both are free and still form a pair.
            pd = Board(2, "0,0,0,一", "4,0,1,一");
            Assert.False(pd.CheckStuck(null));
        }

        [Fact]
        public void UndoRedoAndANewMoveDropsTheRedo()
        {
            PlayingData pd = Board(2, "0,0,0,一", "4,0,0,一", "8,0,0,二", "12,0,0,二");
            Assert.False(pd.Undo());
            Pick(pd, 0); Pick(pd, 1); pd.AfterPickUp();
            Pick(pd, 2); Pick(pd, 3);
            // AfterPickUp returns true when the last pair is taken, and play stops.
            Assert.True(pd.AfterPickUp());
            Assert.False(pd.Playing);

            // Two undos bring back all four tiles, and one redo removes the first pair again.
            Assert.True(pd.Undo());
            Assert.True(pd.Undo());
            Assert.Equal(4, pd.HaiCount);
            Assert.True(pd.Redo());
            Assert.Equal(2, pd.HaiCount);
            Assert.Equal(KanjiHai.HaiStatus.Removed, pd.HaiList[1].Status);

            // Playing is set back by hand so that the next picks count.
            pd.Playing = true;
            Pick(pd, 2); Pick(pd, 3); pd.AfterPickUp();
            // A new move after an undo discards the redo entry: the history holds two moves again
            // and nothing is left to redo.
            Assert.Equal(2, pd.History.Count);
            Assert.False(pd.Redo());
            Assert.Equal(0, pd.HaiCount);
        }

        [Fact]
        public void NewGameDealsEachKanjiAndEachIdiomChar()
        {
            KanjiDic kd = new KanjiDic();
            string detail;
            Assert.True(kd.ReadFromCsv(TempFile("山\r\n川\r\n木\r\n空\r\n"), out detail));
            YojiDic yd = Yoji("一石二鳥,いっせきにちょう,一度に二つ得る。\r\n十人十色,じゅうにんといろ,人それぞれ。\r\n");
            PlayingData pd = new PlayingData();
            // Nine lines, one of them blank, give eight positions; the first line holds the only
            // z=1 tile.
            pd.Setting = new Settings { StageFileName = TempFile("0,0,1\r\n0,0,0\r\n2,0,0\r\n4,0,0\r\n6,0,0\r\n8,0,0\r\n\r\n6,2,0\r\n8,2,0\r\n"), SameHaiCount = 2, Mode = Settings.GameMode.Kanji };
            string desc, ex;

            Assert.True(pd.NewGame(ref kd, ref yd, out desc, out ex));
            Assert.True(pd.Playing);
            Assert.Equal(8, pd.HaiCount);
            // The z=1 tile, listed first in the file, ends up last in HaiList.
            Assert.Equal(1, pd.HaiList.Last().Z);
            // Eight tiles with SameHaiCount 2 need four kanji, each dealt twice, which uses the
            // whole four-entry dictionary.
            Assert.All(pd.HaiList.GroupBy(h => h.Kanji), g => Assert.Equal(2, g.Count()));
            Assert.Equal(4, pd.HaiList.Select(h => h.Kanji).Distinct().Count());
            Assert.All(pd.HaiList, h => Assert.Equal(kd.GetAt(h.DicIndex).Kanji, h.Kanji));

            pd.Setting.Mode = Settings.GameMode.Yoji;
            Assert.True(pd.NewGame(ref kd, ref yd, out desc, out ex));
            // In idiom mode the eight tiles carry the eight characters of the two idioms, in any
            // order.
            Assert.Equal(string.Concat("一石二鳥十人十色".OrderBy(c => c)), string.Concat(pd.HaiList.SelectMany(h => h.Kanji).OrderBy(c => c)));

            // 牌数が割り切れない、辞書が足りない、ファイルがない
            pd.Setting.Mode = Settings.GameMode.Kanji;
            pd.Setting.SameHaiCount = 3;
            // Eight tiles cannot be split into groups of 3.
            Assert.False(pd.NewGame(ref kd, ref yd, out desc, out ex));
            Assert.Equal("ステージファイルの牌数が正しくありません。", desc);
            pd.Setting.SameHaiCount = 1;
            // Groups of 1 need 8 different kanji, but the dictionary holds only 4.
            Assert.False(pd.NewGame(ref kd, ref yd, out desc, out ex));
            Assert.Equal("辞書データの数が足りません。", desc);
            pd.Setting.StageFileName = pd.Setting.StageFileName + ".none";
            Assert.False(pd.NewGame(ref kd, ref yd, out desc, out ex));
            Assert.Equal("ステージファイルの読み込みに失敗しました。", desc);
            // The exception text is passed out through ex.
            Assert.Contains("FileNotFoundException", ex);
        }

        [Fact]
        public void SaveAndLoadKeepTheBoard()
        {
            string folder = Common.AppFolder;
            // Save and Load use Common.AppFolder. It points at the temp folder for this test and
            // is restored in finally, so later tests see the original value.
            Common.AppFolder = Path.GetTempPath();
            try
            {
                PlayingData pd = Board(2, "0,0,0,一", "4,0,0,一", "8,0,0,二", "12,0,0,二");
                // One move and its undo keep the move in History for redo, with HistoryIndex back
                // at 0; the last pick stays a pending selection.
                Pick(pd, 0); Pick(pd, 1); pd.AfterPickUp(); pd.Undo(); Pick(pd, 2);
                PlayingData.Save(pd);
                PlayingData back = PlayingData.Load();
                Assert.True(back.Playing);
                Assert.Equal(4, back.HaiCount);
                Assert.Equal(0, back.HistoryIndex);
                Assert.Equal(new[] { 0, 1 }, back.History.Single());
                Assert.Equal(new[] { 2 }, back.Selection);
                // Each tile's kanji, status and position survive the round trip.
                Assert.Equal(pd.HaiList.Select(h => h.Kanji + h.Status + h.Left + h.Top), back.HaiList.Select(h => h.Kanji + h.Status + h.Left + h.Top));
                PlayingData.DeleteSaveDataFile();
                Assert.False(PlayingData.IsSaveDataFileExists());
            }
            finally
            {
                Common.AppFolder = folder;
            }
        }

        [Fact]
        public void IdiomDictionaryWithAShortLineFails()
        {
            YojiDic yd = new YojiDic();
            string detail;
            // The second line has two fields instead of three, and the error names that line.
            Assert.False(yd.ReadFromCsv(TempFile("一期一会,いちごいちえ,一生に一度の出会い。\r\n十人十色,じゅうにんといろ\r\n"), out detail));
            Assert.Equal("データが不足しています。（2行目）", detail);
        }
    }
}

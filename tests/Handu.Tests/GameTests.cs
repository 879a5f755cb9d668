/*
 * Drives frmMain through its menu handlers and tile clicks, then checks the window title, the
 * remaining-tile label, tile statuses and message texts. Helpers deal a chosen stage with a given
 * number of copies per kanji. Several tests overwrite tile characters after the deal to force a
 * pair, a mismatch, a stuck board or an idiom. Some tests write temporary stage or dictionary
 * files and delete them at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonModules;
using Xunit;

namespace Handu.Tests
{
    // プレイヤーが使う入口（メニュー、マウス、ダイアログ）から frmMain を動かす
    public class GameTests
    {
        /// <summary>
        /// The label shows a full-width space after a deal, undo or redo, and "残り：" right after a
        /// pickup, so the assertions use both forms.
        /// </summary>
        static string Count(frmMain m) { return Ui.Get<ToolStripStatusLabel>(m, "lblHaiCount").Text; }
        static PlayingData Data(frmMain m) { return Ui.Get<PlayingData>(m, "pdata"); }
        static Settings Level(frmMain m) { return Ui.Get<Settings>(m, "Setting"); }
        static List<string> Menu(frmMain m, string name, Action<Form> answer = null)
        {
            return Ui.Dialogs(() => Ui.Call(m, name, null, EventArgs.Empty), answer);
        }

        // ステージを選んで新しいゲーム
        static frmMain Deal(string stage, int same, string dic = "k10.dic")
        {
            frmMain m = Ui.Open();
            // A stage argument containing '/' is used as given; a bare name becomes a .sta file in
            // the data folder.
            Level(m).StageFileName = stage.Contains("/") ? stage : Common.DataFolder + stage + ".sta";
            Level(m).DicFileName = Common.DataFolder + dic;
            Level(m).SameHaiCount = same;
            Assert.Empty(Menu(m, "mnuNewGame_Click"));
            return m;
        }

        // ミニ（下の層 4x4 が 0～15 番、上の層 2x2 が 5, 6, 9, 10 番の真上）を配り、
        // 取れる 0 番と 3 番（上の段の両端）を同じ漢字にする
        static frmMain DealMini(out List<KanjiHai> h)
        {
            frmMain m = Deal("mini", 4);
            h = Data(m).HaiList;
            h[3].Kanji = h[0].Kanji;
            h[3].DicIndex = h[0].DicIndex;
            return m;
        }

        // 確認には「はい」、エラーの箱は閉じる
        static void YesAndClose(Form f)
        {
            if (f is FormErrorMessageBox) f.Close(); else Ui.Press(f, "Yes");
        }

        static string TempFile(string text)
        {
            string path = Path.GetTempFileName();
            // Written in code page 932, the encoding YojiDic reads.
            File.WriteAllText(path, text, Encoding.GetEncoding(932));
            return path;
        }

        [Fact]
        public void StartOpensMainWindowWithTileImages()
        {
            frmMain m = null;
            Assert.Empty(Ui.Dialogs(() => m = Ui.Open()));
            Assert.Equal("漢都", m.Text);
            // One image for each drawn status: normal, selected and hint.
            Assert.Equal(3, Ui.Get<List<Image>>(m, "HaiImgList").Count);
            Assert.False(Data(m).Playing);
            m.Dispose();
        }

        [Fact]
        public void NewGameDealsDefaultLevel()
        {
            frmMain m = Ui.Open();
            Assert.Empty(Menu(m, "mnuNewGame_Click"));
            Assert.Equal("漢都 - 10級（小1）・亀", m.Text);
            Assert.Equal("残り　144", Count(m));
            Assert.Equal(144, Data(m).HaiList.Count);
            // The default level deals 144 tiles, with each kanji appearing exactly four times.
            Assert.All(Data(m).HaiList.GroupBy(h => h.Kanji), g => Assert.Equal(4, g.Count()));
            m.Dispose();
        }

        [Fact]
        public void TakingKanjiPairsAndTheNgMessages()
        {
            List<KanjiHai> h;
            frmMain m = DealMini(out h);

            Assert.Empty(Ui.Dialogs(() => { Ui.Click(m, h[0]); Ui.Click(m, h[3]); }));
            KanjiDic.KanjiRecord kr = Ui.Get<KanjiDic>(m, "KDic").GetAt(h[0].DicIndex);
            Assert.Equal("[" + kr.Kanji + "] ", Ui.Get<Label>(m, "lblKanji").Text);
            Assert.StartsWith(kr.Bushu + "部 " + kr.Kakusuu + "画 ／ ", Ui.Get<Label>(m, "lblGuide").Text);
            Assert.EndsWith("\n" + kr.Example, Ui.Get<Label>(m, "lblGuide").Text);
            // Taking one pair leaves 20 - 2 = 18.
            Assert.Equal("残り：18", Count(m));
            Assert.Equal(KanjiHai.HaiStatus.Removed, h[3].Status);

            // 違う漢字
            h[12].Kanji = "一";
            h[15].Kanji = "二";
            Assert.Equal(new[] { "この組み合わせは取れません。" }, Ui.Dialogs(() => { Ui.Click(m, h[12]); Ui.Click(m, h[15]); }));
            Assert.Equal(KanjiHai.HaiStatus.Normal, h[12].Status);

            // 上に牌がある（右端の見えている所を押す）、左右がふさがっている
            Assert.Equal(new[] { "この牌は取れません。", "この牌は取れません。" }, Ui.Dialogs(() => { Ui.Click(m, h[10], dx: 38); Ui.Click(m, h[13]); }));

            // 右クリックで選択をやめる
            Ui.Click(m, h[12]);
            Assert.Equal(KanjiHai.HaiStatus.Selected, h[12].Status);
            Ui.Click(m, h[12], MouseButtons.Right);
            Assert.Equal(KanjiHai.HaiStatus.Normal, h[12].Status);
            m.Dispose();
        }

        [Fact]
        public void IdiomLevelFromTheLevelDialog()
        {
            frmMain m = Ui.Open();
            Level(m).DicID = 12;
            Level(m).StageID = 1;
            Assert.Single(Menu(m, "mnuLevel_Click", f => Ui.Press(f, "OK")));
            Assert.Equal("漢都 - 四字熟語1・ミニ", m.Text);
            Assert.Equal(Settings.GameMode.Yoji, Level(m).Mode);
            List<KanjiHai> h = Data(m).HaiList;
            // Idiom mode uses 4 tiles per entry, so the 20 tiles need 5 idioms.
            Assert.Equal(20, h.Count);

            // 左端の列（取れる 4 枚）に最初の熟語を並べる
            YojiDic.YojiRecord yr = Ui.Get<YojiDic>(m, "YDic").GetAt(h[0].DicIndex);
            // Tiles 0, 4, 8 and 12 form the bottom layer's left column; nothing lies to their left
            // or above them, so each one is free.
            List<KanjiHai> order = new[] { 0, 4, 8, 12 }.Select(i => h[i]).ToList();
            for (int i = 0; i < 4; i++) order[i].Kanji = yr.Word.Substring(i, 1);

            // 逆の順は辞書にない
            string reversed = string.Concat(yr.Word.Reverse());
            // Clicking from index 3 down builds the reversed word, because CombinationCheck joins
            // characters in click order.
            Assert.Equal(new[] { reversed + "は辞書にありません。" }, Ui.Dialogs(() => { for (int i = 3; i >= 0; i--) Ui.Click(m, order[i]); }));
            Assert.DoesNotContain(h, x => x.Status == KanjiHai.HaiStatus.Selected);

            Ui.Dialogs(() => order.ForEach(x => Ui.Click(m, x)));
            Assert.Equal("[" + yr.Word + "]" + yr.Yomi + "\n　" + yr.Description, Ui.Get<Label>(m, "lblGuide").Text);
            // Taking four tiles leaves 20 - 4 = 16.
            Assert.Equal("残り：16", Count(m));

            // 選択:の辞書とステージはデータフォルダの外でもそのフォルダから読む
            string dic = Path.GetTempFileName(), stage = Path.GetTempFileName();
            File.Copy(Common.DataFolder + "y2.dic", dic, true);
            File.Copy(Common.DataFolder + "kame.sta", stage, true);
            Level(m).DicID = Level(m).StageID = 0;
            Level(m).DicFileName = dic;
            Level(m).StageFileName = stage;
            // The level dialog gets OK; any other dialog gets Yes or is closed.
            Menu(m, "mnuLevel_Click", f => { if (f is frmLevel) Ui.Press(f, "OK"); else YesAndClose(f); });
            Assert.Equal("漢都 - " + Path.GetFileNameWithoutExtension(dic) + "・" + Path.GetFileNameWithoutExtension(stage), m.Text);
            Assert.Equal("残り　144", Count(m));
            m.Dispose();
            File.Delete(dic);
            File.Delete(stage);
        }

        [Fact]
        public void ClearAndStuck()
        {
            // 0 番の上に 3 番が重なり、1 番と 2 番は離れている
            string stage = TempFile("0,0,0\r\n4,0,0\r\n8,0,0\r\n0,0,1\r\n");
            frmMain m = Deal(stage, 2);
            List<KanjiHai> h = Data(m).HaiList;
            h[0].Kanji = h[3].Kanji = "一";
            h[1].Kanji = h[2].Kanji = "二";
            Assert.Equal(new[] { "残念、手詰まりです。" }, Ui.Dialogs(() => { Ui.Click(m, h[1]); Ui.Click(m, h[2]); }));
            Assert.False(Data(m).Playing);

            // 手詰まりの後の「最初から」は確認なしで同じ配牌に戻る
            Assert.Empty(Menu(m, "mnuReset_Click"));
            Assert.Equal("残り　4", Count(m));
            // Re-lettered so that taking 3 and 1 uncovers 0, and then 0 and 2 clear the board.
            h[0].Kanji = h[2].Kanji = "一";
            h[1].Kanji = h[3].Kanji = "二";
            List<string> seen = Ui.Dialogs(() => { Ui.Click(m, h[3]); Ui.Click(m, h[1]); Ui.Click(m, h[0]); Ui.Click(m, h[2]); });
            Assert.Equal(new[] { "クリアおめでとうございます。" }, seen);
            Assert.False(Data(m).Playing);
            Assert.False(PlayingData.IsSaveDataFileExists());
            m.Dispose();
            File.Delete(stage);
        }

        [Fact]
        public void HintShowsAFreePair()
        {
            frmMain m = Deal("kame", 4);
            Assert.Empty(Menu(m, "mnuHint_Click"));
            List<KanjiHai> hint = Data(m).HaiList.Where(x => x.Status == KanjiHai.HaiStatus.Hint).ToList();
            // FindPair marks exactly two tiles with the same character.
            Assert.Equal(2, hint.Count);
            Assert.Equal(hint[0].Kanji, hint[1].Kanji);
            List<string> seen = Ui.Dialogs(() => hint.ForEach(x => Ui.Click(m, x)));
            Assert.DoesNotContain(seen, s => s.StartsWith("この"));
            Assert.Equal("残り：142", Count(m));
            m.Dispose();
        }

        [Fact]
        public void UndoRedoAndRestart()
        {
            List<KanjiHai> h;
            frmMain m = DealMini(out h);
            List<string> deal = h.Select(x => x.Kanji).ToList();
            Ui.Dialogs(() => { Ui.Click(m, h[0]); Ui.Click(m, h[3]); });
            Assert.Equal("残り：18", Count(m));

            // Undo returns tiles 0 and 3 to Normal (18 back to 20); Redo removes them again.
            Assert.Empty(Menu(m, "mnuUndo_Click"));
            Assert.Equal("残り　20", Count(m));
            Assert.Equal(KanjiHai.HaiStatus.Normal, h[3].Status);
            Assert.Empty(Menu(m, "mnuRedo_Click"));
            Assert.Equal("残り　18", Count(m));
            Assert.Equal(KanjiHai.HaiStatus.Removed, h[0].Status);

            // 最初から：確認に「はい」で同じ配牌に戻る
            Assert.Single(Menu(m, "mnuReset_Click", f => Ui.Press(f, "Yes")));
            Assert.Equal("残り　20", Count(m));
            Assert.Equal(deal, h.Select(x => x.Kanji).ToList());
            Assert.All(h, x => Assert.Equal(KanjiHai.HaiStatus.Normal, x.Status));
            // Reset empties History, so there is nothing left to redo.
            Assert.Empty(Data(m).History);
            m.Dispose();
        }

        [Fact]
        public void OptionsDialogBackgroundAndFont()
        {
            frmMain m = Ui.Open();
            Option opt = Ui.Get<Option>(m, "Opt");
            PictureBox field = Ui.Get<PictureBox>(m, "pbxField");
            Assert.Single(Menu(m, "mnuOption_Click", f =>
            {
                Ui.Get<RadioButton>(f, "rdoBG3").Checked = true;
                Ui.Get<RadioButton>(f, "rdoFont2").Checked = true;
                Ui.Press(f, "OK");
            }));
            Assert.Equal(Common.DataFolder + "sakura.jpg", opt.BackGround);
            Assert.NotNull(field.BackgroundImage);
            Assert.Equal(Option.FontStyle.Mincho, opt.Font);
            // Compares with the name a Font built from FontName resolves to, because a missing
            // font family is replaced by another.
            Assert.Equal(new Font(opt.FontName, 1).Name, Ui.Get<Label>(m, "lblGuide").Font.Name);

            // 次に開くと今の選択に印が付いている、キャンセルでは変わらない
            bool current = false;
            Assert.Single(Menu(m, "mnuOption_Click", f =>
            {
                current = Ui.Get<RadioButton>(f, "rdoBG3").Checked && Ui.Get<RadioButton>(f, "rdoFont2").Checked;
                Ui.Get<RadioButton>(f, "rdoBG4").Checked = true;
                // Changes made before cancelling must not reach Opt.
                Ui.Press(f, "キャンセル");
            }));
            Assert.True(current);
            Assert.Equal(Common.DataFolder + "sakura.jpg", opt.BackGround);

            // 画像でない背景は緑のマットに戻る
            opt.BackGround = Common.DataFolder + "k10.dic";
            List<string> seen = Ui.Dialogs(() => Ui.Call(m, "SetBackgroundImage"));
            Assert.StartsWith("背景画像が読み込めませんでした。", seen.Single().Split('|').First(s => s.StartsWith("背景")));
            Assert.Equal("", opt.BackGround);
            Assert.Null(field.BackgroundImage);
            m.Dispose();
        }

        [Fact]
        public void QuitSavesAndTheNextStartResumes()
        {
            frmMain m = Deal("kame", 4);
            Menu(m, "mnuHint_Click");
            Ui.Dialogs(() => Data(m).HaiList.Where(x => x.Status == KanjiHai.HaiStatus.Hint).ToList().ForEach(x => Ui.Click(m, x)));
            Ui.Get<Option>(m, "Opt").Font = Option.FontStyle.Mincho;
            List<string> board = Data(m).HaiList.Select(x => x.Kanji + x.Status).ToList();

            // 閉じるボタン：1 回だけ保存して閉じる
            Assert.Empty(Ui.Dialogs(() => m.Close()));
            Assert.True(m.IsDisposed);
            Application.DoEvents();     // Application.Exit が送った WM_QUIT を受け取っておく
            Assert.True(File.Exists(Common.AppFolder + "Handu.set"));

            frmMain m2 = null;
            // Answering Yes to the resume question should restore the board, the level and the
            // options saved on close.
            Assert.Single(Ui.Dialogs(() => m2 = Ui.Open(false), f => Ui.Press(f, "Yes")));
            Assert.Equal("漢都 - 10級（小1）・亀", m2.Text);
            Assert.Equal("残り　142", Count(m2));
            Assert.Equal(board, Data(m2).HaiList.Select(x => x.Kanji + x.Status).ToList());
            Assert.Equal(Option.FontStyle.Mincho, Ui.Get<Option>(m2, "Opt").Font);

            // 終了メニュー、次の起動で「いいえ」なら中断データを消す
            Assert.Empty(Menu(m2, "mnuQuit_Click"));
            Assert.True(m2.IsDisposed);
            Application.DoEvents();
            frmMain m3 = null;
            // Answering No should delete the saved game and start without a board in play.
            Assert.Single(Ui.Dialogs(() => m3 = Ui.Open(false), f => Ui.Press(f, "No")));
            Assert.False(PlayingData.IsSaveDataFileExists());
            Assert.False(Data(m3).Playing);

            // 辞書が読めなくなった中断データは再開しない
            Menu(m3, "mnuNewGame_Click");
            // The level is changed after the deal, so the saved game points to a dictionary that
            // can't be read when play resumes.
            Level(m3).DicFileName = Common.DataFolder + "nothing.dic";
            Menu(m3, "mnuQuit_Click");
            Application.DoEvents();
            frmMain m4 = null;
            List<string> seen = Ui.Dialogs(() => m4 = Ui.Open(false), YesAndClose);
            Assert.Contains("中断データの読み込みに失敗しました。", seen.Last());
            Assert.False(Data(m4).Playing);
            m4.Dispose();
        }

        [Fact]
        public void HelpFileAndItsErrorBox()
        {
            frmMain m = Ui.Open();
            string help = Common.AppFolder + "HanduHelp.pdf";
            // Checks that the help file starts with the PDF signature before moving it aside.
            Assert.Equal("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(help), 0, 4));
            File.Move(help, help + ".bak");
            try
            {
                Assert.Contains("ヘルプファイルが表示できませんでした。", Menu(m, "mnuShowHelp_Click").Single());
            }
            finally
            {
                // The finally block restores the help file even when the assertion fails.
                File.Move(help + ".bak", help);
            }
            m.Dispose();
        }

        [Fact]
        public void AboutBoxShowsIconNameVersionAndUrl()
        {
            frmMain m = Ui.Open();
            Image icon = null;
            List<string> seen = Menu(m, "mnuAbout_Click", f =>
            {
                icon = Ui.Get<PictureBox>(f, "pbxIcon").Image;
                Ui.Press(f, "OK");
            });
            Assert.NotNull(icon);
            string[] texts = seen.Single().Split('|');
            Assert.Contains("漢都", texts);
            // The version text comes from the assembly version through FormAboutBox.
            Assert.Contains("バージョン 1.0.0.0", texts);
            Assert.Contains("http://gamesite.example/", texts);
            m.Dispose();
        }

        [Fact]
        public void BadFilesShowTheErrorBox()
        {
            string dic = TempFile("一,一,1,イチ,ひと,一月\r\n二,二\r\n");
            frmMain m = Deal("mini", 4);
            Level(m).DicFileName = dic;
            Level(m).LoadFlg = false;
            string seen = Menu(m, "mnuNewGame_Click", YesAndClose).Last();
            Assert.Contains("辞書データファイルのフォーマットエラーです。", seen);
            Assert.Contains("データが不足しています。（2行目）", seen);
            // 読み替えた辞書で前の盤面は続けない
            Assert.False(Data(m).Playing);
            // A failed dictionary read ends the game in progress and leaves no tiles.
            Assert.Empty(Data(m).HaiList);

            Level(m).DicFileName = Common.DataFolder + "k10.dic";
            // Used as a stage, this file's first field is not an integer, so NewGame reports a
            // stage read failure.
            Level(m).StageFileName = dic;
            Assert.Contains("ステージファイルの読み込みに失敗しました。", Menu(m, "mnuNewGame_Click").Single());
            Assert.False(Data(m).Playing);
            m.Dispose();
            File.Delete(dic);
        }

        [Fact]
        public void EveryLevelDealsItsStages()
        {
            // The kame stage's 144 tiles at 4 per entry need 36 kanji or idioms from each of these
            // dictionaries.
            foreach (string dic in new[] { "k10", "mahjong", "y1", "y2", "y3" })
            {
                frmMain m = Deal("kame", 4, dic + ".dic");
                Assert.Equal("残り　144", Count(m));
                m.Dispose();
            }
            // 玄武（288 枚）を 2 個ずつ配るには 144 字要る
            foreach (string dic in new[] { "k9", "k8", "k7", "k6", "k5", "k4", "k3", "k2", "kp1", "k1" })
            {
                // A dictionary with fewer than 144 entries would fail NewGame's dicCount < kinds
                // check.
                frmMain m = Deal("genbu", 2, dic + ".dic");
                Assert.Equal("残り　288", Count(m));
                m.Dispose();
            }
        }
    }
}

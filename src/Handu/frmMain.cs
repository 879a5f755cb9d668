/*
 * Runs the main game window, where tiles are matched into single kanji or four-character words.
 * The constructor resolves the program and data folders and loads the three tile images. Load then
 * reads options and level settings, and can resume a saved unfinished game. Menu handlers and
 * mouse clicks drive the shared PlayingData object (pdata) against the dictionaries KDic and YDic.
 * A left click runs SelectionCheck, then CombinationCheck, then AfterPickUp and CheckStuck, while
 * Paint draws every tile that is not removed. Setting.LoadFlg tells NewGame whether the dictionary
 * file must be read again before dealing. Quit saves any unfinished game, the settings and the
 * options before it exits.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Media;      // SoundPlayer を使用する。
using System.IO;         // ファイルを扱う。
using System.Diagnostics;   // Help ファイルの表示に使用する。

using Microsoft.VisualBasic.FileIO; // 辞書データを読むのに Microsoft.VisualBasic.FileIO.TextFieldParser を使用する。

using CommonModules;


namespace Handu
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Starts unset and is assigned in frmMain_Load, either from the saved file or as defaults;
        /// the paint, guide and sound code all read it.
        /// </summary>
        Option Opt;                     // オプション
        /// <summary>
        /// Holds the chosen dictionary and stage file names, the game mode, SelectCount and
        /// LoadFlg. It is replaced when the level dialog returns OK and saved on quit.
        /// </summary>
        Settings Setting;               // レベル設定
        /// <summary>
        /// Captured in frmMain_Load and restored in Quit, so any change to the current directory
        /// made while playing is undone before exit.
        /// </summary>
        string orgCurrentDirectory;     // 起動時のカレントディレクトリ

        /// <summary>
        /// Filled in the constructor in the order normal, selected, hint, because pbxField_Paint
        /// indexes it by the numeric tile status. If any file fails to load, the error is shown
        /// and the program ends, because the tiles cannot be drawn.
        /// </summary>
        List<Image> HaiImgList = new List<Image>();

        /// <summary>
        /// Filled by LoadDic only in kanji mode. It is read by pdata.NewGame and by GetAt when a
        /// pickup shows a kanji's details.
        /// </summary>
        KanjiDic KDic = new KanjiDic();   // 辞書データ
        /// <summary>
        /// Filled by LoadDic only in four-character mode. It is passed to NewGame, HintYoji,
        /// CombinationCheck and CheckStuck, and searched for the guide text.
        /// </summary>
        YojiDic YDic = new YojiDic();     // 辞書データ
        /// <summary>
        /// Replaced wholesale when a saved game is loaded or a resume fails, so code should always
        /// go through this field rather than keep its own reference.
        /// </summary>
        PlayingData pdata = new PlayingData();    // 対戦中のデータ

        /// <summary>
        /// Sets up the controls, fixes the folder paths in Common, and loads the tile images before
        /// any paint can index HaiImgList.
        /// </summary>
        public frmMain()
        {
            // Must run first, because the later image loading and event handling depend on the
            // controls it creates.
            InitializeComponent();

            // アプリケーションのフォルダを取得
            string strAppFolder = Path.GetDirectoryName( Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);

            // デバッグは無視するようにする。
            int index = strAppFolder.IndexOf(@"\Handu\bin\Debug");
            // When running from the Debug build folder, data is read from the sibling exe folder
            // instead. Common.AppFolder and DataFolder always end with a directory separator, so
            // later paths can be joined by plain concatenation.
            if (index >= 0) strAppFolder = strAppFolder.Substring(0, index) + "\\exe";
            // Example: a build folder of ...\Handu\bin\Debug becomes ...\exe, so AppFolder is
            // "...\exe\" and DataFolder is "...\exe\data\".
            Common.AppFolder  = strAppFolder + Path.DirectorySeparatorChar;
            Common.DataFolder = Common.AppFolder + "data" + Path.DirectorySeparatorChar;

            // 牌画像の読み込み
            try
            {
                // 牌　通常
                HaiImgList.Add(Image.FromFile(Common.DataFolder + "hai_n.png"));

                // 牌　選択
                HaiImgList.Add(Image.FromFile(Common.DataFolder + "hai_s.png"));

                // 牌　ヒント
                HaiImgList.Add(Image.FromFile(Common.DataFolder + "hai_h.png"));
            }
            catch (Exception ex)
            {
                // Shows the full exception text as detail, so the missing or unreadable image file
                // can be found.
                ErrorMessageBox.ShowMessageBox(
                    "牌画像の読み込みに失敗しました。",
                    "漢都 - エラー",
                    MessageBoxIcon.Error,
                    ex.ToString());
                // Ends the process with code 1 from inside the constructor, before the window is
                // shown.
                Environment.Exit(1);
            }
        }

        #region 起動、終了

        /// <summary>
        /// Restores options and level settings, offers to resume a saved game, and then sets the
        /// menu state and asks for the first paint.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // 現在のディレクトリを保存しておく
            orgCurrentDirectory = Directory.GetCurrentDirectory();

            // オプションの読み込み
            if (Option.IsDataFileExists())
            {
                // 設定ファイルがあるとき
                Opt = Option.LoadData();

                // 背景画像の読み込み
                SetBackgroundImage();
            }
            else
            {
                // 設定ファイルがないとき
                Opt = new Option();
            }

            // レベルの読み込み
            if (Settings.IsDataFileExists())
            {
                // A previous Setting is restored here, but the dictionary is not read yet; only
                // the resume path below or a later NewGame call loads it.
                Setting = Settings.LoadData();
            }
            else
            {
                // Fresh defaults keep LoadFlg unset, so the first NewGame call reads the
                // dictionary before dealing.
                Setting = new Settings();
            }

            // 対戦中
            pdata.Playing = false;

            // 保存されているデータの確認
            if (PlayingData.IsSaveDataFileExists())
            {
                // 保存していたゲームがある
                if (MessageBox.Show("前回の中断データがあります。再開しますか？",
                    "漢都 - 中断データ再開",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // 以前に保存したデータの読み込み
                    try
                    {
                        // 保存したデータの読み込み
                        pdata = PlayingData.Load();

                        // 辞書データの読み込み

                        Setting.LoadFlg = LoadDic();
                        // Resuming needs the dictionary for hints and lookups, so a failed load
                        // goes to the catch below, which discards the loaded game.
                        if (!Setting.LoadFlg) throw new InvalidDataException("辞書データが読み込めないので再開できません。");

                        // タイトル変更
                        this.Text = "漢都 - " +
                            System.IO.Path.GetFileNameWithoutExtension(Setting.DicName) + "・" +
                            System.IO.Path.GetFileNameWithoutExtension(Setting.StageName);

                        // 案内ラベル等を初期値に戻す
                        SetGuideControls();

                        // 残り牌数表示
                        lblHaiCount.Text = "残り　" + pdata.HaiCount.ToString();
                    }
                    catch (Exception ex)
                    {
                        // Covers failures from PlayingData.Load as well as dictionary failures,
                        // and shows the exception text as detail.
                        ErrorMessageBox.ShowMessageBox(
                            "中断データの読み込みに失敗しました。",
                            "エラー",
                            MessageBoxIcon.Error,
                            ex.ToString());
                        // 対戦中
                        pdata = new PlayingData();
                        // The half-restored game is dropped for an empty one that is not in play.
                        // The save file is not deleted here.
                        pdata.Playing = false;
                    }
                }
                else
                {
                    // 保存しているゲームがいらないとき
                    try
                    {
                        // Any exception from deleting the save file is swallowed, so startup goes
                        // on either way.
                        PlayingData.DeleteSaveDataFile();
                    }
                    catch
                    {
                    }
                }
            }

            // メニューの状態を設定する
            SetMenuEnabled();

            // 牌画像を描画。
            pbxField.Invalidate();
        }

        // 終了
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Quit の Application.Exit から呼ばれた時は、保存済みなのでそのまま閉じる
            if (e.CloseReason == CloseReason.ApplicationExitCall) return;
            // 抜ける、抜けないのリターン値の処理
            if (!Quit()) e.Cancel = true;
        }

        // 現在の状態でメニューの Enabled の状態を設定する。
        private void SetMenuEnabled()
        {
            // ゲーム中のみ有効
            mnuHint.Enabled = pdata.Playing;

            // 一手戻すは、ゲーム中かつ Undo可能な状態
            mnuUndo.Enabled = pdata.Playing && (pdata.HistoryIndex > 0);

            // 一手進めるは、ゲーム中かつ Redo可能な状態
            mnuRedo.Enabled = pdata.Playing && (pdata.History.Count != pdata.HistoryIndex);
        }

        #endregion

        #region ゲームメニュー

        // 新しいゲームメニュー
        private void mnuNewGame_Click(object sender, EventArgs e)
        {
            // ゲーム中に押したら警告
            if (pdata.Playing)
            {
                // The confirmation appears only while a game is in play; with no game running, a
                // new game starts at once.
                DialogResult Dr;

                Dr = MessageBox.Show("現在のゲームを終了して新しいゲームを始めますか？",
                    "確認",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                // Choosing No leaves pdata and the board as they were.
                if (Dr == System.Windows.Forms.DialogResult.No) return; // ゲーム続行
            }

            // 新しいゲーム開始
            NewGame();
        }

        // 最初からメニュー
        private void mnuReset_Click(object sender, EventArgs e)
        {
            // With no game in play there are two cases: no history means nothing has been dealt,
            // so a full NewGame is needed; otherwise the finished board is reset without asking.
            if (!pdata.Playing)
            {
                // An empty history means there is no previous deal to go back to, so a new deal is
                // made instead of a Reset.
                if (pdata.History.Count == 0)
                {
                    // dataを開始前に戻す
                    NewGame();
                    // NewGame has already refreshed the title, guide, menus and tile count, so the
                    // reset steps below are skipped.
                    return;
                }
            }
            else
            {
                // While a game is in play, the reset asks for confirmation before throwing away
                // progress.
                DialogResult Dr;

                Dr = MessageBox.Show("現在のゲームを最初からやり直しますか？",
                    "確認",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                // No keeps the current position, history and selection untouched.
                if (Dr == System.Windows.Forms.DialogResult.No) return; // ゲーム続行
            }

            // Set before Reset and SetMenuEnabled so that the hint and undo items come out enabled
            // for the restarted game.
            pdata.Playing = true;

            // dataを開始前に戻す
            pdata.Reset();

            // 案内ラベル等を初期値に戻す
            SetGuideControls();

            // 現在の状態でメニューのEnabledの設定をする。
            SetMenuEnabled();

            // 牌描画
            pbxField.Invalidate();

            //　残り牌数表示
            lblHaiCount.Text = "残り　" + pdata.HaiCount.ToString();
        }

        //　レベルメニュー
        private void mnuLevel_Click(object sender, EventArgs e)
        {
            // ゲーム中に押したら警告
            if (pdata.Playing)
            {
                // Same confirmation as New Game, because choosing a level always ends the current
                // game.
                DialogResult Dr;

                Dr = MessageBox.Show("現在のゲームを終了して新しいゲームを始めますか？",
                    "確認",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (Dr == System.Windows.Forms.DialogResult.No) return; // ゲーム続行
            }

            // The dialog receives the current Setting and hands back the changed one through the
            // same field.
            frmLevel fl = new frmLevel();

            // The dialog starts from the current choices.
            fl.setting = Setting;

            // レベル画面を出す
            if (fl.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Taken only on OK; Cancel leaves both Setting and the current game unchanged.
                Setting = fl.setting;

                // Clearing LoadFlg makes NewGame read the newly chosen dictionary instead of
                // reusing the loaded one.
                Setting.LoadFlg = false;

                // 新しいゲーム開始
                NewGame();
            }
        }

        //　ヒントメニュー
        private void mnuHint_Click(object sender, EventArgs e)
        {
            // The mode was set by LoadDic from the first dictionary row, so it picks the hint
            // routine that fits the loaded dictionary.
            if (Setting.Mode == Settings.GameMode.Kanji)
            {
                // 漢字ヒントメニュー
                pdata.Hint();
            }
            else
            {
                // 四字熟語ヒントメニュー
                pdata.HintYoji(YDic);
            }

            // 牌描画
            pbxField.Invalidate();
        }

        //　一手戻すメニュー
        private void mnuUndo_Click(object sender, EventArgs e)
        {
            // Undo reports whether a step was taken, and only then are the menus, board and count
            // refreshed.
            if (pdata.Undo())
            {
                // 現在の状態でメニューのEnabledの設定をする。
                SetMenuEnabled();

                // 牌描画
                pbxField.Invalidate();

                // 残り牌数表示
                lblHaiCount.Text = "残り　" + pdata.HaiCount.ToString();
            }
        }

        //　一手進めるメニュー
        private void mnuRedo_Click(object sender, EventArgs e)
        {
            // Mirrors Undo: menus, board and count change only when Redo actually moved forward.
            if (pdata.Redo())
            {
                // 現在の状態でメニューのEnabledの設定をする。
                SetMenuEnabled();

                // 牌描画
                pbxField.Invalidate();

                // 残り牌数表示
                lblHaiCount.Text = "残り　" + pdata.HaiCount.ToString();
            }
        }

        //　オプションメニュー
        private void mnuOption_Click(object sender, EventArgs e)
        {
            // オプションフォームを表示
            frmOption fo = new frmOption();
            // Copies the four option fields into the dialog's own object, so edits made in the
            // dialog touch Opt only when OK is returned.
            fo.opt.BackGround = Opt.BackGround;
            fo.opt.SoundSelect = Opt.SoundSelect;
            fo.opt.SoundPickup = Opt.SoundPickup;
            fo.opt.Font = Opt.Font;
            if (fo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Copied back only on OK, so Cancel keeps every option as it was.
                Opt.BackGround = fo.opt.BackGround;
                Opt.SoundSelect = fo.opt.SoundSelect;
                Opt.SoundPickup = fo.opt.SoundPickup;
                Opt.Font = fo.opt.Font;

                // 誘導文とか、、いったん初期化
                SetGuideControls();

                // 背景画像を変更する。
                SetBackgroundImage();

                // 背景画像変更を反映させる。再描画
                pbxField.Invalidate();
            }
        }

        //　終了メニュー
        private void mnuQuit_Click(object sender, EventArgs e)
        {
            // 終了処理
            Quit();
        }
        #endregion

        #region ヘルプメニュー

        //　ヘルプの表示メニュー
        private void mnuShowHelp_Click(object sender, EventArgs e)
        {
            // ヘルプファイルを表示
            try
            {
                // Opens the help PDF from the program folder, and any exception from starting it
                // is shown as a message instead of being thrown.
                System.Diagnostics.Process.Start(Common.AppFolder + "HanduHelp.pdf");
            }
            catch (Exception ex)
            {
                // Shows the exception text as detail; the game state is not changed.
                ErrorMessageBox.ShowMessageBox(
                    "ヘルプファイルが表示できませんでした。",
                    "エラー",
                    MessageBoxIcon.Error,
                    ex.ToString());
            }
        }

        //　バージョン情報メニュー
        private void mnuAbout_Click(object sender, EventArgs e)
        {
            // Shown modally with the program icon from the resources.
            FormAboutBox faBox = new FormAboutBox();
            faBox.AppIcon = Handu.Properties.Resources.HanduIcon;
            faBox.Url = "http://gamesite.example/";
            faBox.ShowDialog();
        }
        #endregion

        #region 自作の関数
        // 終了処理
        private bool Quit()
        {
            // ゲーム中の場合は、中断して保存しておく。
            if (pdata.Playing)
            {
                // Saving happens only for a game still in play; a finished or never-started board
                // is not written.
                try
                {
                    // If saving the unfinished game throws, the error is shown and quitting goes
                    // on: settings and options are still saved and Exit is called.
                    PlayingData.Save(pdata);
                }
                catch (Exception ex)
                {
                    // Shows the failure and goes on quitting, so the unsaved game is lost.
                    ErrorMessageBox.ShowMessageBox(
                        "中断データの保存に失敗しました。",
                        "エラー",
                        MessageBoxIcon.Error,
                        ex.ToString());
                }
            }

            // 設定情報を保存する
            Settings.SaveData(Setting);

            // オプションを保存する
            Option.SaveData(Opt);

            // カレントディレクトリを戻す。
            Directory.SetCurrentDirectory(orgCurrentDirectory);

            // 終了する。
            Application.Exit();

            // Application.Exit above raises FormClosing with ApplicationExitCall, which returns at
            // once, so Quit does not run a second time during the close.
            return true;    // 終了！
        }

        // オプション設定から背景画像を再描画する
        private void SetBackgroundImage()
        {
            // A non-empty path loads the image; otherwise any previous background is removed.
            if (Opt.BackGround != "")
            {
                // 背景画像の読み込み
                try
                {
                    // The file is opened read-only and the stream is closed when the using block
                    // ends.
                    using (FileStream fs = new FileStream(Opt.BackGround, FileMode.Open, FileAccess.Read))
                    {
                        // BackgroundImageLayout is Stretch, so the image fills the field whatever
                        // its size.
                        pbxField.BackgroundImage = Image.FromStream(fs);
                    }
                }
                catch (Exception ex)
                {
                    // The exception text is shown as detail so the bad image path can be seen.
                    ErrorMessageBox.ShowMessageBox(
                        "背景画像が読み込めませんでした。",
                        "エラー",
                        MessageBoxIcon.Error,
                        ex.ToString());
                    // Clearing the path means the failing file is not tried again, and the cleared
                    // value is what Quit saves.
                    Opt.BackGround = "";
                    // Removes any earlier background so the field does not show a stale picture.
                    pbxField.BackgroundImage = null;
                }
            }
            else
            {
                // An empty option path means no background at all.
                pbxField.BackgroundImage = null;
            }
        }

        // 辞書データの読み込み（戻り値＝正常時true）
        private bool LoadDic()
        {
            // 辞書データファイル名の確認
            if (Setting.DicFileName == "" || Setting.DicFileName == null) return false;

            // Filled by the dictionary reader when it rejects the file, and shown as the error
            // detail.
            string ErrorDescription;
            // Any exception while opening, parsing or reading the dictionary is caught below and
            // turned into a false return.
            try
            {
                // CSV ファイルを解析するParserを作る。
                using (TextFieldParser csvParser = new TextFieldParser(Setting.DicFileName, System.Text.Encoding.GetEncoding(932)))
                {
                    // 区切り文字はコンマ
                    csvParser.Delimiters = new string[] { "," };

                    // An empty file cannot say which mode to use, so it is rejected before any row
                    // is read.
                    if (csvParser.EndOfData)
                    {
                        // Reports the empty file with a fixed detail text.
                        ErrorMessageBox.ShowMessageBox(
                            "辞書データファイルのフォーマットエラーです。",
                            "エラー",
                            MessageBoxIcon.Error,
                            "データがありません。");
                        // Nothing has been loaded and Setting.Mode is unchanged.
                        return false;
                    }

                    //　詠み込み
                    string[] fields;

                    //　1行目のデータを読み込む
                    fields = csvParser.ReadFields();

                    // A first row with no fields cannot be measured, so it is rejected as a format
                    // error.
                    if (fields.Length == 0 )
                    {
                        // Reports the empty first row with a fixed detail text.
                        ErrorMessageBox.ShowMessageBox(
                            "辞書データファイルのフォーマットエラーです。",
                            "エラー",
                            MessageBoxIcon.Error,
                            "データがありません。（1行目）");
                        // Neither dictionary has been read at this point.
                        return false;
                    }

                    // 一文字とき、漢字モードに設定
                    if (fields[0].Length == 1)
                    {
                        // The length of the first row's first field chooses the mode: "漢" has
                        // length 1, so the game runs in kanji mode.
                        Setting.Mode = Settings.GameMode.Kanji;
                        // In kanji mode a combination is complete after two tiles are picked.
                        Setting.SelectCount = 2;
                        // The dictionary reader opens the file itself and reads every row; the
                        // parser above is only used to look at the first row.
                        if (!KDic.ReadFromCsv(Setting.DicFileName, out ErrorDescription))
                        {
                            // The reader's own description of the bad row is shown as detail.
                            ErrorMessageBox.ShowMessageBox(
                                "辞書データファイルのフォーマットエラーです。",
                                "エラー",
                                MessageBoxIcon.Error,
                                ErrorDescription);
                            // Mode and SelectCount have already changed even though the load
                            // failed.
                            return false;
                        }
                    }
                    else if (fields[0].Length == 4)
                    {
                        // 四文字の時、四字熟語モードに設定
                        Setting.Mode = Settings.GameMode.Yoji;
                        // A first field of length 4 means four-character words, so a combination
                        // needs four picked tiles.
                        Setting.SelectCount = 4;
                        // Reads the whole file into YDic, which later serves hints, combination
                        // checks and guide text.
                        if (!YDic.ReadFromCsv(Setting.DicFileName, out ErrorDescription))
                        {
                            // Shows the reader's description of the problem.
                            ErrorMessageBox.ShowMessageBox(
                                "辞書データファイルのフォーマットエラーです。",
                                "エラー",
                                MessageBoxIcon.Error,
                                ErrorDescription);
                            // Returns false so that NewGame or the resume in frmMain_Load stops.
                            return false;
                        }
                    }
                    else
                    {
                        // Example: a first field of length 2 or 3 matches neither mode and is
                        // rejected here.
                        ErrorMessageBox.ShowMessageBox(
                            "辞書データファイルのフォーマットエラーです。",
                            "エラー",
                            MessageBoxIcon.Error,
                            "単一の漢字でも四字熟語でもありません。（1行目）");
                        // Nothing is loaded and the mode is left unchanged.
                        return false;
                    }
                }

                // レベルをつくる。
                pdata.Setting = Setting;
            }
            catch (Exception ex)
            {
                // 辞書データの読み込みに失敗したなら、メッセージを抜ける。
                ErrorMessageBox.ShowMessageBox(
                    "辞書データファイルの読み込み時にエラーが発生しました。",
                    "エラー",
                    MessageBoxIcon.Error,
                    ex.ToString());
                // Any exception, including a missing file, ends here; pdata.Setting is not
                // updated.
                return false;
            }
            // Reached only after one dictionary was read and pdata.Setting was set.
            return true;
        }

        // 新しいゲーム
        private void NewGame()
        {
            // データファイル
            if (Setting.LoadFlg == false)
            {
                // 辞書を読み替えるので、前のゲームは終える（読み込みや配牌に失敗しても続けない）
                pdata.Playing = false;
                // Emptying the tile list and history before reading leaves a blank board if the
                // load fails.
                pdata.HaiList.Clear();
                // Reset runs after the list is cleared so that no old history refers to removed
                // tiles.
                pdata.Reset();
                // Repaints at once so the old tiles vanish while the dictionary is read.
                pbxField.Invalidate();

                // 辞書データファイルを読み込む。
                if (!LoadDic())
                {
                    //　もし、読み込みがだめなら
                    return;
                }

                // 辞書データの読み込み完了
                Setting.LoadFlg = true;
            }

            // ゲーム開始処理
            string ErrorDescription, ExceptionMessage;
            // NewGame takes both dictionaries by ref, but only the one matching Setting.Mode is
            // loaded. The save file is deleted only after a successful deal, so a failed deal
            // keeps the save file of any earlier unfinished game.
            if (!pdata.NewGame(ref KDic, ref YDic, out ErrorDescription, out ExceptionMessage))
            {
                // The description comes from pdata.NewGame and is shown as the message, with the
                // exception text as detail.
                ErrorMessageBox.ShowMessageBox(
                    ErrorDescription,
                    "エラー",
                    MessageBoxIcon.Error,
                    ExceptionMessage);
                // The title, guide and menus are left as they were, and no save file is deleted.
                return;
            }

            // タイトル変更
            this.Text = "漢都 - " +
                System.IO.Path.GetFileNameWithoutExtension(Setting.DicName) + "・" +
                System.IO.Path.GetFileNameWithoutExtension(Setting.StageName);

            // 案内ラベル等を初期値に戻す
            SetGuideControls();

            // 現在の状態でメニューのEnabledの設定をする。
            SetMenuEnabled();

            // 牌描画
            pbxField.Invalidate();

            // 残り牌数表示
            lblHaiCount.Text = "残り　" + pdata.HaiCount.ToString();

            // 以前に途中経過があったら、削除する
            PlayingData.DeleteSaveDataFile();
        }

        // 案内ラベル、案内漢字ラベルを初期値にする。
        private void SetGuideControls()
        {
            // Lays the two top labels out for the mode: kanji mode keeps the big kanji label on
            // the left, four-character mode gives the guide the full width.
            if (Setting.Mode == Settings.GameMode.Kanji)
            {
                // 漢字モードなら
                // "誘導漢字"表示
                lblKanji.Visible = true;

                // "誘導文"の表示位置設定
                lblGuide.Left = lblKanji.Width;
                // With the designer sizes the kanji label is 121 wide and the panel 680, so the
                // guide starts at 121 and is 680 - 121 = 559 wide.
                lblGuide.Width = pnlField.Width - lblGuide.Left;
            }
            else if (Setting.Mode == Settings.GameMode.Yoji)
            {
                // 四字熟語モードなら
                // "誘導漢字"画像を非表示
                lblKanji.Visible = false;

                // "誘導文"の表示位置設定
                lblGuide.Left = 0;
                // The guide spans the full panel width of 680 from x = 0.
                lblGuide.Width = pnlField.Width - lblGuide.Left;
            }

            // オプション設定からfontの状態を初期化（前のfontは解放する）
            Font oldKanjiFont = lblKanji.Font, oldGuideFont = lblGuide.Font;
            // New fonts come from the current options, so a changed font or size applies to both
            // labels.
            lblKanji.Font = new System.Drawing.Font(Opt.FontName, Opt.KanjiFontSize);
            lblGuide.Font = new System.Drawing.Font(Opt.FontName, Opt.GuideFontSize);
            // The old fonts are disposed only after the labels hold the new ones, so neither label
            // is left with a disposed font.
            oldKanjiFont.Dispose();
            oldGuideFont.Dispose();

            // 案内文を空にする。
            lblKanji.Text = "";
            // Emptied so that no word from an earlier game or an earlier pick stays on screen.
            lblGuide.Text = "";
        }

        //　PictureBox上でマウスボタンが押された
        private void pbxField_MouseDown(object sender, MouseEventArgs e)
        {
            // Left click picks tiles; right click, below, cancels the current selection.
            if (e.Button == MouseButtons.Left)
            {
                //　選択を確認する。
                PlayingData.SelectionCheckResult SelectionResult = pdata.SelectionCheck(e.X, e.Y);

                // 牌を再描画
                pbxField.Invalidate();

                // 漢字牌かどうかをcheck
                switch (SelectionResult)
                {
                    // The tile at the click cannot be picked, and the board was already repainted
                    // above.
                    case PlayingData.SelectionCheckResult.NotPickable: // 選択できない牌の時
                        // Modal warning; the selection state is whatever SelectionCheck left.
                        MessageBox.Show("この牌は取れません。", "NG", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;

                    // A click on empty space and a second click on an already picked tile both do
                    // nothing more.
                    case PlayingData.SelectionCheckResult.Nothing:     // 何もない時
                    case PlayingData.SelectionCheckResult.Duplicate:    // 同じ牌の時
                        // Nothing to play and no menu change.
                        break;

                    // More tiles are needed before the pick reaches SelectCount, so only the
                    // select sound plays.
                    case PlayingData.SelectionCheckResult.Continue:     // 組み合わせの途中
                        // Any failure to build or play the sound is swallowed, so a bad sound
                        // setting does not interrupt play.
                        try
                        {
                            // Play is asynchronous and the player is not kept after this block.
                            SoundPlayer Sound = new SoundPlayer(Opt.SoundSelect);
                            Sound.Play();
                        }
                        catch { }
                        break;

                    // Any other result means the pick has reached SelectCount tiles and must be
                    // checked as a combination.
                    default:     // 組み合わせOK
                        // 2文字、または4文字の組み合わせを確認する。
                        int KDicIndex;
                        string word;
                        // KDicIndex is used only for a kanji match and word only for the
                        // four-character paths.
                        PlayingData.CombinationCheckResult CombinationResult = pdata.CombinationCheck(ref YDic, out KDicIndex, out word);

                        switch (CombinationResult)
                        {
                            // The picked pair forms no kanji; the selection and hint marks are
                            // cleared so the player starts over.
                            case PlayingData.CombinationCheckResult.KanjiNG:
                                MessageBox.Show("この組み合わせは取れません。", "NG", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // Without this reset the rejected tiles would stay drawn as
                                // selected.
                                pdata.ResetHintAndSelection();
                                pbxField.Invalidate();
                                break;

                            // word holds the four picked characters, and the message names that
                            // word as not found in the dictionary.
                            case PlayingData.CombinationCheckResult.YojiNG:
                                MessageBox.Show(word + "は辞書にありません。", "NG", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // Clears the rejected pick, as in the kanji case.
                                pdata.ResetHintAndSelection();
                                pbxField.Invalidate();
                                break;

                            // A valid combination: play the pickup sound, show the entry, then
                            // remove the tiles.
                            default:
                                // 牌を取る音を鳴らす
                                try
                                {
                                    // Any failure to build or play the sound is ignored by the
                                    // catch below.
                                    SoundPlayer Sound = new SoundPlayer(Opt.SoundPickup);
                                    Sound.Play();
                                }
                                catch { }

                                // 内容表示
                                switch (CombinationResult)
                                {
                                    // Looks up the matched kanji and fills both labels.
                                    case PlayingData.CombinationCheckResult.KanjiOK:
                                        // KDicIndex comes from CombinationCheck and selects the
                                        // matched record.
                                        KanjiDic.KanjiRecord kr = pdata.GetAt(KDic, KDicIndex);
                                        lblKanji.Text = "[" + kr.Kanji + "] ";

                                        //　"誘導文"の作成
                                        string buff1 = "";
                                        // Radical and stroke count go on the first part, each only
                                        // if present: a radical "木" with 4 strokes gives "木部 4画".
                                        if (kr.Bushu != "") buff1 += kr.Bushu + "部 ";
                                        if (kr.Kakusuu > 0) buff1 += kr.Kakusuu.ToString() + "画";

                                        string buff2 = "";
                                        buff2 += kr.OnYomi;
                                        // The separator is added only when both readings are
                                        // present, so a single reading has no stray comma.
                                        if (kr.OnYomi != "" && kr.KunYomi != "") buff2 += "、";
                                        buff2 += kr.KunYomi;
                                        // Full-width brackets become half-width and each "*"
                                        // becomes "▼" before display.
                                        buff2 = buff2.Replace("（", "(").Replace("）", ")").Replace("*", "▼");

                                        string buff;
                                        // Example: first part "木部 4画" and second part "モク、き" give
                                        // "木部 4画 ／ モク、き"; if either part is empty, the other is
                                        // used alone.
                                        if (buff1 != "" && buff2 != "")
                                        {
                                            buff = buff1 + " ／ " + buff2;
                                        }
                                        else
                                        {
                                            buff = buff1 + buff2;
                                        }
                                        // The example text always goes on a second line, even when
                                        // it is empty.
                                        buff += "\n" + kr.Example;
                                        lblGuide.Text = buff;
                                        break;

                                    // Four-character match: the guide shows the word with its
                                    // reading, then its description on the next line.
                                    case PlayingData.CombinationCheckResult.YojiOK:


                                        // word is the four picked characters, which
                                        // CombinationCheck reported as OK.
                                        YojiDic.YojiRecord yr = YDic.Search(word);
                                        lblGuide.Text = "[" + yr.Word + "]" + yr.Yomi + "\n";
                                        lblGuide.Text += "　" + yr.Description;
                                        break;
                                }

                                // 牌を消す
                                bool ClearFlg = pdata.AfterPickUp();

                                // 牌数表示を残り牌数に変更
                                lblHaiCount.Text = "残り：" + pdata.HaiCount.ToString();

                                // クリア？手詰まり？
                                if (ClearFlg)
                                {
                                    // On a cleared board the save file is deleted, so the next
                                    // start does not offer to resume.
                                    MessageBox.Show("クリアおめでとうございます。", "遖",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                                    // Removes any save file once the board has been cleared.
                                    PlayingData.DeleteSaveDataFile();
                                }
                                else
                                {
                                    // 手詰まりチェック
                                    if (pdata.CheckStuck(YDic))
                                    {
                                        // The stuck check runs only when the board is not cleared,
                                        // and it only informs the player; undo and reset stay
                                        // available.
                                        MessageBox.Show("残念、手詰まりです。", "手詰まり",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }

                                // 牌を再描画
                                pbxField.Invalidate();

                                // 現在の状態でメニューのEnabledの設定をする。
                                SetMenuEnabled();
                                // The board and menus are refreshed after either message so undo
                                // and redo reflect the new history.
                                break;
                        }
                        // Closes the outer default case after the combination handling.
                        break;
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // 選択をキャンセルする。
                pdata.CancelSelection();

                // 牌を再描画
                pbxField.Invalidate();
            }
        }

        // 牌の上に、誘導文と誘導文を表示する。
        private void PutDescription(PlayingData.CombinationCheckResult CheckResult, string word, int KDicIndex)
        {
            // Builds the same guide text as the pickup branch of pbxField_MouseDown, given the
            // check result, the picked word and the kanji index.
            switch (CheckResult)
            {
                case PlayingData.CombinationCheckResult.KanjiOK:
                    // KDicIndex selects the matched kanji record.
                    KanjiDic.KanjiRecord kr = pdata.GetAt(KDic, KDicIndex);

                    lblKanji.Text = "[" + kr.Kanji + "] ";

                    //　"誘導文"の作成
                    string buff1 = "";
                    // Radical and stroke count are added only when present.
                    if (kr.Bushu != "") buff1 += kr.Bushu + "部 ";
                    if (kr.Kakusuu > 0) buff1 += kr.Kakusuu.ToString() + "画";

                    string buff2 = "";
                    buff2 += kr.OnYomi;
                    // The separator is placed only between two non-empty readings.
                    if (kr.OnYomi != "" && kr.KunYomi != "") buff2 += "、";
                    buff2 += kr.KunYomi;
                    // Normalizes the brackets and marks "*" as "▼".
                    buff2 = buff2.Replace("（", "(").Replace("）", ")").Replace("*", "▼");
                    
                    string buff;
                    // The slash joins the two parts only when both are present.
                    if (buff1 != "" && buff2 != "")
                    {
                        buff = buff1 + " ／ " + buff2;
                    }
                    else
                    {
                        buff = buff1 + buff2;
                    }
                    // The example is placed on a second line.
                    buff += "\n" + kr.Example;
                    lblGuide.Text = buff;
                    break;

                // Same layout as the four-character pickup text.
                case PlayingData.CombinationCheckResult.YojiOK:
                    // "誘導文"の作成
                    YojiDic.YojiRecord yr = YDic.Search(word);

                    // The first line is the bracketed word followed by its reading.
                    lblGuide.Text = "[" + yr.Word + "]" + yr.Yomi + "\n";
                    lblGuide.Text += "　" + yr.Description;
                    break;
            }
        }

        // formの上でマウスのボタンが押された
        private void frmMain_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click on the form outside the field also cancels the selection, matching the
            // right click on the field.
            if (e.Button == MouseButtons.Right)
            {
                // 選択をキャンセルする。
                pdata.CancelSelection();

                // 牌を再描画
                pbxField.Invalidate();
            }
        }

        // 牌を再描画
        private void pbxField_Paint(object sender, PaintEventArgs e)
        {
            // A font and a brush are created for every tile on each paint and disposed after it.
            foreach (KanjiHai hai in pdata.HaiList)
            {
                // Removed tiles are neither drawn nor able to index HaiImgList.
                if (hai.Status != KanjiHai.HaiStatus.Removed)
                {
                    Graphics gp = e.Graphics;
                    // Built from the current options, so an option change takes effect on the next
                    // repaint.
                    Font font = new Font(Opt.FontName, Opt.HaiFontSize);
                    SolidBrush brush = new System.Drawing.SolidBrush(Color.Black);

                    // HaiImgList is indexed by the numeric value of hai.Status, so its load
                    // order (normal, selected, hint) must match the order of KanjiHai.HaiStatus.
                    // Removed tiles are skipped above, so they never index this list.
                    gp.DrawImage(HaiImgList[(int)hai.Status], hai.Left, hai.Top);

                    // Example: a tile at (40, 60) with a margin of 5 draws its character at (45,
                    // 75), 10 pixels lower than the margin alone would place it.
                    gp.DrawString(hai.Kanji, font, brush, hai.Left + Opt.HaiFontMargin,  hai.Top + 10 + Opt.HaiFontMargin);
                    // Disposed right after drawing, since a new font and brush are made for each
                    // tile.
                    font.Dispose();
                    brush.Dispose();
                }
            }
        }

        #endregion
    }
}

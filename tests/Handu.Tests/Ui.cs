/*
 * Opens the real main form and reaches its private fields, methods and mouse handler by
 * reflection, so tests can act as a player would. Dialogs runs an action while a UI-thread timer
 * watches the open forms, records each new dialog's text and answers or closes it, so modal
 * dialogs opened inside the action can return. Tests run one at a time because they share this
 * form, its settings and save files, and static state such as Common.AppFolder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Handu.Tests
{
    // frmMain を実際に開いて、プレイヤーと同じ入口（メニューとマウスのハンドラ）を呼ぶための手助け
    static class Ui
    {
        /// <summary>
        /// Reaches private as well as public instance members. A name that matches no member makes
        /// GetField or GetMethod return null, and the call made on that null then throws.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }
        public static void Set(object o, string name, object value) { o.GetType().GetField(name, Any).SetValue(o, value); }
        public static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, Any).Invoke(o, args); }

        // 保存ファイルを消してから開く（中断データの確認を出さない）
        public static frmMain Open(bool clean = true)
        {
            string folder = Path.GetDirectoryName(typeof(frmMain).Assembly.Location) + Path.DirectorySeparatorChar;
            // File.Delete does nothing for a file that is not there, so a clean start also works
            // on a first run.
            if (clean) foreach (string f in new[] { "Handu.set", "Handu.opt", "Handu.sav" }) File.Delete(folder + f);
            frmMain main = new frmMain();
            main.Show();
            return main;
        }

        // action の間に開いたダイアログの文言を集め、answer で答える（null なら閉じる）
        public static List<string> Dialogs(Action action, Action<Form> answer = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> shown = new HashSet<Form>(), done = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread, including inside the message loop of a
            // modal dialog that the action opens.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The list is copied because closing a form changes Application.OpenForms while it
                // is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // 1 回目は Shown を待つ
                    if (f is frmMain || !f.Visible || done.Contains(f) || shown.Add(f)) continue;
                    // done keeps a form from being answered twice while it is closing.
                    done.Add(f);
                    seen.Add(Describe(f));
                    if (answer != null) answer(f); else f.Close();
                }
            };
            timer.Start();
            // Disposing the timer in finally stops it from answering dialogs opened by later code.
            try { action(); } finally { timer.Dispose(); }
            return seen;
        }

        // ボタンを押す（MessageBox の Yes/No も）
        public static void Press(Form f, string text)
        {
            // First throws if no button has that text.
            f.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        // MessageBox は本文、ほかのフォームは子コントロールの文字
        static string Describe(Form f)
        {
            FieldInfo msg = f.GetType().GetField("msgbox_text", Any);
            if (msg != null) return (string)msg.GetValue(f);
            return string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text));
        }

        // dx：牌の左端からの位置（既定は真ん中）
        public static void Click(frmMain main, KanjiHai hai, MouseButtons button = MouseButtons.Left, int dx = 20)
        {
            // The handler is called directly with a null sender, one click, and a y of 25 below
            // the tile's top, the same point Pick uses in RuleTests.
            Call(main, "pbxField_MouseDown", null, new MouseEventArgs(button, 1, hai.Left + dx, hai.Top + 25, 0));
        }
    }
}

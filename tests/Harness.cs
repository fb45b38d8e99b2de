// テスト用ハーネス: fmMain をプログラムと同じように動かし（デザイナのイベント接続、timer1、serialPort1）、
// 基板スタンドイン（stubs/BoardStub.exe）を COM ポートに置き、メッセージボックス・ダイアログ・子画面に
// 利用者のように答える。
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace calib323_pc.Tests
{
    // 基板スタンドインのプロセス。作業フォルダ（テストの出力フォルダ）に COM7 を置く。
    class Board : IDisposable
    {
        public const int ComNum = 7;
        // AIN0..AIN7 の入力電圧
        public static readonly string[] Volts = { "1.28", "-2.56", "11", "2.56", "0", "5.12", "-11", "0.64" };
        readonly List<string> log = new List<string>();
        readonly Process proc = new Process();

        public Board()
        {
            string dir = Environment.CurrentDirectory;
            proc.StartInfo = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "BoardStub.exe") + "\" COM" + ComNum
                + " \"" + dir + "\" " + string.Join(" ", Volts) + " 3");
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardOutput = true;
            ManualResetEvent ready = new ManualResetEvent(false);
            proc.OutputDataReceived += (s, e) => { if (e.Data != null) { lock (log) log.Add(e.Data); ready.Set(); } };
            proc.Start();
            proc.BeginOutputReadLine();
            Assert.True(ready.WaitOne(20000), "board stand-in did not start");
        }

        // スタンドインが受けた要求（STX, ETX を除く）のうち prefix で始まるもの
        public string[] Requests(string prefix)
        {
            // Request lines start with "> "; Substring(2) strips that prefix, and an empty prefix
            // returns every request in order.
            lock (log) return log.Where(l => l.StartsWith("> " + prefix)).Select(l => l.Substring(2)).ToArray();
        }

        // 応答を止める（ポートは開いたまま）
        public void Pause()
        {
            // kill -STOP freezes the process without closing the pseudo-terminal, so requests are
            // received but never answered.
            Process.Start("kill", "-STOP " + proc.Id).WaitForExit();
        }

        public void Dispose()
        {
            if (!proc.HasExited) proc.Kill();
            proc.WaitForExit();
        }
    }

    class Ui : IDisposable
    {
        /// <summary>
        /// The form is created before the constructor body runs, so com_num.ini and AppPath are in
        /// place only by the time Show is called.
        /// </summary>
        public readonly fmMain Main = new fmMain();
        // 表示されたメッセージボックスの文
        public readonly List<string> Messages = new List<string>();
        // はい／いいえ の質問への答え
        public DialogResult Answer = DialogResult.Yes;
        // ファイルダイアログに入力するパス
        public string FileName;
        // 子画面（fmDispRom, fmDispFile）が開いたときの操作。終わると子画面を閉じる
        public Action<Form> OnChild;
        /// <summary>
        /// Forms already answered, so that a box that is still closing is not answered again on the
        /// next tick.
        /// </summary>
        readonly HashSet<Form> handled = new HashSet<Form>();
        /// <summary>
        /// This WinForms timer fires on the UI thread, so it also ticks inside the message loops of
        /// modal boxes and dialogs and can answer them.
        /// </summary>
        readonly System.Windows.Forms.Timer user = new System.Windows.Forms.Timer();
        /// <summary>
        /// An exception from OnChild, kept until Rethrow.
        /// </summary>
        Exception failure;

        public static string Dir { get { return AppDomain.CurrentDomain.BaseDirectory; } }

        /// <summary>
        /// Writes the port number beside the path set as AppPath; TrimEnd('/') removes the trailing
        /// separator of BaseDirectory. Pump(300) then lets the form's start-up events run.
        /// </summary>
        public Ui(int comNum)
        {
            // com_num.ini は calib323_pc.exe の横に置く（テストホストの exe は別フォルダにあるため AppPath をそこへ向ける）
            File.WriteAllText(Path.Combine(Dir, "com_num.ini"), comNum + "\r\n");
            Set(Main, "AppPath", Dir.TrimEnd('/'));
            user.Interval = 20;
            user.Tick += UserTick;
            user.Enabled = true;
            Main.Show();
            Pump(300);
        }

        void UserTick(object sender, EventArgs e)
        {
            // A snapshot is taken because answering a box closes it and changes OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Visible || handled.Contains(f)) continue;
                string type = f.GetType().Name;
                if (type == "MessageBoxForm")
                {
                    handled.Add(f);
                    // The box text and buttons are private fields of the WinForms message box
                    // form, read by name; if a name is missing, Get throws MissingFieldException.
                    Messages.Add((string)Get(f, "msgbox_text"));
                    // はい／いいえ の質問には Answer、OK だけのメッセージには OK で答える
                    f.DialogResult = ((Button[])Get(f, "buttons")).Count(b => b != null) == 1 ? DialogResult.OK : Answer;
                }
                else if (type == "DialogForm")
                {
                    handled.Add(f);
                    // The dialog form's owner field is the file dialog itself; its file name box
                    // gets FileName and its open/save button is clicked.
                    object dialog = Get(f, "owner");
                    ((ComboBox)Get(dialog, "fileNameComboBox")).Text = FileName;
                    ((Button)Get(dialog, "openSaveButton")).PerformClick();
                }
                else if (f is fmDispRom || f is fmDispFile)
                {
                    handled.Add(f);
                    // タイマーの外で動かし、子画面の中のメッセージボックスにもこのタイマーが答えられるようにする
                    f.BeginInvoke(new Action(() =>
                    {
                        // A failed assertion is stored rather than thrown, so f.Close still runs
                        // and the child does not stay open; a null OnChild is stored the same way.
                        try
                        {
                            OnChild(f);
                        }
                        catch (Exception ex)
                        {
                            failure = ex;
                        }
                        f.Close();
                    }));
                }
            }
        }

        /// <summary>
        /// failure is cleared before throwing, so one failure is reported once, by the next Click
        /// or Commit.
        /// </summary>
        void Rethrow()
        {
            Exception ex = failure;
            failure = null;
            if (ex != null) throw new Exception("in a child form", ex);
        }

        public static Control Find(Control form, string name)
        {
            // Searches nested controls; a missing name throws IndexOutOfRangeException.
            return form.Controls.Find(name, true)[0];
        }

        public string Text(string name)
        {
            return Find(Main, name).Text;
        }

        public string Status
        {
            get { return ((StatusStrip)Find(Main, "statusStrip1")).Items["statusLabel2"].Text; }
        }

        /// <summary>
        /// PerformClick runs the handler to its end; boxes it opens are answered by the timer
        /// meanwhile.
        /// </summary>
        public void Click(string name)
        {
            ((Button)Find(Main, name)).PerformClick();
            Rethrow();
        }

        public void Check(string name)
        {
            ((RadioButton)Find(Main, name)).Checked = true;
        }

        // 利用者がコンボボックスで選んだときと同じく、フォーカスを置いて選択を確定する
        public void Commit(string name, int index)
        {
            ComboBox c = (ComboBox)Find(Main, name);
            c.Focus();
            c.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { EventArgs.Empty });
            Rethrow();
        }

        /// <summary>
        /// Pumps with DoEvents so that serial, timer and box events run while waiting; the last
        /// done() call means a condition met at the deadline still counts.
        /// </summary>
        public static bool WaitFor(Func<bool> done, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return done();
        }

        /// <summary>
        /// The condition is never true, so this pumps for the full ms.
        /// </summary>
        public static void Pump(int ms)
        {
            WaitFor(() => false, ms);
        }

        // 実行中のコマンドが終わるまで待つ
        public bool WaitIdle()
        {
            // Idle is cmdMode 0.
            return WaitFor(() => (int)Get(Main, "cmdMode") == 0);
        }

        public object Calib(string member)
        {
            // GetValue boxes a copy of the struct; reading fields is fine, and their arrays are
            // shared with fmMain, but assigning a whole field would not reach fmMain.
            object adc = ((Array)Get(Main, "AdcCalib")).GetValue(0);
            return adc.GetType().GetField(member).GetValue(adc);
        }

        public static object Get(object obj, string field)
        {
            // Walks base types because GetField with NonPublic does not return a base class's
            // private fields.
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return f.GetValue(obj);
            }
            throw new MissingFieldException(field);
        }

        public static void Set(object obj, string field, object value)
        {
            // Unlike Get, this looks only at the object's own type.
            obj.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(obj, value);
        }

        public void Dispose()
        {
            // Yes answers any question asked while closing, so Close is not kept open by a No;
            // Pump(100) lets closing finish before disposing.
            Answer = DialogResult.Yes;
            if (!Main.IsDisposed) Main.Close();
            Pump(100);
            user.Dispose();
            Main.Dispose();
        }
    }
}

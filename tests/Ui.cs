/*
 * Runs every test on one shared STA thread that takes work from a queue and answers modal dialogs
 * as a user would. A WinForms timer on that thread ticks only while messages are pumped, inside a
 * modal loop or in Pump. Each tick records the topmost modal form in Seen and applies the first
 * queued answer if it fits. Otherwise it clicks a message box's button or cancels the form.
 * Answers must be queued before the action that opens a dialog, and the static state is why
 * parallelization is off.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using FVIL.Data;
using FVIL.Video;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FVC08_1chSample.Tests
{
    /// テストを1本の UI スレッドで動かし、モーダルダイアログに利用者のように答える
    static class Ui
    {
        static readonly BlockingCollection<Action> s_work = new BlockingCollection<Action>();
        /// <summary>
        /// Each answer pairs a predicate that recognises a dialog with the action that answers it,
        /// and only the head is ever tried.
        /// </summary>
        static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> s_answers = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        /// <summary>
        /// This holds the last dialog handled, so a dialog that is still closing is not recorded or
        /// answered again on the next tick.
        /// </summary>
        static Form s_last;

        /// 現れたダイアログ: メッセージボックスはその本文、ほかは型の名前
        public static readonly List<string> Seen = new List<string>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerTopDialog();
                timer.Start();
                foreach (Action action in s_work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            // STA is required for WinForms and its dialogs; the background flag lets the process
            // exit while the loop still waits.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// body を UI スレッドで実行し、終わったら開いているフォームをすべて閉じる
        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                s_work.Add(() =>
                {
                    // Seen and the answers are static, so they are reset before each body and any
                    // unused answers are dropped afterwards.
                    Seen.Clear();
                    s_answers.Clear();
                    try
                    {
                        body();
                    }
                    catch (Exception e)
                    {
                        // The failure is kept and rethrown below on the test thread with its
                        // original stack, instead of ending the UI loop for later tests.
                        error = e;
                    }
                    s_answers.Clear();
                    // The list is copied first because closing a form removes it from OpenForms.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Close();
                        form.Dispose();
                    }
                    done.Set();
                });
                Assert.True(done.Wait(120000), "the UI thread did not finish");
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// 次に現れる T のダイアログに act で答える
        public static void Answer<T>(Action<T> act) where T : Form
        {
            s_answers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => act((T)f)));
        }

        /// 次に現れるファイル保存ダイアログにファイル名を入れて保存ボタンを押す
        public static void AnswerSave(string fileName)
        {
            // A form with a drop-down style combo box anywhere in its controls is taken for the
            // save dialog; the name goes there, then the button reading Save once its ampersand is
            // removed is clicked.
            s_answers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => Find<ComboBox>(f).Any(c => c.DropDownStyle == ComboBoxStyle.DropDown), f =>
            {
                Find<ComboBox>(f).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                Find<Button>(f).First(b => b.Text.Replace("&", "") == "Save").PerformClick();
            }));
        }

        /// 答えがすべて使われるまでメッセージを処理する
        public static void WaitAnswered()
        {
            // The timer removes each answer as it uses it, so an empty list means every queued
            // dialog was handled.
            Pump(() => s_answers.Count == 0);
        }

        /// until が真になるまでメッセージを処理する
        public static void Pump(Func<bool> until, int timeoutMs = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!until())
            {
                // On timeout the Assert failure lists the dialogs seen so far.
                Assert.True(DateTime.Now < end, "timed out; dialogs seen: " + string.Join(" | ", Seen));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// ライセンスに同意し、ini を選んでメインフォームを開く
        public static Form_FVC081CHSAMPLE Start(string iniFile)
        {
            Answer<dialogLicence>(d => d.ButtonAccept.PerformClick());
            Answer<Form_BROWSEIN>(b =>
            {
                b.TextBoxIniFile.Text = iniFile;
                b.ButtonOK.PerformClick();
            });
            Form_FVC081CHSAMPLE form = new Form_FVC081CHSAMPLE();
            form.Show();
            WaitAnswered();
            Application.DoEvents();
            return form;
        }

        /// サンプル ini の "キー=値" の行を changes で置き換えた ini を一時ファイルに書く
        public static string Ini(params string[] changes)
        {
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FVC08.ini"));
            foreach (string change in changes)
            {
                // The key keeps the '=', so "Bits=16" replaces lines starting with "Bits=" but not
                // a longer key that starts with Bits. A key missing from the sample adds no line.
                string key = change.Substring(0, change.IndexOf('=') + 1);
                lines = lines.Select(l => l.StartsWith(key) ? change : l).ToArray();
            }
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ini");
            File.WriteAllLines(path, lines);
            return path;
        }

        /// フォームの非公開フィールド
        public static T Field<T>(Form_FVC081CHSAMPLE form, string name)
        {
            // GetField returns null for an unknown name, so this throws; a field that holds null
            // returns null.
            return (T)typeof(Form_FVC081CHSAMPLE).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static CFviVideoFVC08 Video(Form_FVC081CHSAMPLE form)
        {
            return Field<CFviVideoFVC08>(form, "m_video");
        }

        public static CFviImage Image(Form_FVC081CHSAMPLE form)
        {
            return Field<CFviImage>(form, "m_image");
        }

        static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T)
                {
                    yield return (T)c;
                }
                foreach (T child in Find<T>(c))
                {
                    yield return child;
                }
            }
        }

        static void AnswerTopDialog()
        {
            // The last visible modal form in OpenForms is taken as the one on top.
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (top == null || top == s_last)
            {
                return;
            }
            s_last = top;
            // A form type with a private msgbox_text field counts as a message box and its text is
            // recorded; any other form is recorded by its type name.
            FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            Seen.Add(text != null ? (string)text.GetValue(top) : top.GetType().Name);
            // If the head answer does not fit this dialog, it stays queued for a later one.
            if (s_answers.Count > 0 && s_answers[0].Key(top))
            {
                Action<Form> act = s_answers[0].Value;
                s_answers.RemoveAt(0);
                act(top);
            }
            else if (text != null)
            {
                // メッセージボックスは記録してボタンで閉じる
                Find<Button>(top).First().PerformClick();
            }
            else
            {
                // 予期しないダイアログは閉じて、テストを止めない
                top.DialogResult = DialogResult.Cancel;
            }
        }
    }
}

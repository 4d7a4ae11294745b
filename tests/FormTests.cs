/*
 * Tests the main window end to end: they write a config.xml of three clusters into the temporary
 * folder, show the form and press its buttons and menu items. Private controls are reached by
 * field name through reflection. Runs that finish after the click returns are awaited by pumping
 * the message loop until a button's Enabled state flips. Message boxes raised by a click are
 * closed from a UI timer so the click can return, and their captions are compared with the texts
 * loaded by local.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace wps.Tests
{
    /// <summary>
    /// Drives the main window as a user would, on a config.xml of loopback clusters.
    /// </summary>
    public class FormTests : TempFolder
    {
        readonly local texts;
        /// <summary>
        /// A field initializer runs before the base constructor and this constructor's body, so the
        /// form is built before the temporary folder becomes current and before the language value
        /// is set.
        /// </summary>
        readonly Form1 form = new Form1();

        public FormTests()
        {
            // This must come before local is built, so that the texts and the Russian log patterns
            // asserted below describe the same language.
            Registry.SetValue(Wpc, "Lanuage", "Русский");
            texts = new local();
        }

        /// <summary>Opens the window on clusters A and B at loopback and C that doesn't resolve.</summary>
        void Open(int attempts, int interval)
        {
            // Cluster C's address cannot resolve, so a run logs it as unreachable. All three
            // clusters share the colour 1,2,3, which the drawing test searches for.
            File.WriteAllText("config.xml", "<Конфигурация><Кластеры>" + Cluster("A", "127.0.0.1") + Cluster("B", "127.0.0.2") + Cluster("C", "c.invalid")
                + "</Кластеры><Параметры Попытки=\"" + attempts + "\" Интервал=\"" + interval + "\" Отображение_данных=\"нет\" Толщина_линий=\"3\" /></Конфигурация>");
            // Showing the form is what loads the file, as the status checks right after it expect.
            form.Show();
        }

        static string Cluster(string name, string address)
        {
            return "<Кластер><Имя>" + name + "</Имя><Адрес>" + address + "</Адрес><Цвет r=\"1\" g=\"2\" b=\"3\" /><Включено>да</Включено></Кластер>";
        }

        public override void Dispose()
        {
            form.Dispose();
            base.Dispose();
        }

        T Get<T>(string name)
        {
            // An unknown field name makes GetField return null, which throws here; a field of
            // another type fails the cast.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        string Log { get { return Get<TextBox>("textBox1").Text; } }
        string Status { get { return Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text; } }

        /// <summary>Lets the window run until done holds.</summary>
        void WaitFor(Func<bool> done)
        {
            // Pumps messages every 10 ms for at most 60 seconds, then asserts so that a timeout
            // fails the test.
            for (DateTime end = DateTime.Now.AddSeconds(60); !done() && DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
            Assert.True(done());
        }

        /// <summary>Clicks, closes the message box that the click shows and returns its caption.</summary>
        string Answer(Action click)
        {
            string caption = null;
            // The timer ticks on the UI thread even while a modal box runs its own message loop.
            // It closes every form except the main one and keeps the last caption, or null if
            // nothing was shown.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        caption = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                click();
            }
            return caption;
        }

        [Fact]
        public void PingLogsEachClusterDrawsThemAndRecommendsOne()
        {
            Open(2, 0);
            Assert.Equal(texts.configonload, Status);
            Get<Button>("button1").PerformClick();
            // Button2 turning disabled marks the end of the run.
            WaitFor(() => !Get<Button>("button2").Enabled);

            Assert.StartsWith(texts.resulttext1 + string.Format(texts.resulttext5, texts.resulttext4, 2), Log);
            // Accepts either decimal separator and any non-word characters before %, so the check
            // does not depend on number formatting.
            Assert.Matches(@"A, сред\.: [\d.,]+, потери: 0[.,]0\W*%", Log);
            Assert.Matches(@"B, сред\.: [\d.,]+, потери: 0[.,]0\W*%", Log);
            Assert.Contains(string.Format(texts.resulttext5, "C", texts.ernoconclast), Log);
            // A and B are both loopback and either may win, so both endings pass; the log is the
            // failure message.
            Assert.True(Log.EndsWith(string.Format(texts.resulttext2, "A")) || Log.EndsWith(string.Format(texts.resulttext2, "B")), Log);
            Assert.Equal(texts.statusC, Status);

            Panel graph = Get<Panel>("panel1");
            bool drawn = false;
            using (var picture = new Bitmap(graph.Width, graph.Height))
            {
                graph.DrawToBitmap(picture, new Rectangle(Point.Empty, graph.Size));
                // A single pixel of the clusters' colour is enough to prove that a series was
                // drawn.
                for (int x = 0; x < picture.Width; x++)
                    for (int y = 0; y < picture.Height; y++)
                        drawn |= picture.GetPixel(x, y).ToArgb() == Color.FromArgb(1, 2, 3).ToArgb();
            }
            Assert.True(drawn);
        }

        [Fact]
        public void StopRecommendsFromTheClustersPingedSoFar()
        {
            // Three attempts with a nonzero interval leave time to press stop after A is logged
            // and before C.
            Open(3, 1);
            Get<Button>("button1").PerformClick();
            WaitFor(() => Log.Contains("A,"));
            Get<Button>("button2").PerformClick();
            // Button1 turning enabled again marks that the stop has finished.
            WaitFor(() => Get<Button>("button1").Enabled);

            Assert.Equal(texts.statusS, Status);
            Assert.DoesNotContain(string.Format(texts.resulttext5, "C", texts.ernoconclast), Log);
            Assert.True(Log.EndsWith(string.Format(texts.resulttext2, "A")) || Log.EndsWith(string.Format(texts.resulttext2, "B")), Log);
        }

        [Fact]
        public void SaveWritesTheSettingsOrReportsFailure()
        {
            Open(2, 0);
            Get<TabControl>("tabControl1").SelectedIndex = 1;
            Get<NumericUpDown>("numericUpDown1").Value = 7;
            Get<NumericUpDown>("numericUpDown3").Value = 5;
            Get<CheckBox>("checkBox1").Checked = true;
            // Unchecks B, which shows up as нет in field 5 of the second cluster.
            Get<CheckedListBox>("checkedListBox1").SetItemChecked(1, false);
            Assert.Equal(texts.mesboxmeshead, Answer(Get<Button>("button3").PerformClick));

            Assert.True(texts.Valid());
            // Attempts 7, interval 0 from Open, the checkbox as да, and 5.
            Assert.Equal(new[] { "7", "0", "да", "5" }, texts.ParamArray());
            Assert.Equal(new[] { "да", "нет", "да" }, texts.DataArray().Select(c => c[5]));

            // A malformed file makes saving fail, which shows the error caption.
            File.WriteAllText("config.xml", "<broken");
            Assert.Equal(texts.ermeshead, Answer(Get<Button>("button3").PerformClick));
        }

        [Fact]
        public void ResetWritesTheDefaultConfigBack()
        {
            // With no Open call the unreadable file is what Show loads, so the status reports a
            // failed load.
            File.WriteAllText("config.xml", "<broken");
            form.Show();
            Assert.Equal(texts.confignoonload, Status);

            Assert.Equal(texts.mesboxmeshead, Answer(Get<ToolStripMenuItem>("resetToolStripMenuItem").PerformClick));
            Assert.Equal(texts.configonload, Status);
            Assert.Equal(new xmlconfig().seriesArray, Get<CheckedListBox>("checkedListBox1").Items.Cast<string>());
        }

        [Fact]
        public void EnglishIsWrittenAndShownAtOnce()
        {
            Open(2, 0);
            Get<ToolStripMenuItem>("englishToolStripMenuItem").PerformClick();

            Assert.Equal("English", Registry.GetValue(Wpc, "Lanuage", null));
            Assert.Equal("config.xml is loaded", Status);
            Assert.Equal("Help", Get<ToolStripMenuItem>("helpToolStripMenuItem").Text);
        }
    }
}

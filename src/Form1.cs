using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace wps
{
    public partial class Form1 : Form
    {
        local loc;
        // Rows of DataArray() in the order of the list, and ParamArray(), as last loaded.
        List<string[]> data;
        string[] param;
        // Clusters that replied in the current ping, drawn on panel1.
        List<Result> results = new List<Result>();
        // Set by "Остановить"; also cuts short the wait between attempts.
        ManualResetEvent stop = new ManualResetEvent(false);
        // The text of loc in the status bar, read again when the language changes.
        Func<string> status;

        /// <summary>
        /// One pinged cluster: the replies are points of the graph, x the attempt and y the ms.
        /// </summary>
        class Result
        {
            public string name;
            public Color color;
            public int attempts;
            public List<PointF> replies = new List<PointF>();
            public float average { get { return replies.Average(p => p.Y); } }
            public float lost { get { return (float)(attempts - replies.Count) / attempts; } }
        }

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            loc = new local();
            helpToolStripMenuItem.Text = loc.helpmes;
            LoadConfig();
        }

        private void SetStatus(Func<string> text)
        {
            status = text;
            toolStripStatusLabel1.Text = text();
        }

        /// <summary>
        /// Fills the list and the settings from config.xml and says in the status bar whether it
        /// loaded.
        /// </summary>
        private bool LoadConfig()
        {
            bool valid = loc.Valid();
            checkedListBox1.Items.Clear();
            SetStatus(() => valid ? loc.configonload : loc.confignoonload);
            data = valid ? loc.DataArray() : null;
            if (valid)
            {
                param = loc.ParamArray();
                foreach (string[] cluster in data) checkedListBox1.Items.Add(cluster[0], cluster[5] == "да");
                numericUpDown1.Value = int.Parse(param[0]);
                numericUpDown2.Value = int.Parse(param[1]);
                checkBox1.Checked = param[2] == "да";
                numericUpDown3.Value = int.Parse(param[3]);
            }
            button1.Enabled = valid && !button2.Enabled;
            return valid;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (checkedListBox1.CheckedIndices.Count == 0)
            {
                MessageBox.Show(loc.ernoclust, loc.ermeshead);
                return;
            }
            List<string[]> clusters = checkedListBox1.CheckedIndices.Cast<int>().Select(i => data[i]).ToList();
            int attempts = int.Parse(param[0]), interval = int.Parse(param[1]);
            results.Clear();
            panel1.Invalidate();
            textBox1.Text = loc.resulttext1 + string.Format(loc.resulttext5, loc.resulttext4, attempts);
            SetStatus(() => loc.statusR);
            stop.Reset();
            button1.Enabled = false;
            button2.Enabled = true;
            new Thread(() => PingAll(clusters, attempts, interval)) { IsBackground = true }.Start();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            stop.Set();
            button2.Enabled = false;
        }

        /// <summary>
        /// Runs off the UI thread: pings the clusters one after another and hands each result to
        /// the window as it is done.
        /// </summary>
        private void PingAll(List<string[]> clusters, int attempts, int interval)
        {
            using (Ping ping = new Ping())
                foreach (string[] cluster in clusters)
                {
                    if (stop.WaitOne(0)) break;
                    Result result = new Result { name = cluster[0], color = Color.FromArgb(int.Parse(cluster[2]), int.Parse(cluster[3]), int.Parse(cluster[4])) };
                    try
                    {
                        do
                        {
                            PingReply reply = ping.Send(cluster[1]);
                            result.attempts++;
                            if (reply.Status == IPStatus.Success) result.replies.Add(new PointF(result.attempts, reply.RoundtripTime));
                        } while (result.attempts < attempts && !stop.WaitOne(interval * 1000));
                    }
                    // A name that doesn't resolve: PingException on .NET, SocketException on Mono.
                    catch (PingException) { }
                    catch (SocketException) { }
                    BeginInvoke((MethodInvoker)delegate { AddResult(result); });
                }
            BeginInvoke((MethodInvoker)Finish);
        }

        private void AddResult(Result result)
        {
            if (result.replies.Count == 0)
                textBox1.AppendText(string.Format(loc.resulttext5, result.name, loc.ernoconclast));
            else
            {
                results.Add(result);
                textBox1.AppendText(string.Format(loc.resulttext3, result.name, result.average, result.lost));
            }
            panel1.Invalidate();
        }

        /// <summary>
        /// Recommends the cluster that lost least, ties going to the lower average.
        /// </summary>
        private void Finish()
        {
            Result best = results.OrderBy(r => r.lost).ThenBy(r => r.average).FirstOrDefault();
            textBox1.AppendText(best == null ? "\r\n" + loc.ernocon : string.Format(loc.resulttext2, best.name));
            SetStatus(() => stop.WaitOne(0) ? loc.statusS : loc.statusC);
            button2.Enabled = false;
            button1.Enabled = data != null;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            bool[] checkIp = Enumerable.Range(0, checkedListBox1.Items.Count).Select(checkedListBox1.GetItemChecked).ToArray();
            if (loc.EditXmlConfigParam(new[] { (int)numericUpDown1.Value, (int)numericUpDown2.Value, (int)numericUpDown3.Value }, checkBox1.Checked, checkIp))
            {
                MessageBox.Show(loc.setsave, loc.mesboxmeshead);
                LoadConfig();
            }
            else MessageBox.Show(loc.setsavebad, loc.ermeshead);
        }

        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try { File.Delete("config.xml"); }
            catch
            {
                MessageBox.Show(loc.erfile, loc.ermeshead);
                return;
            }
            new xmlconfig();
            if (LoadConfig()) MessageBox.Show(loc.setdef, loc.mesboxmeshead);
            else MessageBox.Show(loc.erfile, loc.ermeshead);
        }

        /// <summary>
        /// Writes the item's text, "Русский" or "English", as the value that local reads, and sets
        /// the texts of loc on the window again.
        /// </summary>
        private void language_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Wpc");
            key.SetValue("Lanuage", ((ToolStripItem)sender).Text);
            key.Close();
            toolStripStatusLabel1.Text = status();
            helpToolStripMenuItem.Text = loc.helpmes;
        }

        private void helpTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(loc.help, loc.helpmes);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(loc.about, loc.mesboxmeshead);
        }

        /// <summary>
        /// Each cluster's replies as a line in its colour, Толщина_линий wide, with the values
        /// written at the points when Отображение_данных is "да".
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            if (results.Count == 0) return;
            float maxX = Math.Max(2, results.Max(r => r.attempts)), maxY = Math.Max(1, results.Max(r => r.replies.Max(p => p.Y)));
            float width = panel1.ClientSize.Width - 40, height = panel1.ClientSize.Height - 40, thickness = int.Parse(param[3]);
            foreach (Result result in results)
            {
                PointF[] points = result.replies.Select(p => new PointF(20 + (p.X - 1) * width / (maxX - 1), 20 + height - p.Y * height / maxY)).ToArray();
                using (Pen pen = new Pen(result.color, thickness))
                using (Brush brush = new SolidBrush(result.color))
                {
                    if (points.Length > 1) e.Graphics.DrawLines(pen, points);
                    for (int i = 0; i < points.Length; i++)
                    {
                        e.Graphics.FillEllipse(brush, points[i].X - thickness, points[i].Y - thickness, 2 * thickness, 2 * thickness);
                        if (param[2] == "да") e.Graphics.DrawString(result.replies[i].Y.ToString(), Font, Brushes.Black, points[i]);
                    }
                }
            }
        }
    }
}

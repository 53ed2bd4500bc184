/*
 * Loads page 1 of a command-line XML file into a TextLines panel and the file's frame settings
 * into a proFormat panel. It then sets up one chart area with two curves and starts a 100 ms
 * timer. Each tick drains the click counts of the twenty rows and plots the first two hex bytes of
 * each pressed hex row as one point on the two curves.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WFControlLib.Example
{
    /// <summary>
    /// 示例宿主窗体：左边命令行面板，右上协议格式，右边曲线
    /// </summary>
    public class MainForm : Form
    {
        private TextLines textLines = new TextLines();
        private proFormat format = new proFormat();
        private ViewX1Chart chart = new ViewX1Chart();
        private Timer sendTimer = new Timer();

        public MainForm(string cmdLinePath)
        {
            Text = "WFControlLib " + cmdLinePath;
            ClientSize = new Size(900, 640);
            textLines.Dock = DockStyle.Left;
            format.Dock = DockStyle.Top;
            chart.Dock = DockStyle.Fill;
            // WinForms docks from the last-added control back to the first. So textLines takes the
            // full-height left strip, format takes the top of what remains, and chart fills the
            // rest.
            Controls.Add(chart);
            Controls.Add(format);
            Controls.Add(textLines);

            LoadCmdLineFile(cmdLinePath);

            chart.ChartAreaAmountNow = 1;
            chart.RenewChartAreas(1);
            chart.RenewAreasTitle(1);
            chart.RenewAxisXYTitle(1);
            chart.ClearChartAllLine();
            chart.LineAmountNow = 2;
            chart.AddOneCurveToOneAre(0, "byte 1", 0);
            chart.AddOneCurveToOneAre(1, "byte 2", 0);
            chart.LineAddDataEnableFlag = true;

            sendTimer.Interval = 100;
            sendTimer.Tick += sendTimer_Tick;
            sendTimer.Start();
        }

        /// <summary>
        /// 读命令行文件第1页到命令行面板，设置到协议格式
        /// </summary>
        private void LoadCmdLineFile(string path)
        {
            ProcessCmdLineFile file = new ProcessCmdLineFile();
            // A missing file is first created as a standard file, so a new path still gives twenty
            // lines to show.
            if (!File.Exists(path))
                file.CreateStdCmdLineFile(path, "1.0");
            file.SetCmdLineFilePath(path);
            UserCmdLineSets set = file.GetCmdLineSet(1);
            UserCmdLine page = file.GetCmdLinePage(1);
            Console.WriteLine(path + ": " + page.GetResult());
            // On any other result, such as FileNotExist, both panels keep their own defaults.
            if (page.GetResult() != "success")
                return;

            string hex, name, text;
            textLines.SetCfgFileChangeCmdLine(true);
            for (ushort i = 1; i <= 20; i++)
            {
                page.GetCmdLine(i, out hex, out name, out text);
                textLines.SetLinesName((uint)(i - 1), name);
                textLines.SetLinesVal((uint)(i - 1), text);
                textLines.SetLineFeature((uint)(i - 1), hex);
            }
            textLines.SetCfgFileChangeCmdLine(false);

            string used, len, head, end, headFill, endFill;
            set.GetFrameCtlWord(out used, out len, out head, out end);
            set.GetFrameFillWord(out headFill, out endFill);
            format.SetUseProFormat(used == "yes");
            // Only "2" selects a two-byte length; any other text, empty included, gives one byte.
            format.SetFrameLenUseBtye(len == "2" ? (ushort)2 : (ushort)1);
            format.SetFrameHead(head);
            format.SetFrameEnd(end);
            format.SetFrameHeadFill(headFill);
            format.SetFrameEndFill(endFill);
        }

        /// <summary>
        /// 取出每次按下的行，十六进制行的前两个字节作为两条曲线的一个点
        /// </summary>
        private void sendTimer_Tick(object sender, EventArgs e)
        {
            for (uint i = 0; i < 20; i++)
            {
                // The call repeats until it returns zero or less, so several presses between two
                // ticks each give their own output and point.
                while (textLines.LineButtonClickCntDecOne(i) > 0)
                {
                    string value = textLines.GetLinesVal(i);
                    Console.WriteLine("line " + (i + 1) + ": " + value);
                    // For "12 34 56" the digits are "123456", giving 0x12 = 18 for "byte 1" and
                    // 0x34 = 52 for "byte 2", in the order the curves were added. Rows not flagged
                    // yes, or with fewer than four digits, are only printed.
                    string digits = value.Replace(" ", "");
                    if (textLines.GetLineFeature(i).ToUpper() == "YES" && digits.Length >= 4)
                    {
                        chart.LineAddYDataSuccess(new double[] { Convert.ToByte(digits.Substring(0, 2), 16), Convert.ToByte(digits.Substring(2, 2), 16) });
                    }
                }
            }
        }
    }

    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // The first argument overrides the default file beside the executable.
            string path = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cmdline.xml");
            Application.EnableVisualStyles();
            Application.Run(new MainForm(path));
        }
    }
}

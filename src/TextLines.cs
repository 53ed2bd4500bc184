/*
 * Keeps twenty numbered command lines, each a flag checkbox, a text box and a button, whose state
 * lives in parallel arrays indexed 0 to 19, not in the controls. User actions write into the
 * arrays: typing stores the text, toggling a checkbox stores "YES" or "NO", and an accepted button
 * click stores the trimmed text and adds one to that line's click counter. A 500 ms timer copies
 * the arrays back onto the controls. It changes captions and checkboxes only when they differ from
 * the last value applied, and it reassigns the text boxes on every pass unless
 * SetCfgFileChangeCmdLine(true) has paused it. Outside code reads and writes the same arrays
 * through the public Get and Set methods and consumes clicks through LineButtonClickCntDecOne.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace WFControlLib
{
    public partial class TextLines : UserControl
    {
        /// <summary>
        /// While true, timer1_Tick skips its refresh, so array changes made through the Set methods
        /// stay off the controls until this goes back to false. Control events keep writing into
        /// the arrays in the meantime.
        /// </summary>
        private bool CmdLineChangeEnable = false;
        /// <summary>
        /// Row count chosen through LineAmount and kept within 1 to 20 by its setter. Nothing else
        /// reads it; rows are shown or cut off only by the height the setter gives the control.
        /// </summary>
        private uint lineAmount = 20;
        /// <summary>
        /// Line that SetLineNameText renames. Each double-click handler sets it just before opening
        /// the name dialog; SetLinesIndex clamps it to at most 19.
        /// </summary>
        private uint lineIndex = 0;
        /// <summary>
        /// Pending click count per line. An accepted button click adds one and
        /// LineButtonClickCntDecOne lets outside code take them back one at a time. All counts
        /// start at zero.
        /// </summary>
        private uint[] BtnClickCnt = new uint[20];
        /// <summary>
        /// Text of each line, the value its text box shows. Typing updates it at once, an accepted
        /// button click overwrites it with the trimmed text, and the timer writes it back into the
        /// text box.
        /// </summary>
        private string[] LinesVal = new string[20];
        /// <summary>
        /// Button caption per line. SetLinesName or the rename dialog changes it, and
        /// RenewLineButtonText copies it onto the button.
        /// </summary>
        private string[] LinesName = new string[20];
        /// <summary>
        /// Last caption written to each button. RenewLineButtonText compares it with LinesName, so
        /// a button is only touched when its name has changed.
        /// </summary>
        private string[] LinesNameOld = new string[20];
        /// <summary>
        /// Flag per line: "YES" or "NO" once set through SetLineFeature, kept in the case it was
        /// given, or "ASCII" as StringVarInit leaves it. A button click tests for "YES" to decide
        /// whether the hex check applies, and RenewLineFeature maps the flag onto the checkbox.
        /// </summary>
        private string[] LinesHex = new string[20];
        /// <summary>
        /// Last flag applied to each checkbox. SetLineFeatureOld accepts only "YES" or "NO", so
        /// while a line's flag is "ASCII" this keeps its start value. That line is then compared
        /// again on each tick without any checkbox change.
        /// </summary>
        private string[] LinesHexOld = new string[20];
        /// <summary>
        /// Helper whose IsHexStringContainAscii result decides, for lines flagged "YES", whether a
        /// button click is accepted or dropped.
        /// </summary>
        private DataFormatProcess StringHexCheck = new DataFormatProcess();
        /// <summary>
        /// Shown in the designer's property grid under this category. Setting the value resizes the
        /// control vertically and leaves its width alone.
        /// </summary>
        [Category("设置行数")]
        [Browsable(true)]
        public uint LineAmount
        {
            get { return lineAmount; }
            set
            {
                // The raw value is stored first and clamped after, so out-of-range input lands on
                // the nearest bound: 0 becomes 1 and 25 becomes 20.
                lineAmount = value;
                // Width is read before the switch so that each case rebuilds the size with the
                // same width and a new height.
                int width = this.Width;

                if (lineAmount > 20)
                    lineAmount = 20;
                if (lineAmount < 1)
                    lineAmount = 1;

                // Heights grow by roughly 27 pixels per row: 1 line gives 54, 2 gives 81, 3 gives
                // 108, 12 gives 351 and 16 gives 462. Controls below the new height fall outside
                // the control's area and are not seen, but they, their array entries and their
                // timer updates all remain.
                switch (lineAmount)
                {
                    case 1:
                        this.Size = new Size(width, 54);
                        break;
                    case 2:
                        this.Size = new Size(width, 27 * 3);
                        break;
                    case 3:
                        this.Size = new Size(width, 27 * 4);
                        break;
                    case 4:
                        this.Size = new Size(width, 27 * 5);
                        break;
                    case 5:
                        // From here the heights are literal numbers, and the steps between
                        // neighbours range from 24 to 30 pixels, e.g. 218 for 7 lines and 243 for
                        // 8.
                        this.Size = new Size(width, 163);
                        break;
                    case 6:
                        this.Size = new Size(width, 190);
                        break;
                    case 7:
                        this.Size = new Size(width, 218);
                        break;
                    case 8:
                        this.Size = new Size(width, 243);
                        break;
                    case 9:
                        this.Size = new Size(width, 270);
                        break;
                    case 10:
                        this.Size = new Size(width, 297);
                        break;
                    case 11:
                        this.Size = new Size(width, 323);
                        break;
                    case 12:
                        this.Size = new Size(width, 27 * 13);
                        break;
                    case 13:
                        this.Size = new Size(width, 375);
                        break;
                    case 14:
                        this.Size = new Size(width, 402);
                        break;
                    case 15:
                        this.Size = new Size(width, 27 * 16);
                        break;
                    case 16:
                        this.Size = new Size(width, 462);
                        break;
                    // For 17 to 20 lines the designer height of 505 is restored, which shows all 20
                    // rows.
                    default:
                        this.Size = new Size(width, 505);
                        break;
                }
            }
        }

        /// <summary>
        /// Pauses (true) or resumes (false) the timer's write-back onto the controls. Values set
        /// meanwhile through SetLinesVal, SetLinesName or SetLineFeature appear on the first tick
        /// after the flag is cleared, within about 500 ms.
        /// </summary>
        public void SetCfgFileChangeCmdLine(Boolean flag)
        {
            CmdLineChangeEnable = flag;
        }

        /// <summary>
        /// Read by timer1_Tick at the start of each tick.
        /// </summary>
        private Boolean IsCfgFileChangeCmdLine()
        {
            return CmdLineChangeEnable;
        }

        public void StringVarInit()
        {
            for (int i = 0; i < 20; i++)
            {
                LinesVal[i] = "";
                // Default names are numbered from 1 like the designer captions, so line 1 is named
                // "未定义1".
                LinesName[i] = "未定义" + (i + 1).ToString();
                // This fills the old-flag array, not LinesNameOld, with "未定义" plus the index. That
                // makes every line differ from LinesHex on the first timer tick.
                LinesHexOld[i] = "未定义" + i.ToString();
                // "ASCII" is neither "YES" nor "NO". RenewLineFeature leaves these lines'
                // checkboxes at their designer state (unchecked), and a button click skips the hex
                // check for them. SetLineFeature cannot set this value, so only a new call to
                // StringVarInit brings it back.
                LinesHex[i] = "ASCII";
            }
            // Same text that LinesInit put into textL1, so the first tick's write-back leaves that
            // box's content as it was.
            LinesVal[0] = "10 11 12 13 14 15 16 17 18";
            LinesVal[1] = "Engineer Setting";
            LinesHex[0] = "YES";
            lineIndex = 0;
        }

        /// <summary>
        /// Counts one accepted click for line Index and ignores indexes of 20 or more. At
        /// uint.MaxValue the increment wraps to 0 in an unchecked context.
        /// </summary>
        private void LineButtonClickCntIncOne(uint Index)
        {
            if (Index < 20)
            {
                BtnClickCnt[Index]++;
            }
        }

        /// <summary>
        /// Consumes one pending click and returns the count as it was before the decrement, so a
        /// non-zero result means at least one click was waiting. Example: a count of 2 returns 2
        /// and leaves 1, and a count of 0 returns 0 and stays 0. An index of 20 or more also
        /// returns 0, the same as no pending click.
        /// </summary>
        public uint LineButtonClickCntDecOne(uint Index)
        {
            uint Val;
            if (Index < 20)
            {
                Val = BtnClickCnt[Index];
                if (BtnClickCnt[Index] != 0)
                    BtnClickCnt[Index]--;
                return Val;
            }
            else
                return 0;
        }

        /// <summary>
        /// Reads a count without consuming it. Indexes of 20 or more read as 0.
        /// </summary>
        public uint GetLineButtonClickCnt(uint Index)
        {
            if (Index < 20)
            {
                return BtnClickCnt[Index];
            }
            else
                return 0;
        }

        /// <summary>
        /// Overwrites a count, for example with 0 to drop pending clicks. Returns 0 on success and
        /// -1, storing nothing, for an index of 20 or more.
        /// </summary>
        public int SetLineButtonClickCnt(uint Index, uint Val)
        {
            if (Index < 20)
            {
                BtnClickCnt[Index] = Val;
                return 0;
            }
            else
                return -1;
        }

        /// <summary>
        /// Stores a line's text. The text box shows it on the next tick unless the timer is paused.
        /// For an index of 20 or more nothing is stored and the message string is returned instead
        /// of "success".
        /// </summary>
        public string SetLinesVal(uint Index, string str)
        {
            if (Index < 20)
            {
                LinesVal[Index] = str;
                return "success";
            }
            else
                return "Index must <20";
        }

        /// <summary>
        /// For an index of 20 or more the message string is returned in place of line text; no
        /// exception is thrown.
        /// </summary>
        public string GetLinesVal(uint Index)
        {
            if (Index < 20)
            {
                return LinesVal[Index];
            }
            else
                return "Index must <20";
        }

        /// <summary>
        /// Sets a line's caption. RenewLineButtonText copies it to the button on the next tick if
        /// it differs from the last caption applied.
        /// </summary>
        public string SetLinesName(uint Index, string str)
        {
            if (Index < 20)
            {
                LinesName[Index] = str;
                return "success";
            }
            else
                return "Index must <20";
        }

        /// <summary>
        /// Out-of-range indexes return the message string, the same one GetLinesNameOld returns.
        /// RenewLineButtonText therefore sees them as equal and does nothing.
        /// </summary>
        public string GetLinesName(uint Index)
        {
            if (Index < 20)
            {
                return LinesName[Index];
            }
            else
                return "Index must <20";
        }

        /// <summary>
        /// Private bookkeeping for RenewLineButtonText, with the same range rule as the public
        /// pair.
        /// </summary>
        private string SetLinesNameOld(uint Index, string str)
        {
            if (Index < 20)
            {
                LinesNameOld[Index] = str;
                return "success";
            }
            else
                return "Index must <20";
        }

        /// <summary>
        /// Read only by RenewLineButtonText's comparison.
        /// </summary>
        private string GetLinesNameOld(uint Index)
        {
            if (Index < 20)
            {
                return LinesNameOld[Index];
            }
            else
                return "Index must <20";
        }

        /// <summary>
        /// Accepts only "YES" or "NO" in any letter case and stores the string as given, so "yes"
        /// stays lower-case. Any other value, including "ASCII", leaves the flag unchanged. A null
        /// str throws at ToUpper.
        /// </summary>
        public void SetLineFeature(uint Index, string str)
        {
            if (Index < 20)
            {
                if (str.ToUpper() == "YES" || str.ToUpper() == "NO")
                    LinesHex[Index] = str;
            }
        }

        public string GetLineFeature(uint Index)
        {
            if (Index > 19)
                Index = 19;
            return LinesHex[Index];
        }

        /// <summary>
        /// Same filter as SetLineFeature. For that reason an "ASCII" flag never reaches
        /// LinesHexOld.
        /// </summary>
        private void SetLineFeatureOld(uint Index, string str)
        {
            if (Index < 20)
            {
                if (str.ToUpper() == "YES" || str.ToUpper() == "NO")
                    LinesHexOld[Index] = str;
            }
        }

        /// <summary>
        /// Clamps like GetLineFeature, so it never reads past the array.
        /// </summary>
        private string GetLineFeatureOld(uint Index)
        {
            if (Index > 19)
                Index = 19;
            return LinesHexOld[Index];
        }

        public void SetLinesIndex(uint Index)
        {
            if (Index > 19)
                lineIndex = 19;
            else
                lineIndex = Index;
        }

        /// <summary>
        /// Read by SetLineNameText to pick the line being renamed.
        /// </summary>
        public uint GetLinesIndex()
        {
            return lineIndex;
        }

        public void LinesInit()
        {
            checkL1.Checked = true;
            checkL2.Checked = false;
            textL1.Text = "10 11 12 13 14 15 16 17 18";
            textL2.Text = "Engineer Setting";
            for (int i = 0; i < 20; i++)
            {
                // Clears pending clicks. The array starts at zero anyway, so this only has an
                // effect when LinesInit is called again later.
                BtnClickCnt[i] = 0;
            }
        }
        /// <summary>
        /// InitializeComponent must come first because both Init methods touch its controls.
        /// StringVarInit runs last so its array values replace those the control events stored
        /// during LinesInit. The timer is enabled in InitializeComponent, but a Windows Forms timer
        /// raises Tick through the UI thread's messages, so no tick runs inside this constructor.
        /// </summary>
        public TextLines()
        {
            InitializeComponent();
            LinesInit();
            StringVarInit();
        }

        private void label3_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void buttonL1_Click(object sender, EventArgs e)
        {
            string buffPost;
            // Text of only spaces counts as empty too.
            if (textL1.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                // The trimmed text is what gets stored, so spaces the user typed around it
                // disappear from the box at the next tick.
                buffPost = textL1.Text.Trim();

                // ToUpper lets a flag stored as "yes" count too. "NO" and "ASCII" both take the
                // else branch and skip the check.
                if (GetLineFeature(0).ToUpper() == "YES")
                {
                    // In hex mode a true result drops the click: neither the stored text nor the
                    // counter changes.
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        SetLinesVal(0, buffPost);
                        LineButtonClickCntIncOne(0);
                    }
                }
                else
                {
                    SetLinesVal(0, buffPost);
                    LineButtonClickCntIncOne(0);
                }
            }
        }

        private void buttonL2_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL2.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL2.Text.Trim();

                if (GetLineFeature(1).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        LineButtonClickCntIncOne(1);
                        SetLinesVal(1, buffPost);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(1);
                    SetLinesVal(1, buffPost);
                }

            }
        }

        private void buttonL3_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL3.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL3.Text.Trim();
                // A flag of "NO" or "ASCII" goes straight to the else branch, where any non-blank
                // text is accepted.
                if (GetLineFeature(2).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        LineButtonClickCntIncOne(2);
                        SetLinesVal(2, buffPost);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(2);
                    SetLinesVal(2, buffPost);
                }
            }
        }

        private void buttonL4_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL4.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL4.Text.Trim();
                if (GetLineFeature(3).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        LineButtonClickCntIncOne(3);
                        SetLinesVal(3, buffPost);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(3);
                    SetLinesVal(3, buffPost);
                }
            }
        }

        private void buttonL5_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL5.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL5.Text.Trim();
                if (GetLineFeature(4).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        LineButtonClickCntIncOne(4);
                        SetLinesVal(4, buffPost);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(4);
                    SetLinesVal(4, buffPost);
                }
            }
        }

        private void buttonL6_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL6.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL6.Text.Trim();
                if (GetLineFeature(5).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        LineButtonClickCntIncOne(5);
                        SetLinesVal(5, buffPost);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(5);
                    SetLinesVal(5, buffPost);
                }
            }
        }

        private void buttonL7_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL7.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL7.Text.Trim();
                if (GetLineFeature(6).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        LineButtonClickCntIncOne(6);
                        SetLinesVal(6, buffPost);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(6);
                    SetLinesVal(6, buffPost);
                }
            }
        }

        private void buttonL8_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL8.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL8.Text.Trim();
                if (GetLineFeature(7).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        LineButtonClickCntIncOne(7);
                        SetLinesVal(7, buffPost);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(7);
                    SetLinesVal(7, buffPost);
                }
            }
        }

        private void buttonL9_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL9.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL9.Text.Trim();
                if (GetLineFeature(8).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        LineButtonClickCntIncOne(8);
                        SetLinesVal(8, buffPost);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(8);
                    SetLinesVal(8, buffPost);
                }
            }
        }

        private void buttonL10_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL10.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL10.Text.Trim();
                if (GetLineFeature(9).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        LineButtonClickCntIncOne(9);
                        SetLinesVal(9, buffPost);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(9);
                    SetLinesVal(9, buffPost);
                }
            }
        }

        private void buttonL11_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL11.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL11.Text.Trim();
                if (GetLineFeature(10).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        LineButtonClickCntIncOne(10);
                        SetLinesVal(10, buffPost);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(10);
                    SetLinesVal(10, buffPost);
                }
            }
        }

        private void buttonL12_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL12.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL12.Text.Trim();
                if (GetLineFeature(11).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        LineButtonClickCntIncOne(11);
                        SetLinesVal(11, buffPost);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(11);
                    SetLinesVal(11, buffPost);
                }
            }
        }

        private void buttonL13_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL13.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL13.Text.Trim();
                if (GetLineFeature(12).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        LineButtonClickCntIncOne(12);
                        SetLinesVal(12, buffPost);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(12);
                    SetLinesVal(12, buffPost);
                }
            }
        }

        private void buttonL14_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL14.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL14.Text.Trim();
                if (GetLineFeature(13).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        LineButtonClickCntIncOne(13);
                        SetLinesVal(13, buffPost);
                    }
                }
                else
                {
                    // The else branch stores before counting, the reverse of the if branch above,
                    // and the result is the same.
                    SetLinesVal(13, buffPost);
                    LineButtonClickCntIncOne(13);
                }
            }
        }

        private void buttonL15_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL15.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL15.Text.Trim();
                if (GetLineFeature(14).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        LineButtonClickCntIncOne(14);
                        SetLinesVal(14, buffPost);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(14);
                    SetLinesVal(14, buffPost);
                }
            }
        }

        private void buttonL16_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL16.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL16.Text.Trim();
                if (GetLineFeature(15).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        LineButtonClickCntIncOne(15);
                        SetLinesVal(15, buffPost);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(15);
                    SetLinesVal(15, buffPost);
                }
            }
        }

        private void buttonL17_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL17.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL17.Text.Trim();
                if (GetLineFeature(16).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        LineButtonClickCntIncOne(16);
                        SetLinesVal(16, buffPost);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(16);
                    SetLinesVal(16, buffPost);
                }
            }
        }

        private void buttonL18_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL18.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL18.Text.Trim();
                if (GetLineFeature(17).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        SetLinesVal(17, buffPost);
                        LineButtonClickCntIncOne(17);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(17);
                    SetLinesVal(17, buffPost);
                }
            }
        }

        private void buttonL19_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL19.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL19.Text.Trim();
                if (GetLineFeature(18).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        SetLinesVal(18, buffPost);
                        LineButtonClickCntIncOne(18);
                    }
                }
                else
                {
                    SetLinesVal(18, buffPost);
                    LineButtonClickCntIncOne(18);
                }
            }
        }

        private void buttonL20_Click(object sender, EventArgs e)
        {
            string buffPost;
            if (textL20.Text.Trim() == "")
                System.Windows.Forms.MessageBox.Show("发送内容不能为空，请输入数据", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {

                buffPost = textL20.Text.Trim();
                if (GetLineFeature(19).ToUpper() == "YES")
                {
                    if (!StringHexCheck.IsHexStringContainAscii(buffPost))
                    {
                        SetLinesVal(19, buffPost);
                        LineButtonClickCntIncOne(19);
                    }
                }
                else
                {
                    LineButtonClickCntIncOne(19);
                    SetLinesVal(19, buffPost);
                }
            }
        }

        /// <summary>
        /// Nothing happens when this box is toggled. Each double-click handler reads its Checked
        /// state at the moment of the double-click.
        /// </summary>
        private void checkBoxDefineBtnText_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void textBox1_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Callback for the rename dialog's LineNameText event. It stores the name at lineIndex,
        /// and the button caption follows at the next timer tick, not at once.
        /// </summary>
        public void SetLineNameText(string LineName)
        {
            SetLinesName(GetLinesIndex(), LineName);
        }

        private void textL1_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(0);
                // A new delegate built from the same method and target compares equal, so the -=
                // below removes this very subscription.
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                // A form shown with ShowDialog is not disposed by closing it, so it is disposed
                // here.
                formName.Dispose();

            }
        }

        private void textL2_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(1);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                // The dialog is centred on the screen, not on the form that holds this control.
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL3_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(2);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL4_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(3);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL5_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(4);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL6_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(5);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL7_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(6);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL8_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(7);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL9_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(8);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL10_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(9);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL11_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(10);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL12_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(11);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL13_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(12);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL14_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(13);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL15_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(14);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL16_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(15);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL17_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(16);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL18_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(17);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL19_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(18);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void textL20_DoubleClick(object sender, EventArgs e)
        {
            if (checkBoxDefineBtnText.Checked)
            {
                FormBtnText formName = new FormBtnText();
                SetLinesIndex(19);
                formName.LineNameText += new newLineNameHandler(SetLineNameText);
                formName.StartPosition = FormStartPosition.CenterScreen;
                formName.ShowDialog();
                formName.LineNameText -= new newLineNameHandler(SetLineNameText);
                formName.Dispose();
            }
        }

        private void TextLines_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies a line's name onto its button only when it differs from the last name applied.
        /// Example: SetLinesName(4, "Reset") changes buttonL5's caption on the next tick, and later
        /// ticks see no difference and leave it alone. Indexes outside 0 to 19 match no case.
        /// </summary>
        private void RenewLineButtonText(uint index)
        {
            // LinesNameOld starts as null, so the first tick always differs. It sets every caption
            // to the name from StringVarInit, the same as the designer text.
            if (GetLinesName(index) != GetLinesNameOld(index))
            {
                // Recorded before the switch, so each name change is applied once and not again on
                // later ticks.
                SetLinesNameOld(index, GetLinesName(index));
                switch (index)
                {
                    case 0:
                        buttonL1.Text = GetLinesName(index);
                        break;
                    case 1:
                        buttonL2.Text = GetLinesName(index);
                        break;
                    case 2:
                        buttonL3.Text = GetLinesName(index);
                        break;
                    case 3:
                        buttonL4.Text = GetLinesName(index);
                        break;
                    case 4:
                        buttonL5.Text = GetLinesName(index);
                        break;
                    case 5:
                        buttonL6.Text = GetLinesName(index);
                        break;
                    case 6:
                        buttonL7.Text = GetLinesName(index);
                        break;
                    case 7:
                        buttonL8.Text = GetLinesName(index);
                        break;
                    case 8:
                        buttonL9.Text = GetLinesName(index);
                        break;
                    case 9:
                        buttonL10.Text = GetLinesName(index);
                        break;
                    case 10:
                        buttonL11.Text = GetLinesName(index);
                        break;
                    case 11:
                        buttonL12.Text = GetLinesName(index);
                        break;
                    case 12:
                        buttonL13.Text = GetLinesName(index);
                        break;
                    case 13:
                        buttonL14.Text = GetLinesName(index);
                        break;
                    case 14:
                        buttonL15.Text = GetLinesName(index);
                        break;
                    case 15:
                        buttonL16.Text = GetLinesName(index);
                        break;
                    case 16:
                        buttonL17.Text = GetLinesName(index);
                        break;
                    case 17:
                        buttonL18.Text = GetLinesName(index);
                        break;
                    case 18:
                        buttonL19.Text = GetLinesName(index);
                        break;
                    case 19:
                        buttonL20.Text = GetLinesName(index);
                        break;
                }
            }
        }

        /// <summary>
        /// Moves a line's flag onto its checkbox: "YES" checks it, "NO" unchecks it, and anything
        /// else leaves it alone. Setting Checked to a new value raises CheckedChanged, which stores
        /// "YES" or "NO" back into LinesHex. Example: SetLineFeature(3, "yes") checks checkL4 on
        /// the next tick, the handler rewrites the flag as "YES", and the tick after that updates
        /// LinesHexOld without touching the box.
        /// </summary>
        private void RenewLineFeature(uint index)
        {
            string featureStr = "";
            if (GetLineFeature(index) != GetLineFeatureOld(index))
            {
                // For "ASCII" SetLineFeatureOld ignores this call. The comparison above therefore
                // stays unequal on later ticks, and this block keeps running without changing the
                // checkbox.
                SetLineFeatureOld(index, GetLineFeature(index));
                switch (index)
                {
                    case 0:
                        // ToUpper lets "yes" or "no" in any case drive the checkbox.
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL1.Checked = false;
                        if (featureStr == "YES")
                            checkL1.Checked = true;
                        break;
                    case 1:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL2.Checked = false;
                        if (featureStr == "YES")
                            checkL2.Checked = true;
                        break;
                    case 2:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL3.Checked = false;
                        if (featureStr == "YES")
                            checkL3.Checked = true;
                        break;
                    case 3:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL4.Checked = false;
                        if (featureStr == "YES")
                            checkL4.Checked = true;
                        break;
                    case 4:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL5.Checked = false;
                        if (featureStr == "YES")
                            checkL5.Checked = true;
                        break;
                    case 5:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL6.Checked = false;
                        if (featureStr == "YES")
                            checkL6.Checked = true;
                        break;
                    case 6:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL7.Checked = false;
                        if (featureStr == "YES")
                            checkL7.Checked = true;
                        break;
                    case 7:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL8.Checked = false;
                        if (featureStr == "YES")
                            checkL8.Checked = true;
                        break;
                    case 8:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL9.Checked = false;
                        if (featureStr == "YES")
                            checkL9.Checked = true;
                        break;
                    case 9:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL10.Checked = false;
                        if (featureStr == "YES")
                            checkL10.Checked = true;
                        break;
                    case 10:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL11.Checked = false;
                        if (featureStr == "YES")
                            checkL11.Checked = true;
                        break;
                    case 11:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL12.Checked = false;
                        if (featureStr == "YES")
                            checkL12.Checked = true;
                        break;
                    case 12:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL13.Checked = false;
                        if (featureStr == "YES")
                            checkL13.Checked = true;
                        break;
                    case 13:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL14.Checked = false;
                        if (featureStr == "YES")
                            checkL14.Checked = true;
                        break;
                    case 14:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL15.Checked = false;
                        if (featureStr == "YES")
                            checkL15.Checked = true;
                        break;
                    case 15:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL16.Checked = false;
                        if (featureStr == "YES")
                            checkL16.Checked = true;
                        break;
                    case 16:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL17.Checked = false;
                        if (featureStr == "YES")
                            checkL17.Checked = true;
                        break;
                    case 17:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL18.Checked = false;
                        if (featureStr == "YES")
                            checkL18.Checked = true;
                        break;
                    case 18:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL19.Checked = false;
                        if (featureStr == "YES")
                            checkL19.Checked = true;
                        break;
                    case 19:
                        featureStr = GetLineFeature(index).ToUpper();
                        if (featureStr == "NO")
                            checkL20.Checked = false;
                        if (featureStr == "YES")
                            checkL20.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Writes each line's stored text into its text box with no change check. Because
        /// TextChanged keeps LinesVal equal to what the user types, this usually puts back the same
        /// text. A value from SetLinesVal or a trimmed button click replaces the box content, and
        /// the TextChanged handler then moves the caret to the end.
        /// </summary>
        private void RenewLineVal(uint index)
        {
            switch (index)
            {
                case 0:
                    textL1.Text = GetLinesVal(index);
                    break;
                case 1:
                    textL2.Text = GetLinesVal(index);
                    break;
                case 2:
                    textL3.Text = GetLinesVal(index);
                    break;
                case 3:
                    textL4.Text = GetLinesVal(index);
                    break;
                case 4:
                    textL5.Text = GetLinesVal(index);
                    break;
                case 5:
                    textL6.Text = GetLinesVal(index);
                    break;
                case 6:
                    textL7.Text = GetLinesVal(index);
                    break;
                case 7:
                    textL8.Text = GetLinesVal(index);
                    break;
                case 8:
                    textL9.Text = GetLinesVal(index);
                    break;
                case 9:
                    textL10.Text = GetLinesVal(index);
                    break;
                case 10:
                    textL11.Text = GetLinesVal(index);
                    break;
                case 11:
                    textL12.Text = GetLinesVal(index);
                    break;
                case 12:
                    textL13.Text = GetLinesVal(index);
                    break;
                case 13:
                    textL14.Text = GetLinesVal(index);
                    break;
                case 14:
                    textL15.Text = GetLinesVal(index);
                    break;
                case 15:
                    textL16.Text = GetLinesVal(index);
                    break;
                case 16:
                    textL17.Text = GetLinesVal(index);
                    break;
                case 17:
                    textL18.Text = GetLinesVal(index);
                    break;
                case 18:
                    textL19.Text = GetLinesVal(index);
                    break;
                case 19:
                    textL20.Text = GetLinesVal(index);
                    break;
            }
        }

        /// <summary>
        /// Runs every 500 ms from the designer's timer and pulls all twenty lines from the arrays
        /// onto the controls, in the order caption, checkbox, then text. It does nothing while
        /// SetCfgFileChangeCmdLine(true) is in effect.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            uint Index;
            if (!IsCfgFileChangeCmdLine())
            {
                // All twenty lines are refreshed whatever LineAmount is, including rows cut off by
                // the control's height.
                for (Index = 0; Index < 20; Index++)
                {
                    RenewLineButtonText(Index);
                    RenewLineFeature(Index);
                    RenewLineVal(Index);

                }
            }
        }

        private void checkL1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL1.Checked == true)
                SetLineFeature(0, "YES");
            else
                SetLineFeature(0, "NO");
        }

        private void checkL2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL2.Checked == true)
                SetLineFeature(1, "YES");
            else
                SetLineFeature(1, "NO");
        }

        private void checkL3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL3.Checked == true)
                SetLineFeature(2, "YES");
            else
                SetLineFeature(2, "NO");
        }

        private void checkL4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL4.Checked == true)
                SetLineFeature(3, "YES");
            else
                SetLineFeature(3, "NO");
        }

        private void checkL5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL5.Checked == true)
                SetLineFeature(4, "YES");
            else
                SetLineFeature(4, "NO");
        }

        private void checkL6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL6.Checked == true)
                SetLineFeature(5, "YES");
            else
                SetLineFeature(5, "NO");
        }

        private void checkL7_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL7.Checked == true)
                SetLineFeature(6, "YES");
            else
                SetLineFeature(6, "NO");
        }

        private void checkL8_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL8.Checked == true)
                SetLineFeature(7, "YES");
            else
                SetLineFeature(7, "NO");
        }

        private void checkL9_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL9.Checked == true)
                SetLineFeature(8, "YES");
            else
                SetLineFeature(8, "NO");
        }

        private void checkL10_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL10.Checked == true)
                SetLineFeature(9, "YES");
            else
                SetLineFeature(9, "NO");
        }

        private void checkL11_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL11.Checked == true)
                SetLineFeature(10, "YES");
            else
                SetLineFeature(10, "NO");
        }

        private void checkL12_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL12.Checked == true)
                SetLineFeature(11, "YES");
            else
                SetLineFeature(11, "NO");
        }

        private void checkL13_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL13.Checked == true)
                SetLineFeature(12, "YES");
            else
                SetLineFeature(12, "NO");
        }

        private void checkL14_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL14.Checked == true)
                SetLineFeature(13, "YES");
            else
                SetLineFeature(13, "NO");
        }

        private void checkL15_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL15.Checked == true)
                SetLineFeature(14, "YES");
            else
                SetLineFeature(14, "NO");
        }

        private void checkL16_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL16.Checked == true)
                SetLineFeature(15, "YES");
            else
                SetLineFeature(15, "NO");
        }

        private void checkL17_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL17.Checked == true)
                SetLineFeature(16, "YES");
            else
                SetLineFeature(16, "NO");
        }

        private void checkL18_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL18.Checked == true)
                SetLineFeature(17, "YES");
            else
                SetLineFeature(17, "NO");
        }

        private void checkL19_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL19.Checked == true)
                SetLineFeature(18, "YES");
            else
                SetLineFeature(18, "NO");
        }

        private void checkL20_CheckedChanged(object sender, EventArgs e)
        {
            if (checkL20.Checked == true)
                SetLineFeature(19, "YES");
            else
                SetLineFeature(19, "NO");
        }

        /// <summary>
        /// Stores every edit at once, so the timer's write-back puts the same text back. Text put in
        /// by the timer already equals the stored value; only then is the caret moved to the end,
        /// since assigning Text puts it at the start. A typed edit leaves the caret where it is.
        /// </summary>
        private void textL1_TextChanged(object sender, EventArgs e)
        {
            if (textL1.Text == GetLinesVal(0))
                textL1.Select(textL1.TextLength, 0);
            // This also runs when LinesInit sets the text, which is how the first two lines' texts
            // reach LinesVal before StringVarInit sets them again.
            SetLinesVal(0, textL1.Text);
        }

        private void textL2_TextChanged(object sender, EventArgs e)
        {
            if (textL2.Text == GetLinesVal(1))
                textL2.Select(textL2.TextLength, 0);
            SetLinesVal(1, textL2.Text);
        }

        private void textL3_TextChanged(object sender, EventArgs e)
        {
            if (textL3.Text == GetLinesVal(2))
                textL3.Select(textL3.TextLength, 0);
            SetLinesVal(2, textL3.Text);
        }

        private void textL4_TextChanged(object sender, EventArgs e)
        {
            if (textL4.Text == GetLinesVal(3))
                textL4.Select(textL4.TextLength, 0);
            SetLinesVal(3, textL4.Text);
        }

        private void textL5_TextChanged(object sender, EventArgs e)
        {
            if (textL5.Text == GetLinesVal(4))
                textL5.Select(textL5.TextLength, 0);
            SetLinesVal(4, textL5.Text);
        }

        private void textL6_TextChanged(object sender, EventArgs e)
        {
            if (textL6.Text == GetLinesVal(5))
                textL6.Select(textL6.TextLength, 0);
            SetLinesVal(5, textL6.Text);
        }

        private void textL7_TextChanged(object sender, EventArgs e)
        {
            if (textL7.Text == GetLinesVal(6))
                textL7.Select(textL7.TextLength, 0);
            SetLinesVal(6, textL7.Text);
        }

        private void textL8_TextChanged(object sender, EventArgs e)
        {
            if (textL8.Text == GetLinesVal(7))
                textL8.Select(textL8.TextLength, 0);
            SetLinesVal(7, textL8.Text);
        }

        private void textL9_TextChanged(object sender, EventArgs e)
        {
            if (textL9.Text == GetLinesVal(8))
                textL9.Select(textL9.TextLength, 0);
            SetLinesVal(8, textL9.Text);
        }

        private void textL10_TextChanged(object sender, EventArgs e)
        {
            if (textL10.Text == GetLinesVal(9))
                textL10.Select(textL10.TextLength, 0);
            SetLinesVal(9, textL10.Text);
        }

        private void textL11_TextChanged(object sender, EventArgs e)
        {
            if (textL11.Text == GetLinesVal(10))
                textL11.Select(textL11.TextLength, 0);
            SetLinesVal(10, textL11.Text);
        }

        private void textL12_TextChanged(object sender, EventArgs e)
        {
            if (textL12.Text == GetLinesVal(11))
                textL12.Select(textL12.TextLength, 0);
            SetLinesVal(11, textL12.Text);
        }

        private void textL13_TextChanged(object sender, EventArgs e)
        {
            if (textL13.Text == GetLinesVal(12))
                textL13.Select(textL13.TextLength, 0);
            SetLinesVal(12, textL13.Text);
        }

        private void textL14_TextChanged(object sender, EventArgs e)
        {
            if (textL14.Text == GetLinesVal(13))
                textL14.Select(textL14.TextLength, 0);
            SetLinesVal(13, textL14.Text);
        }

        private void textL15_TextChanged(object sender, EventArgs e)
        {
            if (textL15.Text == GetLinesVal(14))
                textL15.Select(textL15.TextLength, 0);
            SetLinesVal(14, textL15.Text);
        }

        private void textL16_TextChanged(object sender, EventArgs e)
        {
            if (textL16.Text == GetLinesVal(15))
                textL16.Select(textL16.TextLength, 0);
            SetLinesVal(15, textL16.Text);
        }

        private void textL17_TextChanged(object sender, EventArgs e)
        {
            if (textL17.Text == GetLinesVal(16))
                textL17.Select(textL17.TextLength, 0);
            SetLinesVal(16, textL17.Text);
        }

        private void textL18_TextChanged(object sender, EventArgs e)
        {
            if (textL18.Text == GetLinesVal(17))
                textL18.Select(textL18.TextLength, 0);
            SetLinesVal(17, textL18.Text);
        }

        private void textL19_TextChanged(object sender, EventArgs e)
        {
            if (textL19.Text == GetLinesVal(18))
                textL19.Select(textL19.TextLength, 0);
            SetLinesVal(18, textL19.Text);
        }

        private void textL20_TextChanged(object sender, EventArgs e)
        {
            if (textL20.Text == GetLinesVal(19))
                textL20.Select(textL20.TextLength, 0);
            SetLinesVal(19, textL20.Text);
        }

        /// <summary>
        /// When checked, the text boxes are hidden and the buttons widened to 200. When unchecked,
        /// the boxes are shown and the buttons are set to 60, slightly narrower than the designer's
        /// 62.
        /// </summary>
        private void checkBoxResetCmdLineSize_CheckedChanged(object sender, EventArgs e)
        {
            int width;
            if (checkBoxResetCmdLineSize.Checked)
            {
                width = 200;
                // Hiding groupBox1 hides all twenty text boxes at once, since they are its
                // children. LinesVal and the timer's writes into those boxes carry on unseen.
                groupBox1.Visible = false;
            }
            else
            {
                width = 60;
                groupBox1.Visible = true;
            }

            // The buttons keep their left edge at x 37, so a width of 200 reaches x 237, across
            // the area of the hidden groupBox1 (x 104 to 271).
            buttonL1.Width = width;
            buttonL2.Width = width;
            buttonL3.Width = width;
            buttonL4.Width = width;
            buttonL5.Width = width;
            buttonL6.Width = width;
            buttonL7.Width = width;
            buttonL8.Width = width;
            buttonL9.Width = width;
            buttonL10.Width = width;
            buttonL11.Width = width;
            buttonL12.Width = width;
            buttonL13.Width = width;
            buttonL14.Width = width;
            buttonL15.Width = width;
            buttonL16.Width = width;
            buttonL17.Width = width;
            buttonL18.Width = width;
            buttonL19.Width = width;
            buttonL20.Width = width;
        }

       

        public int CheckHex(string str)
        {
            return 0;
        }
    }
}

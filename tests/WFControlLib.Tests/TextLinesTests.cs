/*
 * Drives a TextLines control through its named child controls, which are found by name and clicked
 * or typed into directly. The tests check that a line press stores a trimmed value and counts
 * presses, that hex lines refuse non-hex text and that empty lines warn. They also check that host
 * pushes and config loads reach the display only on a later tick, that the line amount sets the
 * height, and that double-clicking a line's text box renames it only when the rename option is on.
 * Two reflection helpers raise a double-click and deliver a typed character, because those members
 * are protected.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WFControlLib.Tests
{
    public class TextLinesTests
    {
        [Fact]
        public void PressedLineIsStoredTrimmedAndCounted()
        {
            // Line index 0 belongs to textL1 and buttonL1: the indexed members are zero-based,
            // while the control names count from 1.
            TextLines lines = new TextLines();
            TextBox hexText = Ui.Find<TextBox>(lines, "textL1");
            Button hexButton = Ui.Find<Button>(lines, "buttonL1");

            // Pressing stores the text with its outer spaces removed, so " 10 11 1A " is kept as
            // "10 11 1A", and the line's press count goes from 0 to 1.
            hexText.Text = " 10 11 1A ";
            hexButton.PerformClick();
            Assert.Equal("10 11 1A", lines.GetLinesVal(0));
            Assert.Equal(1u, lines.GetLineButtonClickCnt(0));
            // LineButtonClickCntDecOne hands back the count as it was before taking one off,
            // returning 1 and leaving 0. A second call at 0 returns 0 instead of wrapping the
            // unsigned count.
            Assert.Equal(1u, lines.LineButtonClickCntDecOne(0));
            Assert.Equal(0u, lines.GetLineButtonClickCnt(0));
            Assert.Equal(0u, lines.LineButtonClickCntDecOne(0));

            // A hex line refuses text that is not hex: it is neither stored trimmed nor counted
            hexText.Text = "12 zz ";
            hexButton.PerformClick();
            Assert.Equal("12 zz ", lines.GetLinesVal(0));
            Assert.Equal(0u, lines.GetLineButtonClickCnt(0));

            // The second line takes free text, so its value is trimmed and counted without any hex
            // check.
            Ui.Find<TextBox>(lines, "textL2").Text = " Engineer Setting! ";
            Ui.Find<Button>(lines, "buttonL2").PerformClick();
            Assert.Equal("Engineer Setting!", lines.GetLinesVal(1));
            Assert.Equal(1u, lines.GetLineButtonClickCnt(1));
        }

        [Fact]
        public void EmptyLineWarnsAndIsNotCounted()
        {
            TextLines lines = new TextLines();
            Ui.Find<TextBox>(lines, "textL3").Text = "";
            string warning = null;
            // An empty line makes the press raise a modal form. The handler records the form's
            // caption and closes it so the click can return.
            Ui.WhenModal(form => { warning = form.Text; form.Close(); });

            Ui.Find<Button>(lines, "buttonL3").PerformClick();

            // The caption checked is the prompt's title, and the empty press leaves line index 2
            // uncounted.
            Assert.Equal("提示", warning);
            Assert.Equal(0u, lines.GetLineButtonClickCnt(2));
        }

        [Fact]
        public void HostPushShowsOnNextTick()
        {
            TextLines lines = new TextLines();
            // Pumping once before anything is pushed, and again afterwards, shows that pushed
            // values reach the controls on a later tick rather than inside the setters.
            Ui.Pump();
            lines.SetLinesName(4, "Start");
            lines.SetLinesVal(4, "AA BB");
            // Feature "YES" checks the line's box and "no" clears it, here for line index 4 and
            // index 0.
            lines.SetLineFeature(4, "YES");
            lines.SetLineFeature(0, "no");
            Ui.Pump();

            Assert.Equal("Start", Ui.Find<Button>(lines, "buttonL5").Text);
            Assert.Equal("AA BB", Ui.Find<TextBox>(lines, "textL5").Text);
            Assert.True(Ui.Find<CheckBox>(lines, "checkL5").Checked);
            Assert.False(Ui.Find<CheckBox>(lines, "checkL1").Checked);

            // Typing inside the pushed text keeps the caret after the typed character
            using (Ui.Show(lines))
            {
                TextBox text = Ui.Find<TextBox>(lines, "textL5");
                // With "AA BB" shown, the caret sits between "AA" and " BB". Typing C there gives
                // "AAC BB", which is written back as the value of line index 4, and the caret ends
                // at 3, just after the new character.
                text.Select(2, 0);
                Type(text, 'C');
                Assert.Equal("AAC BB", lines.GetLinesVal(4));
                Assert.Equal(3, text.SelectionStart);
            }
        }

        [Fact]
        public void ConfigLoadHoldsTheDisplay()
        {
            TextLines lines = new TextLines();
            Ui.Pump();
            lines.SetCfgFileChangeCmdLine(true);
            lines.SetLinesName(6, "Stop");
            lines.SetLinesVal(6, "01");
            Ui.Pump();
            Assert.Equal("未定义7", Ui.Find<Button>(lines, "buttonL7").Text);
            Assert.Equal("", Ui.Find<TextBox>(lines, "textL7").Text);

            // Clearing the flag lets the next pump show the held name and value.
            lines.SetCfgFileChangeCmdLine(false);
            Ui.Pump();
            Assert.Equal("Stop", Ui.Find<Button>(lines, "buttonL7").Text);
            Assert.Equal("01", Ui.Find<TextBox>(lines, "textL7").Text);
        }

        [Fact]
        public void LineAmountSetsHeightWithinOneToTwenty()
        {
            TextLines lines = new TextLines();
            // The setter sizes the control from the line amount, so 12 lines give a height of 351.
            // 0 is raised to 1 with height 54, and 25 is cut to 20 with height 505.
            lines.LineAmount = 12;
            Assert.Equal(351, lines.Height);
            lines.LineAmount = 0;
            Assert.Equal(1u, lines.LineAmount);
            Assert.Equal(54, lines.Height);
            lines.LineAmount = 25;
            Assert.Equal(20u, lines.LineAmount);
            Assert.Equal(505, lines.Height);
        }

        [Fact]
        public void HidingDataWidensTheButtons()
        {
            TextLines lines = new TextLines();
            // The control is shown on a form because Visible on a child reports false while its
            // parent is not shown, which would make the visibility checks meaningless.
            using (Ui.Show(lines))
            {
                CheckBox hide = Ui.Find<CheckBox>(lines, "checkBoxResetCmdLineSize");
                hide.Checked = true;
                Assert.False(Ui.Find<TextBox>(lines, "textL1").Visible);
                Assert.Equal(200, Ui.Find<Button>(lines, "buttonL20").Width);

                hide.Checked = false;
                Assert.True(Ui.Find<TextBox>(lines, "textL1").Visible);
                Assert.Equal(60, Ui.Find<Button>(lines, "buttonL20").Width);
            }
        }

        private static void DoubleClick(Control control)
        {
            // OnDoubleClick is protected, so it is reached by reflection. Calling it raises the
            // control's DoubleClick handlers as a real double-click would, without any mouse
            // input.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Hands the text box a typed character, as the keyboard does.
        /// </summary>
        private static void Type(TextBox box, char key)
        {
            // Reading box.Handle creates the native window if needed, and the character code
            // travels in wParam. The message goes through the text box's own WndProc by virtual
            // dispatch, so the box inserts the character at the caret as it would for a key press.
            Message message = Message.Create(box.Handle, 0x0102, (IntPtr)key, IntPtr.Zero);
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { message });
        }

        [Fact]
        public void RenameDialogNamesTheLine()
        {
            TextLines lines = new TextLines();
            // Renaming by double-click happens only with this option checked; in the last test it
            // stays unchecked.
            Ui.Find<CheckBox>(lines, "checkBoxDefineBtnText").Checked = true;
            Form dialog = null;
            // The handler fills the dialog's name box and confirms it, keeping the form so its
            // caption and closed state can be checked afterwards.
            Ui.WhenModal(form =>
            {
                dialog = form;
                Ui.Find<TextBox>(form, "textBoxBtnName").Text = "Reset";
                Ui.Find<Button>(form, "buttonEnter").PerformClick();
            });

            DoubleClick(Ui.Find<TextBox>(lines, "textL3"));
            Ui.Pump();

            // The rename reaches both the stored name of line index 2 and the text of buttonL3.
            Assert.Equal("设置名称", dialog.Text);
            Assert.False(dialog.Visible);
            Assert.Equal("Reset", lines.GetLinesName(2));
            Assert.Equal("Reset", Ui.Find<Button>(lines, "buttonL3").Text);
        }

        [Fact]
        public void EmptyNameKeepsDialogOpenAndCancelRenamesNothing()
        {
            TextLines lines = new TextLines();
            using (Form host = Ui.Show(lines))
            {
                Ui.Find<CheckBox>(lines, "checkBoxDefineBtnText").Checked = true;
                string prompt = null;
                bool openAfterEnter = false;
                Ui.WhenModal(form =>
                {
                    // Confirming with an empty name puts a prompt into the name box and leaves the
                    // dialog open; Cancel then closes it without renaming.
                    TextBox name = Ui.Find<TextBox>(form, "textBoxBtnName");
                    name.Text = "";
                    Ui.Find<Button>(form, "buttonEnter").PerformClick();
                    prompt = name.Text;
                    openAfterEnter = form.Visible;
                    Ui.Find<Button>(form, "buttonCancel").PerformClick();
                });

                DoubleClick(Ui.Find<TextBox>(lines, "textL3"));

                Assert.Equal("请输入名称", prompt);
                Assert.True(openAfterEnter);
                // Line index 2 keeps its default name, the prefix followed by its one-based number
                // 3.
                Assert.Equal("未定义3", lines.GetLinesName(2));
                // Cancel leaves the host window usable
                Assert.True(host.Enabled);
            }
        }

        [Fact]
        public void DoubleClickWithoutRenameOptionOpensNothing()
        {
            TextLines lines = new TextLines();
            bool opened = false;
            // The test expects that, without the rename option, neither the double-click nor the
            // later pumping brings up any modal form.
            using (Ui.WhenModal(form => { opened = true; form.Close(); }))
            {
                DoubleClick(Ui.Find<TextBox>(lines, "textL3"));
                Ui.Pump(300);
            }
            Assert.False(opened);
        }
    }
}

/*
 * Drives a proFormat control through its setters and through its child controls, which Ui.Find
 * locates by name. The tests check that the enable box locks the frame fields, that the frame head
 * is trimmed and cut to two characters, and that the frame length follows both the setter and the
 * radio buttons.
 */
using System.Windows.Forms;
using Xunit;

namespace WFControlLib.Tests
{
    public class ProFormatTests
    {
        [Fact]
        public void EnablingTheFormatLocksTheFields()
        {
            proFormat format = new proFormat();
            CheckBox use = Ui.Find<CheckBox>(format, "checkBoxUseProFormat");

            use.Checked = true;
            Assert.True(format.IsUseProFormat());
            foreach (string name in new[] { "radioButtonFrameLen1Byte", "radioButtonFrameLen2Byte", "textBoxFrameHead", "textBoxFrameHeadFill", "textBoxFrameEnd", "textBoxFrameEndFill" })
                Assert.False(Ui.Find<Control>(format, name).Enabled);

            use.Checked = false;
            Assert.False(format.IsUseProFormat());
            Assert.True(Ui.Find<Control>(format, "textBoxFrameEndFill").Enabled);
        }

        [Fact]
        public void FrameHeadKeepsTwoTrimmedCharacters()
        {
            proFormat format = new proFormat();
            // " 5AB " trims to "5AB" and keeps the first two characters, "5A". Text typed into the
            // box is expected to follow the same rule.
            format.SetFrameHead(" 5AB ");
            Assert.Equal("5A", format.GetFrameHead());
            Ui.Find<TextBox>(format, "textBoxFrameHead").Text = " A5 ";
            Assert.Equal("A5", format.GetFrameHead());
        }

        [Fact]
        public void FrameLengthFollowsSetterAndRadios()
        {
            proFormat format = new proFormat();
            RadioButton oneByte = Ui.Find<RadioButton>(format, "radioButtonFrameLen1Byte");
            RadioButton twoBytes = Ui.Find<RadioButton>(format, "radioButtonFrameLen2Byte");

            format.SetFrameLenUseBtye(2);
            Assert.Equal(2, format.GetFrameLenUseBtye());
            Assert.True(twoBytes.Checked);
            format.SetFrameLenUseBtye(1);
            Assert.Equal(1, format.GetFrameLenUseBtye());
            Assert.True(oneByte.Checked);

            // PerformClick only raises Click on a control that can be selected, which needs it
            // visible and enabled, hence the form shown by Ui.Show.
            using (Ui.Show(format))
            {
                twoBytes.PerformClick();
                Assert.Equal(2, format.GetFrameLenUseBtye());
                oneByte.PerformClick();
                Assert.Equal(1, format.GetFrameLenUseBtye());
            }
        }
    }
}

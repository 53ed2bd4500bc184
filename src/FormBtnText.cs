/*
 * Asks the user for a name in a text box. Confirming hands the name to any LineNameText subscriber
 * and closes the form; cancelling just closes it. The event is raised only on confirm and only
 * with a real name.
 */
using System;
using System.Windows.Forms;

namespace WFControlLib
{
    public partial class FormBtnText : System.Windows.Forms.Form
    {
        private TextLines textline = new TextLines();
        /// <summary>
        /// 对话框返回通过事件
        /// </summary>
        public event newLineNameHandler LineNameText;

        public FormBtnText()
        {
            InitializeComponent();
            this.MaximizeBox = false;
            this.MinimizeBox = false;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonEnter_Click(object sender, EventArgs e)
        {
            // Empty input, or input still equal to the prompt text, keeps the dialog open with the
            // prompt shown, so no event fires until a real name is typed.
            if (textBoxBtnName.Text == "") textBoxBtnName.Text = "请输入名称";
            else if (textBoxBtnName.Text == "请输入名称") textBoxBtnName.Text = "请输入名称";
            else
            {

                if (LineNameText != null)//调用控件里面的事件处理方法不为空
                {
                    // Subscribers run before Close, so they get the name while the form still
                    // exists.
                    LineNameText(textBoxBtnName.Text);//调用事件
                    this.Close();
                }
                else this.Close();
            }
        }

        private void textBoxBtnName_Enter(object sender, EventArgs e)
        {

        }





    }
}

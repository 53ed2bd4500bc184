namespace WFControlLib
{
    partial class proFormat
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.checkBoxUseProFormat = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxFrameHead = new System.Windows.Forms.TextBox();
            this.textBoxFrameEnd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButtonFrameLen1Byte = new System.Windows.Forms.RadioButton();
            this.radioButtonFrameLen2Byte = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxFrameHeadFill = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxFrameEndFill = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // checkBoxUseProFormat
            // 
            this.checkBoxUseProFormat.AutoSize = true;
            this.checkBoxUseProFormat.Location = new System.Drawing.Point(88, 8);
            this.checkBoxUseProFormat.Name = "checkBoxUseProFormat";
            this.checkBoxUseProFormat.Size = new System.Drawing.Size(48, 16);
            this.checkBoxUseProFormat.TabIndex = 0;
            this.checkBoxUseProFormat.Text = "启用";
            this.checkBoxUseProFormat.UseVisualStyleBackColor = true;
            this.checkBoxUseProFormat.CheckedChanged += new System.EventHandler(this.checkBoxUseProFormat_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "帧头";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(64, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "帧尾";
            // 
            // textBoxFrameHead
            // 
            this.textBoxFrameHead.Location = new System.Drawing.Point(30, 25);
            this.textBoxFrameHead.MaxLength = 2;
            this.textBoxFrameHead.Name = "textBoxFrameHead";
            this.textBoxFrameHead.Size = new System.Drawing.Size(29, 21);
            this.textBoxFrameHead.TabIndex = 3;
            this.textBoxFrameHead.Text = "5A";
            // 
            // textBoxFrameEnd
            // 
            this.textBoxFrameEnd.Location = new System.Drawing.Point(97, 25);
            this.textBoxFrameEnd.MaxLength = 2;
            this.textBoxFrameEnd.Name = "textBoxFrameEnd";
            this.textBoxFrameEnd.Size = new System.Drawing.Size(29, 21);
            this.textBoxFrameEnd.TabIndex = 4;
            this.textBoxFrameEnd.Text = "A5";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "帧长";
            // 
            // radioButtonFrameLen1Byte
            // 
            this.radioButtonFrameLen1Byte.AutoSize = true;
            this.radioButtonFrameLen1Byte.Checked = true;
            this.radioButtonFrameLen1Byte.Location = new System.Drawing.Point(30, 7);
            this.radioButtonFrameLen1Byte.Name = "radioButtonFrameLen1Byte";
            this.radioButtonFrameLen1Byte.Size = new System.Drawing.Size(29, 16);
            this.radioButtonFrameLen1Byte.TabIndex = 6;
            this.radioButtonFrameLen1Byte.TabStop = true;
            this.radioButtonFrameLen1Byte.Text = "1";
            this.radioButtonFrameLen1Byte.UseVisualStyleBackColor = true;
            this.radioButtonFrameLen1Byte.CheckedChanged += new System.EventHandler(this.radioButtonFrameLen1Byte_CheckedChanged);
            // 
            // radioButtonFrameLen2Byte
            // 
            this.radioButtonFrameLen2Byte.AutoSize = true;
            this.radioButtonFrameLen2Byte.Location = new System.Drawing.Point(57, 7);
            this.radioButtonFrameLen2Byte.Name = "radioButtonFrameLen2Byte";
            this.radioButtonFrameLen2Byte.Size = new System.Drawing.Size(29, 16);
            this.radioButtonFrameLen2Byte.TabIndex = 7;
            this.radioButtonFrameLen2Byte.Text = "2";
            this.radioButtonFrameLen2Byte.UseVisualStyleBackColor = true;
            this.radioButtonFrameLen2Byte.CheckedChanged += new System.EventHandler(this.radioButtonFrameLen2Byte_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "填充";
            // 
            // textBoxFrameHeadFill
            // 
            this.textBoxFrameHeadFill.Location = new System.Drawing.Point(30, 48);
            this.textBoxFrameHeadFill.MaxLength = 100;
            this.textBoxFrameHeadFill.Name = "textBoxFrameHeadFill";
            this.textBoxFrameHeadFill.Size = new System.Drawing.Size(29, 21);
            this.textBoxFrameHeadFill.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(64, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "填充";
            // 
            // textBoxFrameEndFill
            // 
            this.textBoxFrameEndFill.Location = new System.Drawing.Point(97, 48);
            this.textBoxFrameEndFill.MaxLength = 100;
            this.textBoxFrameEndFill.Name = "textBoxFrameEndFill";
            this.textBoxFrameEndFill.Size = new System.Drawing.Size(29, 21);
            this.textBoxFrameEndFill.TabIndex = 11;
            // 
            // proFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxFrameEndFill);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxFrameHeadFill);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.radioButtonFrameLen2Byte);
            this.Controls.Add(this.radioButtonFrameLen1Byte);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxFrameEnd);
            this.Controls.Add(this.textBoxFrameHead);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxUseProFormat);
            this.Name = "proFormat";
            this.Size = new System.Drawing.Size(131, 75);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxUseProFormat;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxFrameHead;
        private System.Windows.Forms.TextBox textBoxFrameEnd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radioButtonFrameLen1Byte;
        private System.Windows.Forms.RadioButton radioButtonFrameLen2Byte;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxFrameHeadFill;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxFrameEndFill;
    }
}

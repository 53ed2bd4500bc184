namespace WFControlLib
{
    partial class TextLines
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkL1 = new System.Windows.Forms.CheckBox();
            this.textL1 = new System.Windows.Forms.TextBox();
            this.buttonL1 = new System.Windows.Forms.Button();
            this.buttonL2 = new System.Windows.Forms.Button();
            this.textL2 = new System.Windows.Forms.TextBox();
            this.checkL2 = new System.Windows.Forms.CheckBox();
            this.buttonL4 = new System.Windows.Forms.Button();
            this.textL4 = new System.Windows.Forms.TextBox();
            this.checkL4 = new System.Windows.Forms.CheckBox();
            this.buttonL3 = new System.Windows.Forms.Button();
            this.textL3 = new System.Windows.Forms.TextBox();
            this.checkL3 = new System.Windows.Forms.CheckBox();
            this.buttonL8 = new System.Windows.Forms.Button();
            this.textL8 = new System.Windows.Forms.TextBox();
            this.checkL8 = new System.Windows.Forms.CheckBox();
            this.buttonL7 = new System.Windows.Forms.Button();
            this.textL7 = new System.Windows.Forms.TextBox();
            this.checkL7 = new System.Windows.Forms.CheckBox();
            this.buttonL6 = new System.Windows.Forms.Button();
            this.textL6 = new System.Windows.Forms.TextBox();
            this.checkL6 = new System.Windows.Forms.CheckBox();
            this.buttonL5 = new System.Windows.Forms.Button();
            this.textL5 = new System.Windows.Forms.TextBox();
            this.checkL5 = new System.Windows.Forms.CheckBox();
            this.buttonL12 = new System.Windows.Forms.Button();
            this.textL12 = new System.Windows.Forms.TextBox();
            this.checkL12 = new System.Windows.Forms.CheckBox();
            this.buttonL11 = new System.Windows.Forms.Button();
            this.textL11 = new System.Windows.Forms.TextBox();
            this.checkL11 = new System.Windows.Forms.CheckBox();
            this.buttonL10 = new System.Windows.Forms.Button();
            this.textL10 = new System.Windows.Forms.TextBox();
            this.checkL10 = new System.Windows.Forms.CheckBox();
            this.buttonL9 = new System.Windows.Forms.Button();
            this.textL9 = new System.Windows.Forms.TextBox();
            this.checkL9 = new System.Windows.Forms.CheckBox();
            this.buttonL13 = new System.Windows.Forms.Button();
            this.textL13 = new System.Windows.Forms.TextBox();
            this.checkL13 = new System.Windows.Forms.CheckBox();
            this.buttonL14 = new System.Windows.Forms.Button();
            this.textL14 = new System.Windows.Forms.TextBox();
            this.checkL14 = new System.Windows.Forms.CheckBox();
            this.buttonL15 = new System.Windows.Forms.Button();
            this.textL15 = new System.Windows.Forms.TextBox();
            this.checkL15 = new System.Windows.Forms.CheckBox();
            this.buttonL16 = new System.Windows.Forms.Button();
            this.textL16 = new System.Windows.Forms.TextBox();
            this.checkL16 = new System.Windows.Forms.CheckBox();
            this.checkBoxDefineBtnText = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textL20 = new System.Windows.Forms.TextBox();
            this.textL19 = new System.Windows.Forms.TextBox();
            this.textL18 = new System.Windows.Forms.TextBox();
            this.textL17 = new System.Windows.Forms.TextBox();
            this.buttonL20 = new System.Windows.Forms.Button();
            this.buttonL19 = new System.Windows.Forms.Button();
            this.buttonL18 = new System.Windows.Forms.Button();
            this.checkL20 = new System.Windows.Forms.CheckBox();
            this.buttonL17 = new System.Windows.Forms.Button();
            this.checkL19 = new System.Windows.Forms.CheckBox();
            this.checkL18 = new System.Windows.Forms.CheckBox();
            this.checkL17 = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.checkBoxResetCmdLineSize = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkL1
            // 
            this.checkL1.AutoSize = true;
            this.checkL1.Location = new System.Drawing.Point(6, 13);
            this.checkL1.Name = "checkL1";
            this.checkL1.Size = new System.Drawing.Size(15, 14);
            this.checkL1.TabIndex = 0;
            this.checkL1.UseVisualStyleBackColor = true;
            this.checkL1.CheckedChanged += new System.EventHandler(this.checkL1_CheckedChanged);
            // 
            // textL1
            // 
            this.textL1.Location = new System.Drawing.Point(5, 16);
            this.textL1.Name = "textL1";
            this.textL1.Size = new System.Drawing.Size(154, 21);
            this.textL1.TabIndex = 2;
            this.textL1.TextChanged += new System.EventHandler(this.textL1_TextChanged);
            this.textL1.DoubleClick += new System.EventHandler(this.textL1_DoubleClick);
            // 
            // buttonL1
            // 
            this.buttonL1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL1.Location = new System.Drawing.Point(37, 34);
            this.buttonL1.Name = "buttonL1";
            this.buttonL1.Size = new System.Drawing.Size(62, 23);
            this.buttonL1.TabIndex = 3;
            this.buttonL1.Text = "未定义1";
            this.buttonL1.UseVisualStyleBackColor = true;
            this.buttonL1.Click += new System.EventHandler(this.buttonL1_Click);
            // 
            // buttonL2
            // 
            this.buttonL2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL2.Location = new System.Drawing.Point(37, 57);
            this.buttonL2.Name = "buttonL2";
            this.buttonL2.Size = new System.Drawing.Size(62, 23);
            this.buttonL2.TabIndex = 6;
            this.buttonL2.Text = "未定义2";
            this.buttonL2.UseVisualStyleBackColor = true;
            this.buttonL2.Click += new System.EventHandler(this.buttonL2_Click);
            // 
            // textL2
            // 
            this.textL2.Location = new System.Drawing.Point(5, 39);
            this.textL2.Name = "textL2";
            this.textL2.Size = new System.Drawing.Size(154, 21);
            this.textL2.TabIndex = 5;
            this.textL2.TextChanged += new System.EventHandler(this.textL2_TextChanged);
            this.textL2.DoubleClick += new System.EventHandler(this.textL2_DoubleClick);
            // 
            // checkL2
            // 
            this.checkL2.AutoSize = true;
            this.checkL2.Location = new System.Drawing.Point(6, 35);
            this.checkL2.Name = "checkL2";
            this.checkL2.Size = new System.Drawing.Size(15, 14);
            this.checkL2.TabIndex = 4;
            this.checkL2.UseVisualStyleBackColor = true;
            this.checkL2.CheckedChanged += new System.EventHandler(this.checkL2_CheckedChanged);
            // 
            // buttonL4
            // 
            this.buttonL4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL4.Location = new System.Drawing.Point(37, 106);
            this.buttonL4.Name = "buttonL4";
            this.buttonL4.Size = new System.Drawing.Size(62, 23);
            this.buttonL4.TabIndex = 12;
            this.buttonL4.Text = "未定义4";
            this.buttonL4.UseVisualStyleBackColor = true;
            this.buttonL4.Click += new System.EventHandler(this.buttonL4_Click);
            // 
            // textL4
            // 
            this.textL4.Location = new System.Drawing.Point(5, 85);
            this.textL4.Name = "textL4";
            this.textL4.Size = new System.Drawing.Size(154, 21);
            this.textL4.TabIndex = 11;
            this.textL4.TextChanged += new System.EventHandler(this.textL4_TextChanged);
            this.textL4.DoubleClick += new System.EventHandler(this.textL4_DoubleClick);
            // 
            // checkL4
            // 
            this.checkL4.AutoSize = true;
            this.checkL4.Location = new System.Drawing.Point(6, 81);
            this.checkL4.Name = "checkL4";
            this.checkL4.Size = new System.Drawing.Size(15, 14);
            this.checkL4.TabIndex = 10;
            this.checkL4.UseVisualStyleBackColor = true;
            this.checkL4.CheckedChanged += new System.EventHandler(this.checkL4_CheckedChanged);
            // 
            // buttonL3
            // 
            this.buttonL3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL3.Location = new System.Drawing.Point(37, 80);
            this.buttonL3.Name = "buttonL3";
            this.buttonL3.Size = new System.Drawing.Size(62, 23);
            this.buttonL3.TabIndex = 9;
            this.buttonL3.Text = "未定义3";
            this.buttonL3.UseVisualStyleBackColor = true;
            this.buttonL3.Click += new System.EventHandler(this.buttonL3_Click);
            // 
            // textL3
            // 
            this.textL3.Location = new System.Drawing.Point(5, 62);
            this.textL3.Name = "textL3";
            this.textL3.Size = new System.Drawing.Size(154, 21);
            this.textL3.TabIndex = 8;
            this.textL3.TextChanged += new System.EventHandler(this.textL3_TextChanged);
            this.textL3.DoubleClick += new System.EventHandler(this.textL3_DoubleClick);
            // 
            // checkL3
            // 
            this.checkL3.AutoSize = true;
            this.checkL3.Location = new System.Drawing.Point(6, 58);
            this.checkL3.Name = "checkL3";
            this.checkL3.Size = new System.Drawing.Size(15, 14);
            this.checkL3.TabIndex = 7;
            this.checkL3.UseVisualStyleBackColor = true;
            this.checkL3.CheckedChanged += new System.EventHandler(this.checkL3_CheckedChanged);
            // 
            // buttonL8
            // 
            this.buttonL8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL8.Location = new System.Drawing.Point(37, 195);
            this.buttonL8.Name = "buttonL8";
            this.buttonL8.Size = new System.Drawing.Size(62, 23);
            this.buttonL8.TabIndex = 24;
            this.buttonL8.Text = "未定义8";
            this.buttonL8.UseVisualStyleBackColor = true;
            this.buttonL8.Click += new System.EventHandler(this.buttonL8_Click);
            // 
            // textL8
            // 
            this.textL8.Location = new System.Drawing.Point(5, 177);
            this.textL8.Name = "textL8";
            this.textL8.Size = new System.Drawing.Size(154, 21);
            this.textL8.TabIndex = 23;
            this.textL8.TextChanged += new System.EventHandler(this.textL8_TextChanged);
            this.textL8.DoubleClick += new System.EventHandler(this.textL8_DoubleClick);
            // 
            // checkL8
            // 
            this.checkL8.AutoSize = true;
            this.checkL8.Location = new System.Drawing.Point(6, 173);
            this.checkL8.Name = "checkL8";
            this.checkL8.Size = new System.Drawing.Size(15, 14);
            this.checkL8.TabIndex = 22;
            this.checkL8.UseVisualStyleBackColor = true;
            this.checkL8.CheckedChanged += new System.EventHandler(this.checkL8_CheckedChanged);
            // 
            // buttonL7
            // 
            this.buttonL7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL7.Location = new System.Drawing.Point(37, 172);
            this.buttonL7.Name = "buttonL7";
            this.buttonL7.Size = new System.Drawing.Size(62, 23);
            this.buttonL7.TabIndex = 21;
            this.buttonL7.Text = "未定义7";
            this.buttonL7.UseVisualStyleBackColor = true;
            this.buttonL7.Click += new System.EventHandler(this.buttonL7_Click);
            // 
            // textL7
            // 
            this.textL7.Location = new System.Drawing.Point(5, 154);
            this.textL7.Name = "textL7";
            this.textL7.Size = new System.Drawing.Size(154, 21);
            this.textL7.TabIndex = 20;
            this.textL7.TextChanged += new System.EventHandler(this.textL7_TextChanged);
            this.textL7.DoubleClick += new System.EventHandler(this.textL7_DoubleClick);
            // 
            // checkL7
            // 
            this.checkL7.AutoSize = true;
            this.checkL7.Location = new System.Drawing.Point(6, 150);
            this.checkL7.Name = "checkL7";
            this.checkL7.Size = new System.Drawing.Size(15, 14);
            this.checkL7.TabIndex = 19;
            this.checkL7.UseVisualStyleBackColor = true;
            this.checkL7.CheckedChanged += new System.EventHandler(this.checkL7_CheckedChanged);
            // 
            // buttonL6
            // 
            this.buttonL6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL6.Location = new System.Drawing.Point(37, 149);
            this.buttonL6.Name = "buttonL6";
            this.buttonL6.Size = new System.Drawing.Size(62, 23);
            this.buttonL6.TabIndex = 18;
            this.buttonL6.Text = "未定义6";
            this.buttonL6.UseVisualStyleBackColor = true;
            this.buttonL6.Click += new System.EventHandler(this.buttonL6_Click);
            // 
            // textL6
            // 
            this.textL6.Location = new System.Drawing.Point(5, 131);
            this.textL6.Name = "textL6";
            this.textL6.Size = new System.Drawing.Size(154, 21);
            this.textL6.TabIndex = 17;
            this.textL6.TextChanged += new System.EventHandler(this.textL6_TextChanged);
            this.textL6.DoubleClick += new System.EventHandler(this.textL6_DoubleClick);
            // 
            // checkL6
            // 
            this.checkL6.AutoSize = true;
            this.checkL6.Location = new System.Drawing.Point(6, 127);
            this.checkL6.Name = "checkL6";
            this.checkL6.Size = new System.Drawing.Size(15, 14);
            this.checkL6.TabIndex = 16;
            this.checkL6.UseVisualStyleBackColor = true;
            this.checkL6.CheckedChanged += new System.EventHandler(this.checkL6_CheckedChanged);
            // 
            // buttonL5
            // 
            this.buttonL5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL5.Location = new System.Drawing.Point(37, 126);
            this.buttonL5.Name = "buttonL5";
            this.buttonL5.Size = new System.Drawing.Size(62, 23);
            this.buttonL5.TabIndex = 15;
            this.buttonL5.Text = "未定义5";
            this.buttonL5.UseVisualStyleBackColor = true;
            this.buttonL5.Click += new System.EventHandler(this.buttonL5_Click);
            // 
            // textL5
            // 
            this.textL5.Location = new System.Drawing.Point(5, 108);
            this.textL5.Name = "textL5";
            this.textL5.Size = new System.Drawing.Size(154, 21);
            this.textL5.TabIndex = 14;
            this.textL5.TextChanged += new System.EventHandler(this.textL5_TextChanged);
            this.textL5.DoubleClick += new System.EventHandler(this.textL5_DoubleClick);
            // 
            // checkL5
            // 
            this.checkL5.AutoSize = true;
            this.checkL5.Location = new System.Drawing.Point(6, 104);
            this.checkL5.Name = "checkL5";
            this.checkL5.Size = new System.Drawing.Size(15, 14);
            this.checkL5.TabIndex = 13;
            this.checkL5.UseVisualStyleBackColor = true;
            this.checkL5.CheckedChanged += new System.EventHandler(this.checkL5_CheckedChanged);
            // 
            // buttonL12
            // 
            this.buttonL12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL12.Location = new System.Drawing.Point(37, 287);
            this.buttonL12.Name = "buttonL12";
            this.buttonL12.Size = new System.Drawing.Size(62, 23);
            this.buttonL12.TabIndex = 36;
            this.buttonL12.Text = "未定义12";
            this.buttonL12.UseVisualStyleBackColor = true;
            this.buttonL12.Click += new System.EventHandler(this.buttonL12_Click);
            // 
            // textL12
            // 
            this.textL12.Location = new System.Drawing.Point(5, 269);
            this.textL12.Name = "textL12";
            this.textL12.Size = new System.Drawing.Size(154, 21);
            this.textL12.TabIndex = 35;
            this.textL12.TextChanged += new System.EventHandler(this.textL12_TextChanged);
            this.textL12.DoubleClick += new System.EventHandler(this.textL12_DoubleClick);
            // 
            // checkL12
            // 
            this.checkL12.AutoSize = true;
            this.checkL12.Location = new System.Drawing.Point(6, 265);
            this.checkL12.Name = "checkL12";
            this.checkL12.Size = new System.Drawing.Size(15, 14);
            this.checkL12.TabIndex = 34;
            this.checkL12.UseVisualStyleBackColor = true;
            this.checkL12.CheckedChanged += new System.EventHandler(this.checkL12_CheckedChanged);
            // 
            // buttonL11
            // 
            this.buttonL11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL11.Location = new System.Drawing.Point(37, 264);
            this.buttonL11.Name = "buttonL11";
            this.buttonL11.Size = new System.Drawing.Size(62, 23);
            this.buttonL11.TabIndex = 33;
            this.buttonL11.Text = "未定义11";
            this.buttonL11.UseVisualStyleBackColor = true;
            this.buttonL11.Click += new System.EventHandler(this.buttonL11_Click);
            // 
            // textL11
            // 
            this.textL11.Location = new System.Drawing.Point(5, 246);
            this.textL11.Name = "textL11";
            this.textL11.Size = new System.Drawing.Size(154, 21);
            this.textL11.TabIndex = 32;
            this.textL11.TextChanged += new System.EventHandler(this.textL11_TextChanged);
            this.textL11.DoubleClick += new System.EventHandler(this.textL11_DoubleClick);
            // 
            // checkL11
            // 
            this.checkL11.AutoSize = true;
            this.checkL11.Location = new System.Drawing.Point(6, 242);
            this.checkL11.Name = "checkL11";
            this.checkL11.Size = new System.Drawing.Size(15, 14);
            this.checkL11.TabIndex = 31;
            this.checkL11.UseVisualStyleBackColor = true;
            this.checkL11.CheckedChanged += new System.EventHandler(this.checkL11_CheckedChanged);
            // 
            // buttonL10
            // 
            this.buttonL10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL10.Location = new System.Drawing.Point(37, 241);
            this.buttonL10.Name = "buttonL10";
            this.buttonL10.Size = new System.Drawing.Size(62, 23);
            this.buttonL10.TabIndex = 30;
            this.buttonL10.Text = "未定义10";
            this.buttonL10.UseVisualStyleBackColor = true;
            this.buttonL10.Click += new System.EventHandler(this.buttonL10_Click);
            // 
            // textL10
            // 
            this.textL10.Location = new System.Drawing.Point(5, 223);
            this.textL10.Name = "textL10";
            this.textL10.Size = new System.Drawing.Size(154, 21);
            this.textL10.TabIndex = 29;
            this.textL10.TextChanged += new System.EventHandler(this.textL10_TextChanged);
            this.textL10.DoubleClick += new System.EventHandler(this.textL10_DoubleClick);
            // 
            // checkL10
            // 
            this.checkL10.AutoSize = true;
            this.checkL10.Location = new System.Drawing.Point(6, 219);
            this.checkL10.Name = "checkL10";
            this.checkL10.Size = new System.Drawing.Size(15, 14);
            this.checkL10.TabIndex = 28;
            this.checkL10.UseVisualStyleBackColor = true;
            this.checkL10.CheckedChanged += new System.EventHandler(this.checkL10_CheckedChanged);
            // 
            // buttonL9
            // 
            this.buttonL9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL9.Location = new System.Drawing.Point(37, 218);
            this.buttonL9.Name = "buttonL9";
            this.buttonL9.Size = new System.Drawing.Size(62, 23);
            this.buttonL9.TabIndex = 27;
            this.buttonL9.Text = "未定义9";
            this.buttonL9.UseVisualStyleBackColor = true;
            this.buttonL9.Click += new System.EventHandler(this.buttonL9_Click);
            // 
            // textL9
            // 
            this.textL9.Location = new System.Drawing.Point(5, 200);
            this.textL9.Name = "textL9";
            this.textL9.Size = new System.Drawing.Size(154, 21);
            this.textL9.TabIndex = 26;
            this.textL9.TextChanged += new System.EventHandler(this.textL9_TextChanged);
            this.textL9.DoubleClick += new System.EventHandler(this.textL9_DoubleClick);
            // 
            // checkL9
            // 
            this.checkL9.AutoSize = true;
            this.checkL9.Location = new System.Drawing.Point(6, 196);
            this.checkL9.Name = "checkL9";
            this.checkL9.Size = new System.Drawing.Size(15, 14);
            this.checkL9.TabIndex = 25;
            this.checkL9.UseVisualStyleBackColor = true;
            this.checkL9.CheckedChanged += new System.EventHandler(this.checkL9_CheckedChanged);
            // 
            // buttonL13
            // 
            this.buttonL13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL13.Location = new System.Drawing.Point(37, 310);
            this.buttonL13.Name = "buttonL13";
            this.buttonL13.Size = new System.Drawing.Size(62, 23);
            this.buttonL13.TabIndex = 39;
            this.buttonL13.Text = "未定义13";
            this.buttonL13.UseVisualStyleBackColor = true;
            this.buttonL13.Click += new System.EventHandler(this.buttonL13_Click);
            // 
            // textL13
            // 
            this.textL13.Location = new System.Drawing.Point(5, 292);
            this.textL13.Name = "textL13";
            this.textL13.Size = new System.Drawing.Size(154, 21);
            this.textL13.TabIndex = 38;
            this.textL13.TextChanged += new System.EventHandler(this.textL13_TextChanged);
            this.textL13.DoubleClick += new System.EventHandler(this.textL13_DoubleClick);
            // 
            // checkL13
            // 
            this.checkL13.AutoSize = true;
            this.checkL13.Location = new System.Drawing.Point(6, 288);
            this.checkL13.Name = "checkL13";
            this.checkL13.Size = new System.Drawing.Size(15, 14);
            this.checkL13.TabIndex = 37;
            this.checkL13.UseVisualStyleBackColor = true;
            this.checkL13.CheckedChanged += new System.EventHandler(this.checkL13_CheckedChanged);
            // 
            // buttonL14
            // 
            this.buttonL14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL14.Location = new System.Drawing.Point(37, 333);
            this.buttonL14.Name = "buttonL14";
            this.buttonL14.Size = new System.Drawing.Size(62, 23);
            this.buttonL14.TabIndex = 42;
            this.buttonL14.Text = "未定义14";
            this.buttonL14.UseVisualStyleBackColor = true;
            this.buttonL14.Click += new System.EventHandler(this.buttonL14_Click);
            // 
            // textL14
            // 
            this.textL14.Location = new System.Drawing.Point(5, 315);
            this.textL14.Name = "textL14";
            this.textL14.Size = new System.Drawing.Size(154, 21);
            this.textL14.TabIndex = 41;
            this.textL14.TextChanged += new System.EventHandler(this.textL14_TextChanged);
            this.textL14.DoubleClick += new System.EventHandler(this.textL14_DoubleClick);
            // 
            // checkL14
            // 
            this.checkL14.AutoSize = true;
            this.checkL14.Location = new System.Drawing.Point(6, 311);
            this.checkL14.Name = "checkL14";
            this.checkL14.Size = new System.Drawing.Size(15, 14);
            this.checkL14.TabIndex = 40;
            this.checkL14.UseVisualStyleBackColor = true;
            this.checkL14.CheckedChanged += new System.EventHandler(this.checkL14_CheckedChanged);
            // 
            // buttonL15
            // 
            this.buttonL15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL15.Location = new System.Drawing.Point(37, 356);
            this.buttonL15.Name = "buttonL15";
            this.buttonL15.Size = new System.Drawing.Size(62, 23);
            this.buttonL15.TabIndex = 45;
            this.buttonL15.Text = "未定义15";
            this.buttonL15.UseVisualStyleBackColor = true;
            this.buttonL15.Click += new System.EventHandler(this.buttonL15_Click);
            // 
            // textL15
            // 
            this.textL15.Location = new System.Drawing.Point(5, 338);
            this.textL15.Name = "textL15";
            this.textL15.Size = new System.Drawing.Size(154, 21);
            this.textL15.TabIndex = 44;
            this.textL15.TextChanged += new System.EventHandler(this.textL15_TextChanged);
            this.textL15.DoubleClick += new System.EventHandler(this.textL15_DoubleClick);
            // 
            // checkL15
            // 
            this.checkL15.AutoSize = true;
            this.checkL15.Location = new System.Drawing.Point(6, 334);
            this.checkL15.Name = "checkL15";
            this.checkL15.Size = new System.Drawing.Size(15, 14);
            this.checkL15.TabIndex = 43;
            this.checkL15.UseVisualStyleBackColor = true;
            this.checkL15.CheckedChanged += new System.EventHandler(this.checkL15_CheckedChanged);
            // 
            // buttonL16
            // 
            this.buttonL16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL16.Location = new System.Drawing.Point(37, 379);
            this.buttonL16.Name = "buttonL16";
            this.buttonL16.Size = new System.Drawing.Size(62, 23);
            this.buttonL16.TabIndex = 51;
            this.buttonL16.Text = "未定义16";
            this.buttonL16.UseVisualStyleBackColor = true;
            this.buttonL16.Click += new System.EventHandler(this.buttonL16_Click);
            // 
            // textL16
            // 
            this.textL16.Location = new System.Drawing.Point(5, 361);
            this.textL16.Name = "textL16";
            this.textL16.Size = new System.Drawing.Size(154, 21);
            this.textL16.TabIndex = 50;
            this.textL16.TextChanged += new System.EventHandler(this.textL16_TextChanged);
            this.textL16.DoubleClick += new System.EventHandler(this.textL16_DoubleClick);
            // 
            // checkL16
            // 
            this.checkL16.AutoSize = true;
            this.checkL16.Location = new System.Drawing.Point(6, 357);
            this.checkL16.Name = "checkL16";
            this.checkL16.Size = new System.Drawing.Size(15, 14);
            this.checkL16.TabIndex = 49;
            this.checkL16.UseVisualStyleBackColor = true;
            this.checkL16.CheckedChanged += new System.EventHandler(this.checkL16_CheckedChanged);
            // 
            // checkBoxDefineBtnText
            // 
            this.checkBoxDefineBtnText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDefineBtnText.AutoSize = true;
            this.checkBoxDefineBtnText.Location = new System.Drawing.Point(113, 7);
            this.checkBoxDefineBtnText.Name = "checkBoxDefineBtnText";
            this.checkBoxDefineBtnText.Size = new System.Drawing.Size(120, 16);
            this.checkBoxDefineBtnText.TabIndex = 53;
            this.checkBoxDefineBtnText.Text = "双击输入定义名称";
            this.checkBoxDefineBtnText.UseVisualStyleBackColor = true;
            this.checkBoxDefineBtnText.CheckedChanged += new System.EventHandler(this.checkBoxDefineBtnText_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.textL20);
            this.groupBox1.Controls.Add(this.textL19);
            this.groupBox1.Controls.Add(this.textL18);
            this.groupBox1.Controls.Add(this.textL17);
            this.groupBox1.Controls.Add(this.textL16);
            this.groupBox1.Controls.Add(this.textL15);
            this.groupBox1.Controls.Add(this.textL14);
            this.groupBox1.Controls.Add(this.textL13);
            this.groupBox1.Controls.Add(this.textL12);
            this.groupBox1.Controls.Add(this.textL11);
            this.groupBox1.Controls.Add(this.textL10);
            this.groupBox1.Controls.Add(this.textL9);
            this.groupBox1.Controls.Add(this.textL1);
            this.groupBox1.Controls.Add(this.textL8);
            this.groupBox1.Controls.Add(this.textL2);
            this.groupBox1.Controls.Add(this.textL3);
            this.groupBox1.Controls.Add(this.textL7);
            this.groupBox1.Controls.Add(this.textL4);
            this.groupBox1.Controls.Add(this.textL6);
            this.groupBox1.Controls.Add(this.textL5);
            this.groupBox1.Location = new System.Drawing.Point(104, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox1.Size = new System.Drawing.Size(167, 479);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            // 
            // textL20
            // 
            this.textL20.Location = new System.Drawing.Point(5, 453);
            this.textL20.Name = "textL20";
            this.textL20.Size = new System.Drawing.Size(154, 21);
            this.textL20.TabIndex = 60;
            this.textL20.TextChanged += new System.EventHandler(this.textL20_TextChanged);
            this.textL20.DoubleClick += new System.EventHandler(this.textL20_DoubleClick);
            // 
            // textL19
            // 
            this.textL19.Location = new System.Drawing.Point(5, 430);
            this.textL19.Name = "textL19";
            this.textL19.Size = new System.Drawing.Size(154, 21);
            this.textL19.TabIndex = 59;
            this.textL19.TextChanged += new System.EventHandler(this.textL19_TextChanged);
            this.textL19.DoubleClick += new System.EventHandler(this.textL19_DoubleClick);
            // 
            // textL18
            // 
            this.textL18.Location = new System.Drawing.Point(5, 407);
            this.textL18.Name = "textL18";
            this.textL18.Size = new System.Drawing.Size(154, 21);
            this.textL18.TabIndex = 58;
            this.textL18.TextChanged += new System.EventHandler(this.textL18_TextChanged);
            this.textL18.DoubleClick += new System.EventHandler(this.textL18_DoubleClick);
            // 
            // textL17
            // 
            this.textL17.Location = new System.Drawing.Point(5, 384);
            this.textL17.Name = "textL17";
            this.textL17.Size = new System.Drawing.Size(154, 21);
            this.textL17.TabIndex = 56;
            this.textL17.TextChanged += new System.EventHandler(this.textL17_TextChanged);
            this.textL17.DoubleClick += new System.EventHandler(this.textL17_DoubleClick);
            // 
            // buttonL20
            // 
            this.buttonL20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL20.Location = new System.Drawing.Point(37, 471);
            this.buttonL20.Name = "buttonL20";
            this.buttonL20.Size = new System.Drawing.Size(62, 23);
            this.buttonL20.TabIndex = 63;
            this.buttonL20.Text = "未定义20";
            this.buttonL20.UseVisualStyleBackColor = true;
            this.buttonL20.Click += new System.EventHandler(this.buttonL20_Click);
            // 
            // buttonL19
            // 
            this.buttonL19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL19.Location = new System.Drawing.Point(37, 448);
            this.buttonL19.Name = "buttonL19";
            this.buttonL19.Size = new System.Drawing.Size(62, 23);
            this.buttonL19.TabIndex = 62;
            this.buttonL19.Text = "未定义19";
            this.buttonL19.UseVisualStyleBackColor = true;
            this.buttonL19.Click += new System.EventHandler(this.buttonL19_Click);
            // 
            // buttonL18
            // 
            this.buttonL18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL18.Location = new System.Drawing.Point(37, 425);
            this.buttonL18.Name = "buttonL18";
            this.buttonL18.Size = new System.Drawing.Size(62, 23);
            this.buttonL18.TabIndex = 61;
            this.buttonL18.Text = "未定义18";
            this.buttonL18.UseVisualStyleBackColor = true;
            this.buttonL18.Click += new System.EventHandler(this.buttonL18_Click);
            // 
            // checkL20
            // 
            this.checkL20.AutoSize = true;
            this.checkL20.Location = new System.Drawing.Point(6, 449);
            this.checkL20.Name = "checkL20";
            this.checkL20.Size = new System.Drawing.Size(15, 14);
            this.checkL20.TabIndex = 58;
            this.checkL20.UseVisualStyleBackColor = true;
            this.checkL20.CheckedChanged += new System.EventHandler(this.checkL20_CheckedChanged);
            // 
            // buttonL17
            // 
            this.buttonL17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonL17.Location = new System.Drawing.Point(37, 402);
            this.buttonL17.Name = "buttonL17";
            this.buttonL17.Size = new System.Drawing.Size(62, 23);
            this.buttonL17.TabIndex = 57;
            this.buttonL17.Text = "未定义17";
            this.buttonL17.UseVisualStyleBackColor = true;
            this.buttonL17.Click += new System.EventHandler(this.buttonL17_Click);
            // 
            // checkL19
            // 
            this.checkL19.AutoSize = true;
            this.checkL19.Location = new System.Drawing.Point(6, 426);
            this.checkL19.Name = "checkL19";
            this.checkL19.Size = new System.Drawing.Size(15, 14);
            this.checkL19.TabIndex = 57;
            this.checkL19.UseVisualStyleBackColor = true;
            this.checkL19.CheckedChanged += new System.EventHandler(this.checkL19_CheckedChanged);
            // 
            // checkL18
            // 
            this.checkL18.AutoSize = true;
            this.checkL18.Location = new System.Drawing.Point(6, 403);
            this.checkL18.Name = "checkL18";
            this.checkL18.Size = new System.Drawing.Size(15, 14);
            this.checkL18.TabIndex = 56;
            this.checkL18.UseVisualStyleBackColor = true;
            this.checkL18.CheckedChanged += new System.EventHandler(this.checkL18_CheckedChanged);
            // 
            // checkL17
            // 
            this.checkL17.AutoSize = true;
            this.checkL17.Location = new System.Drawing.Point(6, 380);
            this.checkL17.Name = "checkL17";
            this.checkL17.Size = new System.Drawing.Size(15, 14);
            this.checkL17.TabIndex = 55;
            this.checkL17.UseVisualStyleBackColor = true;
            this.checkL17.CheckedChanged += new System.EventHandler(this.checkL17_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // checkBoxResetCmdLineSize
            // 
            this.checkBoxResetCmdLineSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxResetCmdLineSize.AutoSize = true;
            this.checkBoxResetCmdLineSize.Location = new System.Drawing.Point(38, 7);
            this.checkBoxResetCmdLineSize.Name = "checkBoxResetCmdLineSize";
            this.checkBoxResetCmdLineSize.Size = new System.Drawing.Size(72, 16);
            this.checkBoxResetCmdLineSize.TabIndex = 64;
            this.checkBoxResetCmdLineSize.Text = "隐藏数据";
            this.checkBoxResetCmdLineSize.UseVisualStyleBackColor = true;
            this.checkBoxResetCmdLineSize.CheckedChanged += new System.EventHandler(this.checkBoxResetCmdLineSize_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 65;
            this.label1.Text = "Hex";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.checkL1);
            this.groupBox2.Controls.Add(this.checkL11);
            this.groupBox2.Controls.Add(this.checkL20);
            this.groupBox2.Controls.Add(this.checkL12);
            this.groupBox2.Controls.Add(this.checkL14);
            this.groupBox2.Controls.Add(this.checkL13);
            this.groupBox2.Controls.Add(this.checkL19);
            this.groupBox2.Controls.Add(this.checkL10);
            this.groupBox2.Controls.Add(this.checkL9);
            this.groupBox2.Controls.Add(this.checkL18);
            this.groupBox2.Controls.Add(this.checkL15);
            this.groupBox2.Controls.Add(this.checkL8);
            this.groupBox2.Controls.Add(this.checkL7);
            this.groupBox2.Controls.Add(this.checkL6);
            this.groupBox2.Controls.Add(this.checkL2);
            this.groupBox2.Controls.Add(this.checkL16);
            this.groupBox2.Controls.Add(this.checkL5);
            this.groupBox2.Controls.Add(this.checkL4);
            this.groupBox2.Controls.Add(this.checkL17);
            this.groupBox2.Controls.Add(this.checkL3);
            this.groupBox2.Location = new System.Drawing.Point(5, 25);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(29, 468);
            this.groupBox2.TabIndex = 66;
            this.groupBox2.TabStop = false;
            // 
            // TextLines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxResetCmdLineSize);
            this.Controls.Add(this.buttonL20);
            this.Controls.Add(this.buttonL19);
            this.Controls.Add(this.buttonL18);
            this.Controls.Add(this.buttonL17);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkBoxDefineBtnText);
            this.Controls.Add(this.buttonL1);
            this.Controls.Add(this.buttonL2);
            this.Controls.Add(this.buttonL3);
            this.Controls.Add(this.buttonL16);
            this.Controls.Add(this.buttonL4);
            this.Controls.Add(this.buttonL5);
            this.Controls.Add(this.buttonL6);
            this.Controls.Add(this.buttonL13);
            this.Controls.Add(this.buttonL7);
            this.Controls.Add(this.buttonL12);
            this.Controls.Add(this.buttonL14);
            this.Controls.Add(this.buttonL8);
            this.Controls.Add(this.buttonL11);
            this.Controls.Add(this.buttonL10);
            this.Controls.Add(this.buttonL15);
            this.Controls.Add(this.buttonL9);
            this.Name = "TextLines";
            this.Size = new System.Drawing.Size(275, 505);
            this.Resize += new System.EventHandler(this.TextLines_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkL1;
        private System.Windows.Forms.TextBox textL1;
        private System.Windows.Forms.Button buttonL1;
        private System.Windows.Forms.Button buttonL2;
        private System.Windows.Forms.TextBox textL2;
        private System.Windows.Forms.CheckBox checkL2;
        private System.Windows.Forms.Button buttonL4;
        private System.Windows.Forms.TextBox textL4;
        private System.Windows.Forms.CheckBox checkL4;
        private System.Windows.Forms.Button buttonL3;
        private System.Windows.Forms.TextBox textL3;
        private System.Windows.Forms.CheckBox checkL3;
        private System.Windows.Forms.Button buttonL8;
        private System.Windows.Forms.TextBox textL8;
        private System.Windows.Forms.CheckBox checkL8;
        private System.Windows.Forms.Button buttonL7;
        private System.Windows.Forms.TextBox textL7;
        private System.Windows.Forms.CheckBox checkL7;
        private System.Windows.Forms.Button buttonL6;
        private System.Windows.Forms.TextBox textL6;
        private System.Windows.Forms.CheckBox checkL6;
        private System.Windows.Forms.Button buttonL5;
        private System.Windows.Forms.TextBox textL5;
        private System.Windows.Forms.CheckBox checkL5;
        private System.Windows.Forms.Button buttonL12;
        private System.Windows.Forms.TextBox textL12;
        private System.Windows.Forms.CheckBox checkL12;
        private System.Windows.Forms.Button buttonL11;
        private System.Windows.Forms.TextBox textL11;
        private System.Windows.Forms.CheckBox checkL11;
        private System.Windows.Forms.Button buttonL10;
        private System.Windows.Forms.TextBox textL10;
        private System.Windows.Forms.CheckBox checkL10;
        private System.Windows.Forms.Button buttonL9;
        private System.Windows.Forms.TextBox textL9;
        private System.Windows.Forms.CheckBox checkL9;
        private System.Windows.Forms.Button buttonL13;
        private System.Windows.Forms.TextBox textL13;
        private System.Windows.Forms.CheckBox checkL13;
        private System.Windows.Forms.Button buttonL14;
        private System.Windows.Forms.TextBox textL14;
        private System.Windows.Forms.CheckBox checkL14;
        private System.Windows.Forms.Button buttonL15;
        private System.Windows.Forms.TextBox textL15;
        private System.Windows.Forms.CheckBox checkL15;
        private System.Windows.Forms.Button buttonL16;
        private System.Windows.Forms.TextBox textL16;
        private System.Windows.Forms.CheckBox checkL16;
        private System.Windows.Forms.CheckBox checkBoxDefineBtnText;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button buttonL20;
        private System.Windows.Forms.Button buttonL19;
        private System.Windows.Forms.Button buttonL18;
        private System.Windows.Forms.CheckBox checkL20;
        private System.Windows.Forms.CheckBox checkL19;
        private System.Windows.Forms.CheckBox checkL18;
        private System.Windows.Forms.CheckBox checkL17;
        private System.Windows.Forms.TextBox textL17;
        private System.Windows.Forms.Button buttonL17;
        private System.Windows.Forms.TextBox textL18;
        private System.Windows.Forms.TextBox textL19;
        private System.Windows.Forms.TextBox textL20;
        private System.Windows.Forms.CheckBox checkBoxResetCmdLineSize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}

/*
 * Two independent pieces live here: proFormat, a user control that holds frame settings (an enable
 * flag, a one- or two-byte length field, a two-character head and end, and free head and end fill
 * text), and FileCtl, a component that lists, saves and reads text files in one directory.
 * proFormat keeps each setting both in a private field and in a control; setters write trimmed
 * values to both, while getters re-read the text boxes so typed edits win. FileCtl builds every
 * path as FileDir + FileName + FilePostfix, creates the directory on demand, and keeps a ".bak"
 * copy of a file before overwriting it, which the listing methods then skip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;

namespace WFControlLib
{
    /// <summary>
    /// 协议格式控件
    /// </summary>
    public partial class proFormat : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Set by the check box handler or SetUseProFormat; while it is true the length, head, end
        /// and fill controls are disabled, so settings are locked while the format is in use.
        /// </summary>
        private bool UseProFormatFlag = false;  //是否启用协议格式 默认为不启用
        /// <summary>
        /// 长度字节数
        /// </summary>
        private ushort FrameLenByteNum = 1; //默认为1字节的长度
        /// <summary>
        /// 帧头
        /// </summary>
        private string FrameHead;//前导
        /// <summary>
        /// 帧尾
        /// </summary>
        private string FrameEnd;//结束
        /// <summary>
        /// 帧头填充数据
        /// </summary>
        private string FrameHeadFill;
        /// <summary>
        /// 帧尾填充数据
        /// </summary>
        private string FrameEndFill;

        /// <summary>
        /// 构造函数
        /// </summary>
        public proFormat()
        {
            // The fields start empty even though the designer puts "5A" and "A5" in the head and
            // end boxes; they only match the UI after a getter or setter runs.
            FrameHead = "";
            FrameEnd = "";
            FrameHeadFill = "";
            FrameEndFill = "";
            InitializeComponent();
            //Tips添加
            AddTips();
        }
        /// <summary>
        /// 提示文本添加
        /// </summary>
        private void AddTips()
        {
            // Create the ToolTip.
            ToolTip toolTip1 = new ToolTip();
            // Set up the delays for the ToolTip.
            toolTip1.InitialDelay = 200;//初始延时(是指鼠标在控件上驻留多久后显示tooltip,单位为毫秒)
            // Tips disappear one second after they appear.
            toolTip1.AutoPopDelay = 1000;//工具提示保留时间(是指鼠标悬浮之后tooltip显示时间,单位为毫秒)
            toolTip1.ReshowDelay = 200;//重新显示tooltip需要时间，当鼠标从一个控件移动到另一个控件tooltip显示时间也会延时
            toolTip1.ShowAlways = true;//无论控件是否激活，都显示提示
            toolTip1.IsBalloon = true;   //显示tooltip为气泡型
            // Set up the ToolTip text for the Button and Checkbox.
            toolTip1.SetToolTip(this.checkBoxUseProFormat, "启用后命令行会自动插入定义的帧控制字");
            // The 100-byte hint matches the MaxLength of 100 set on both fill boxes.
            toolTip1.SetToolTip(this.textBoxFrameHeadFill, "帧前填充数据<100Byte");
            toolTip1.SetToolTip(this.textBoxFrameEndFill, "帧后填充数据<100Byte");
            toolTip1.SetToolTip(this.radioButtonFrameLen1Byte, "一字节表示长度");
            toolTip1.SetToolTip(this.radioButtonFrameLen2Byte, "两字节表示长度");
            // Head and end boxes have a MaxLength of 2, the same limit SetFrameHead and
            // SetFrameEnd apply by truncation.
            toolTip1.SetToolTip(this.textBoxFrameHead, "帧头");
            toolTip1.SetToolTip(this.textBoxFrameEnd, "帧尾");
         }
        /// <summary>
        /// 改变控制界面为可用
        /// </summary>
        private void UIChangeEnable()
        {
            // The check box itself is never disabled, so the user can always switch the format off
            // again and regain these controls.
            this.radioButtonFrameLen1Byte.Enabled = true;
            this.radioButtonFrameLen2Byte.Enabled = true;
            this.textBoxFrameHead.Enabled = true;
            this.textBoxFrameHeadFill.Enabled = true;
            this.textBoxFrameEnd.Enabled = true;
            this.textBoxFrameEndFill.Enabled = true;
        }
        /// <summary>
        /// 改变控制界面为不可用
        /// </summary>
        private void UIChangeDisable()
        {
            this.radioButtonFrameLen1Byte.Enabled = false;
            this.radioButtonFrameLen2Byte.Enabled = false;
            this.textBoxFrameHead.Enabled = false;
            this.textBoxFrameHeadFill.Enabled = false;
            this.textBoxFrameEnd.Enabled = false;
            this.textBoxFrameEndFill.Enabled = false;
        }
        /// <summary>
        /// 检验是否启用协议格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxUseProFormat_CheckedChanged(object sender, EventArgs e)
        {
            // Checking locks the editable settings; unchecking unlocks them.
            if (checkBoxUseProFormat.Checked == true)
            {
                UseProFormatFlag = true;
                UIChangeDisable();
            }
            else
            {
                UseProFormatFlag = false;
                UIChangeEnable();
            }
        }
        /// <summary>
        /// 长度字节数为两字节
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonFrameLen2Byte_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers fire when the selection moves, but only the one whose button
            // became checked changes FrameLenByteNum, so the field always follows the checked
            // button.
            if (radioButtonFrameLen2Byte.Checked == true) FrameLenByteNum = 2;
        }
        /// <summary>
        /// 长度字节数为单字节
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonFrameLen1Byte_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonFrameLen1Byte.Checked == true) FrameLenByteNum = 1;
        }

        /// <summary>
        /// 是否启用协议格式
        /// </summary>
        public bool IsUseProFormat()
        {
            // Returns the cached flag; the check box handler and SetUseProFormat keep it equal to
            // the check box state.
            return UseProFormatFlag;
        }
        /// <summary>
        /// 设置是否启用协议格式
        /// </summary>
        /// <param name="flag"></param>
        public void SetUseProFormat(bool flag)
        {
            // Changing Checked below also raises checkBoxUseProFormat_CheckedChanged when the
            // value differs, which sets the same flag and UI state again, so the outcome is the
            // same whether or not the event fires.
            UseProFormatFlag = flag;
            if (flag == true)
            {
                checkBoxUseProFormat.Checked = true;
                UIChangeDisable();
            }
            else
            {
                checkBoxUseProFormat.Checked = false;
                UIChangeEnable();
            }
        }
        /// <summary>
        /// 长度使用字节数
        /// </summary>
        /// <returns></returns>
        public ushort GetFrameLenUseBtye()
        {
            return FrameLenByteNum;
        }
        /// <summary>
        /// 设置长度使用字节数
        /// </summary>
        /// <param name="NUM"></param>
        public void SetFrameLenUseBtye(ushort NUM)
        {
            // Any value of 2 or more becomes 2, anything else becomes 1; for example 4 gives 2 and
            // 0 gives 1. Setting Checked also triggers the radio handlers, which store the same
            // value.
            if (NUM >= 2)
            {
                FrameLenByteNum = 2;
                radioButtonFrameLen1Byte.Checked = false;
                radioButtonFrameLen2Byte.Checked = true;
            }
            else
            {
                FrameLenByteNum = 1;
                radioButtonFrameLen1Byte.Checked = true;
                radioButtonFrameLen2Byte.Checked = false;
            }
        }
        /// <summary>
        /// 获取帧头
        /// </summary>
        /// <returns></returns>
        public string GetFrameHead()
        {
            // Reads the text box rather than the field, so a value typed by the user is returned
            // trimmed and the field is refreshed as a side effect.
            FrameHead = textBoxFrameHead.Text.Trim();
            return FrameHead;
        }
        /// <summary>
        /// 设置帧头
        /// </summary>
        /// <param name="str"></param>
        public void SetFrameHead(string str)
        {
            // Trims, then keeps at most the first two characters: " 5AB " gives "5A". str must not
            // be null, since Trim is called on it.
            if (str.Trim().Length > 2) FrameHead = str.Trim().Remove(2);
            else FrameHead = str.Trim();
            textBoxFrameHead.Text = FrameHead;
        }
        /// <summary>
        /// 获取帧尾
        /// </summary>
        /// <returns></returns>
        public string GetFrameEnd()
        {
            // Same refresh-from-UI pattern as GetFrameHead.
            FrameEnd = textBoxFrameEnd.Text.Trim();
            return FrameEnd;
        }
        /// <summary>
        /// 设置帧尾
        /// </summary>
        /// <param name="str"></param>
        public void SetFrameEnd(string str)
        {
            // Same two-character rule as SetFrameHead: "A5FF" gives "A5".
            if (str.Trim().Length > 2) FrameEnd = str.Trim().Remove(2);
            else FrameEnd = str.Trim();
            textBoxFrameEnd.Text = FrameEnd;
        }
        /// <summary>
        /// 获取帧头填充数据
        /// </summary>
        /// <returns></returns>
        public string GetFrameHeadFill()
        {
            // Fill text is returned trimmed with no length check here.
            FrameHeadFill = textBoxFrameHeadFill.Text.Trim();
            return FrameHeadFill;
        }
        /// <summary>
        /// 设置帧头填充数据
        /// </summary>
        /// <param name="str"></param>
        public void SetFrameHeadFill(string str)
        {
            // Unlike head and end, fill text is only trimmed, not truncated.
            FrameHeadFill = str.Trim();
            textBoxFrameHeadFill.Text = FrameHeadFill;
        }
        /// <summary>
        /// 获取帧尾填充数据
        /// </summary>
        /// <returns></returns>
        public string GetFrameEndFill()
        {
            // Same refresh-from-UI pattern as GetFrameHeadFill.
            FrameEndFill = textBoxFrameEndFill.Text.Trim();
            return FrameEndFill;
        }
        /// <summary>
        /// 设置帧尾填充数据
        /// </summary>
        /// <param name="str"></param>
        public void SetFrameEndFill(string str)
        {
            // Trimmed only, like SetFrameHeadFill.
            FrameEndFill = str.Trim();
            textBoxFrameEndFill.Text = FrameEndFill;
        }
        
    }
#region 文件操作模块
    /// <summary>
    /// 文件操作模块
    /// 文件操作
    /// </summary>
    public partial class FileCtl : System.ComponentModel.Component
    {
        /// <summary>
        /// 配置文件目录
        /// </summary>
        private string ConfigDir = "";
        /// <summary>
        /// Joined to the file name with plain concatenation, so it needs a trailing separator:
        /// "cfg\\" with "test" and ".ini" gives "cfg\\test.ini", while "cfg" would give
        /// "cfgtest.ini".
        /// </summary>
        public string FileDir { get { return ConfigDir; } set { ConfigDir = value; } }
        
        /// <summary>
        /// 文件名称
        /// </summary>
        private string fileName = "test";
        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                // Everything from the first dot onward is dropped: "a.b.ini" becomes "a". A name
                // whose only dot is at index 0, such as ".ini", is kept whole because k must be
                // above 0.
                fileName = value;
                //去掉后缀的名称
                if (fileName.Contains('.')==true)
                {
                    int k = fileName.IndexOf('.');
                    if (k > 0) fileName = fileName.Remove(k);
               }
            }
        }
        /// <summary>
        /// 配置文件后缀默认为“.ini”
        /// </summary>
        private string ConfigFileEnd = ".ini";
        public string FilePostfix
        {
            get
            {
                return ConfigFileEnd;
            }
            set
            {
                // Keeps the text from the first dot onward: "cfg.ini" becomes ".ini" and "a.b.ini"
                // becomes ".b.ini". A value with no dot, or starting with a dot, is stored as
                // given, so "ini" yields paths like "testini".
                ConfigFileEnd = value;
                //只保留后缀部分
                if (ConfigFileEnd.Contains('.') == true)
                {
                    int k = ConfigFileEnd.IndexOf('.');
                    if (k > 0) ConfigFileEnd = ConfigFileEnd.Remove(0,k);
               }
            }
        }
        /// <summary>
        /// 配置文件路径
        /// </summary>
        private string filePath;

        public FileCtl()
        {
            InitializeComponent();
        }
        public FileCtl(IContainer container)
        {
            // Adding to the container lets the container dispose this component with its other
            // members.
            container.Add(this);

            InitializeComponent();
        }
        /// <summary>
        /// 获得配置文件列表字符串，内容包含文件扩展名
        /// </summary>
        /// <returns></returns>
        private string GetConfigListString()
        {
            // Builds a comma-joined list of every file in ConfigDir whose name does not contain
            // ".bak"; for a.ini, a.ini.bak and b.ini the result is "a.ini,b.ini". It returns an
            // empty string when the directory is missing or holds no matching file, and shows a
            // message box in both cases.
            int len = 0;
            string str = "";

            DirectoryInfo theFolder = new DirectoryInfo(ConfigDir);
            if (theFolder.Exists)
            {
                FileInfo[] fileInfo = theFolder.GetFiles();
                if (fileInfo.Length > 0)
                { 
                    foreach (FileInfo NextFile in fileInfo)//遍历文件夹
                    {
                        if (NextFile.Name.Contains(".bak")==false)
                        {
                            str += NextFile.Name + ",";
                            len++;
                        }
                    }
                    if (len == 0)
                    {
                        MessageBox.Show("无配置文件", "提示");
                    }
                    else//删除最后一个逗号
                    {
                        // Each name was added with a trailing comma, so only the last one is cut.
                        str = str.Remove(str.Length - 1);
                    }
                }
            }
            else
            {
                // A missing directory is created here, so later saves and reads find it; the list
                // stays empty.
                Directory.CreateDirectory(ConfigDir);
                MessageBox.Show("创建目录！" + Directory.GetCreationTime(ConfigDir).ToString());
            }
            return str;
        }

        /// <summary>
        /// Same scan as the parameterless overload, but message boxes appear only when hintFlag is
        /// true, and a successful scan also reports how many files were found.
        /// </summary>
        private string GetConfigListString(bool hintFlag)
        {
            int len = 0;
            string str = "";

            DirectoryInfo theFolder = new DirectoryInfo(ConfigDir);
            if (theFolder.Exists)
            {
                FileInfo[] fileInfo = theFolder.GetFiles();
                if (fileInfo.Length > 0)
                {
                    foreach (FileInfo NextFile in fileInfo)//遍历文件夹
                    {
                        if (NextFile.Name.Contains(".bak") == false)
                        {
                            str += NextFile.Name + ",";
                            len++;
                        }
                    }
                    if (len == 0)
                    {
                        if (hintFlag == true) MessageBox.Show("无配置文件", "提示");
                    }
                    else//删除最后一个逗号
                    {
                        str = str.Remove(str.Length - 1);
                        if (hintFlag == true) MessageBox.Show("刷新结束找到" + len.ToString() + "个配置文件", "提示");
                    }
                }
            }
            else
            {
                Directory.CreateDirectory(ConfigDir);
                if (hintFlag == true) MessageBox.Show("创建目录！" + Directory.GetCreationTime(ConfigDir).ToString());
            }
            return str;
        }
        /// <summary>
        /// 获得配置文件列表，内容不带文件后缀
        /// </summary>
        /// <returns></returns>
        public string[] GetConfigFileList()
        {
            string[] fileNames;
            string str = GetConfigListString();
            // When no files are found str is empty, and Split returns one empty element instead of
            // an empty array, so callers of this overload never get null.
            fileNames = str.Split(',');
            for (int i = 0; i < fileNames.Length; i++)//遍历配置文件列表
            {
                // Cuts at the first dot, so "a.b.ini" becomes "a"; a name starting with a dot is
                // left whole.
                int k = fileNames[i].IndexOf('.');
                if (k > 0)
                {
                    fileNames[i] = fileNames[i].Remove(k);
                }
            }
            return fileNames;
        }
        /// <summary>
        /// 获得配置文件列表，内容不带文件后缀，无配置文件时返回null
        /// </summary>
        /// <param name="hintFlag"></param>
        /// <returns></returns>
        public string[] GetConfigFileList(bool hintFlag)
        {
            string[] fileNames;
            string str = GetConfigListString(hintFlag);
            // An empty list string becomes null here, unlike the parameterless overload.
            if (str != "")
            {
                fileNames = str.Split(',');
                for (int i = 0; i < fileNames.Length; i++)//遍历配置文件列表
                {
                    int k = fileNames[i].IndexOf('.');
                    if (k > 0)
                    {
                        fileNames[i] = fileNames[i].Remove(k);
                    }
                }
                return fileNames;
            }
            else return null;
        }
        /// <summary>
        /// 获得配置文件列表，可选择是否去掉文件后缀，无配置文件时返回null
        /// </summary>
        /// <param name="hintFlag"></param>
        /// <returns></returns>
        public string[] GetConfigFileList(bool hintFlag,bool removeFileEnd)
        {
            string[] fileNames;
            string str = GetConfigListString(hintFlag);
            if (str != "")
            {
                fileNames = str.Split(',');
                // With removeFileEnd false the names keep their extensions, for example "a.ini".
                if (removeFileEnd == true)
                {
                    for (int i = 0; i < fileNames.Length; i++)//遍历配置文件列表
                    {
                        int k = fileNames[i].IndexOf('.');
                        if (k > 0)
                        {
                            fileNames[i] = fileNames[i].Remove(k);
                        }
                    }
                }
                
                return fileNames;
            }
            else return null;
        }
        #region 保存相关
        /// <summary>
        /// 写入配置文件字符串
        /// </summary>
        /// <param name="sw"></param>
        /// <param name="FileString"></param>
        private void WriteConfigFileString(StreamWriter sw, String FileString)//根据换行符写入
        {
            string[] lines;

            // Text without carriage returns is split on '\n' and written with WriteLine, which
            // adds the writer's newline after every piece: "a\nb" becomes "a", newline, "b",
            // newline, and "a\n" gains an extra empty line. Text containing any '\r' is written
            // unchanged.
            if (FileString.Contains('\r') == false)
            {
                lines = FileString.Split('\n');
                for (int i = 0; i < lines.Length; i++)//遍历数组
                {
                    sw.WriteLine(lines[i]);
                }
            }
            if (FileString.Contains('\r') == true)
            {
                sw.Write(FileString);
            }
        }
        /// <summary>
        /// 保存配置文件，整个文件内容通过String格式保存，可以通过WriteConfigFileString函数写入
        /// </summary>
        /// <param name="FileString"></param>
        private void saveConfigFile(String FileString)
        {
            DirectoryInfo theFolder = new DirectoryInfo(ConfigDir);
            // Updates the shared filePath so the later backup and rewrite use the same path.
            filePath = ConfigDir + fileName + ConfigFileEnd;
            FileInfo fileConfig = new FileInfo(filePath);

            if (!theFolder.Exists) Directory.CreateDirectory(ConfigDir);

            // A new file is written directly with no backup.
            if (!fileConfig.Exists)//创建并写入
            {
                using (StreamWriter sw = fileConfig.CreateText())
                {
                    //按换行写入
                    WriteConfigFileString(sw, FileString);
                }
            }
            else//更改
            {
                // The previous file is copied to the same path plus ".bak", for example
                // "cfg\\test.ini.bak", replacing any older backup, then deleted and rewritten from
                // scratch. The ".bak" in that name is what the listing methods skip.
                string filePathBak = filePath + ".bak";
                FileInfo fileConfigBak = new FileInfo(filePathBak);
                if (!fileConfigBak.Exists)
                {
                    fileConfig.CopyTo(filePathBak);
                }
                else
                {
                    // FileInfo.CopyTo without an overwrite flag throws when the target exists, so
                    // the old backup has to go first.
                    fileConfigBak.Delete(); //删除已经存在的文件再CopyTo操作
                    fileConfig.CopyTo(filePathBak);
                }
                fileConfig.Delete();
                using (StreamWriter sw = fileConfig.CreateText())
                {

                    //按换行写入
                    WriteConfigFileString(sw, FileString);

                }
            }
        }
        /// <summary>
        /// 保存配置文件，整个文件内容通过String格式保存，可以通过WriteConfigFileString函数写入
        /// </summary>
        /// <param name="FileString"></param>
        public void SaveConfigFile(String FileString)
        {
            // Public entry for saving; the current FileDir, FileName and FilePostfix decide the
            // target file.
            saveConfigFile(FileString);
        }
        #endregion
        #region 配置读取部分

        /// <summary>
        /// 从配置文件读取字符串
        /// </summary>
        /// <returns></returns>
        private string readConfigFileString()
        {
            // Returns the whole file as one string, or the literal text "File Not Exist" instead
            // of throwing when the file is missing. The directory is created as a side effect.
            string FileString = "";
            DirectoryInfo theFolder = new DirectoryInfo(ConfigDir);
            filePath = ConfigDir + fileName + ConfigFileEnd;
            FileInfo fileConfig = new FileInfo(filePath);
            if (!theFolder.Exists) Directory.CreateDirectory(ConfigDir);
            if (fileConfig.Exists)
            {
                using (StreamReader sr = new StreamReader(filePath))
                {
                    FileString = sr.ReadToEnd();
                }
            }
            else FileString = "File Not Exist";
            return FileString;
        }
        /// <summary>
        /// 从配置文件读取字符串以数组的格式返回
        /// </summary>
        /// <returns></returns>
        private string[] readConfigFileArray()
        {
            // Reads the file twice: the first pass only counts lines so the array can be sized
            // exactly, and the second pass fills it.
            DirectoryInfo theFolder = new DirectoryInfo(ConfigDir);
            int i = 0;//用于数组的索引
            int k = 0;
            filePath = ConfigDir + fileName + ConfigFileEnd;
            FileInfo fileConfig = new FileInfo(filePath);
            if (!theFolder.Exists) Directory.CreateDirectory(ConfigDir);
            if (fileConfig.Exists)
            {
                using (StreamReader sr1 = new StreamReader(filePath))
                {
                    while (sr1.Peek() >= 0)//统计行数
                    {
                        sr1.ReadLine();
                        k++;
                    }
                }
            }
            else
                k = 1;
            // k is 0 for an existing empty file, giving an empty array, and 1 for a missing file
            // so it can hold the "File Not Exist" marker.
            string[] lines = new string[k];
            if (fileConfig.Exists)
            {
                using (StreamReader sr2 = new StreamReader(filePath))
                {
                    while (sr2.Peek() >= 0)//读取和存储字符串
                    {
                        lines[i++] = sr2.ReadLine();
                    }
                }
            }
            else
                lines[0] = "File Not Exist";
            return lines;
        }
        /// <summary>
        /// 从配置文件读取字符串,内部为一个大字符串
        /// </summary>
        /// <returns></returns>
        public string ReadConfigFileString()
        {
            // Uses the current FileDir, FileName and FilePostfix each call, so changing them
            // redirects later reads.
            return readConfigFileString();
        }
        /// <summary>
        /// 从配置文件读取字符串,内部形成字符串数组
        /// </summary>
        /// <returns></returns>
        public string[] ReadConfigFileArray()
        {
            // Returns one element per line without line terminators, or a single "File Not Exist"
            // element when the file is missing.
            return readConfigFileArray();
        }
        #endregion
    }
#endregion
}

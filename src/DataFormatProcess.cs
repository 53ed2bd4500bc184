using System;

namespace WFControlLib
{
    /// <summary>
    /// 数据格式处理
    /// </summary>
    public class DataFormatProcess
    {
        /// <summary>
        /// 检查十六进制字符串中是否含有非十六进制字符（空格除外）
        /// </summary>
        /// <param name="str"></param>
        /// <returns>含有非十六进制字符时为 true，"" 为 false</returns>
        public bool IsHexStringContainAscii(string str)
        {
            foreach (char c in str)
            {
                if (c != ' ' && !Uri.IsHexDigit(c))
                    return true;
            }
            return false;
        }
    }
}

/*
 * Holds one page's settings: a result string, numeric id, name and auto-tx text. It also holds up
 * to 20 command lines, each kept as a hex flag, a name and data at the same slot of three parallel
 * arrays. Slots are numbered from 1, and out-of-range indexes are clamped to 1..20 rather than
 * rejected. The constructor empties every slot, so reads of unset lines return "" instead of null.
 */
using System;

namespace WFControlLib
{
    public delegate void newLineNameHandler(String strName);

    public class UserCmdLine
    {
        private String Result = "";
        private UInt32 PageId = 0;
        private String PageName = "";
        private String PageAutoTx = "";

        /// <summary>
        /// Element i of Hex, CmdName and CmdData together form command line i+1; the size 20 must
        /// match the clamp limit in the index methods.
        /// </summary>
        private String[] Hex = new String[20];
        private String[] CmdName = new String[20];
        private String[] CmdData = new String[20];

        public UserCmdLine()
        {
            PageId = 0;
            PageName = "";
            PageAutoTx = "";
            ClearAllCmdLine();
        }
        public void SetResult(String Result)
        {
            this.Result = Result;
        }
        public String GetResult()
        {
            return Result;
        }
        public void SetPageID(UInt32 PageId)
        {
            this.PageId = PageId;
        }
        public UInt32 GetPageID()
        {
            return PageId;
        }
        public void SetPageName(String PageName)
        {
            this.PageName = PageName;
        }
        public String GetPageName()
        {
            return PageName;
        }
        public void SetPageAutoTx(String PageAutoTx)
        {
            this.PageAutoTx = PageAutoTx;
        }
        public String GetPageAutoTx()
        {
            return PageAutoTx;
        }
        public void ClearOneCmdLine(UInt16 index)
        {
            if (index >= 20)
                index = 20;
            if (index == 0)
                index = 1;
            Hex[index - 1] = "";
            CmdName[index - 1] = "";
            CmdData[index - 1] = "";
        }
        public void ClearAllCmdLine()
        {
            for (int i = 0; i < 20; i++)
            {
                Hex[i] = "";
                CmdName[i] = "";
                CmdData[i] = "";
            }
        }
        public String SetCmdLine(UInt16 index, String hex,
            String cmdName, String cmdData)
        {
            String ret = "success";
            String strHex;
            if (index >= 20)
                index = 20;
            if (index == 0)
                index = 1;

            // Only a trimmed, lowercased copy is tested, so " YES " is stored unchanged, while
            // "true" becomes "no"; a null hex throws here.
            strHex = hex.Trim().ToLower();
            if ((strHex != "yes") && (strHex != "no"))
            {
                hex = "no";
            }

            Hex[index - 1] = hex;
            CmdName[index - 1] = cmdName;
            CmdData[index - 1] = cmdData;

            // Always "success", since clamping rejects no index.
            return ret;
        }
        public String GetCmdLine(UInt16 index, out String hex, out String cmdName, out String cmdData)
        {
            String ret = "success";
            if (index >= 20)
                index = 20;
            if (index == 0)
                index = 1;

            // A cleared or never-set line yields three empty strings.
            hex = Hex[index - 1];
            cmdName = CmdName[index - 1];
            cmdData = CmdData[index - 1];

            return ret;
        }
    }
}

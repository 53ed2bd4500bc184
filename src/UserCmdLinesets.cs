/*
 * Holds the settings for one page of up to 20 user command lines, together with the page's
 * frame-control and fill words, all kept as plain strings. Command lines are addressed by a
 * one-based index that is clamped into range rather than rejected. Each line stores a hex flag, a
 * name and a data string in three parallel arrays. The remaining members only store and return
 * values and check nothing.
 */
using System;

namespace WFControlLib
{
    public class UserCmdLineSets
    {       
        /// <summary>
        /// Page counters are stored as given; nothing checks that the current page is within the
        /// total.
        /// </summary>
        uint TotalPages;        
        uint CurrentPageNum;        
        string Result = "";

        /// <summary>
        /// Frame words are kept as text, e.g. "55" for the head, and are not parsed or checked
        /// here.
        /// </summary>
        string strFrameCtlUsed = "no";
        string strFrameCtlLen = "1";
        string strFrameCtlHead = "55";
        string strFrameCtlEnd = "66";
        string strFrameCtlHeadFill = "";
        string strFrameCtlEndFill = "";
        string strFrameCtlFillEndOnly = "no";

        string userDataName = "";
        string userDataVersion = "";
        string PageName = "";
        string PageAutoTx = "";

        /// <summary>
        /// Parallel arrays: slot i of each one holds the hex flag, name and data of command line
        /// i+1.
        /// </summary>
        string[] Hex = new string[20];
        string[] CmdName = new string[20];
        string[] CmdData = new string[20];

        /// <summary>
        /// Constructor assignments run after the field initializers, so the frame end word starts
        /// as "AA" rather than the initializer's value, and all 20 command slots start as empty
        /// strings.
        /// </summary>
        public UserCmdLineSets()
        {
           

            Result = "";
            TotalPages = 0;
       
            CurrentPageNum = 0;
            

            strFrameCtlUsed = "no";
            strFrameCtlLen = "1";
            strFrameCtlHead = "55";
            strFrameCtlEnd = "AA";
            strFrameCtlHeadFill = "";
            strFrameCtlEndFill = "";
            strFrameCtlFillEndOnly = "no";

            userDataName = "";
            userDataVersion = "";
            PageName = "";
            PageAutoTx = "";
            

            ClearAllCmdLine();

        }



        public void SetResult(string Result)
        {
            this.Result = Result;
        }
        public string GetResult()
        {
            return Result;
        }


        public void SetUserDataNameVersion(string name, string version )
        {
            userDataName = name;
            userDataVersion = version;

        }
        public void GetUserDataNameVersion(out string name, out string version)
        {
            name = userDataName;
            version = userDataVersion;
        }


        public void SetPageDataNameAutoTx(string PageName, string autoTx)
        {
             this.PageName = PageName;
               this.PageAutoTx = autoTx;
        }


        public void GetPageNameAutoTx(out string name, out string autoTx)
        {
            name = PageName ;
            autoTx = PageAutoTx;
        }
        public string GetPageName()
        {
            return PageName;
        }
        public string GetPageAutoTx()
        {
            return PageAutoTx;
        }

        public void SetToatlPageNumber(uint TotalPages)
        {
            this.TotalPages = TotalPages;
        }
        public uint GetToatlPageNumber()
        {
            return TotalPages;
        }

        public void SetCurrentPageNumber(uint CurrentPageNum)
        {
            this.CurrentPageNum = CurrentPageNum;
        }
        public uint GetCurrentPageNumber()
        {
            return CurrentPageNum;
        }

        /// <summary>
        /// Sets the four main frame words in one call; the fill words and the end-only flag have
        /// their own setters.
        /// </summary>
        public void SetFrameCtlWord(string use, string lenBytes, string head, string end)
        {
            strFrameCtlUsed = use;
            strFrameCtlLen = lenBytes;
            strFrameCtlHead = head;
            strFrameCtlEnd = end;
        }
        public void SetFrameCtlWordUse(string use)
        {
            strFrameCtlUsed = use;
        }
        public void SetFrameCtlWordLenBytes(string lenBytes)
        {
            strFrameCtlLen = lenBytes;
        }
        public void SetFrameCtlWordHead(string head)
        {
            strFrameCtlHead = head;
        }
        public void SetFrameCtlWordEnd(string end)
        {
            strFrameCtlEnd = end;
        }
        public void GetFrameCtlWord(out string use, out string lenUseBytes, out string head, out string end)
        {
            use = strFrameCtlUsed;
            lenUseBytes = strFrameCtlLen;
            head = strFrameCtlHead;
            end = strFrameCtlEnd;
           
           
        }



        /// <summary>
        /// Fill words for before the head and after the end, both empty by default.
        /// </summary>
        public void SetFrameFillWord( string fillBeforeHead, string fillAfterEnd)
        {           
            strFrameCtlHeadFill = fillBeforeHead;
            strFrameCtlEndFill = fillAfterEnd;
        }
        public void SetFrameFillWordHead(string fillBeforeHead)
        {            
            strFrameCtlHeadFill = fillBeforeHead;           
        }
        public void SetFrameFillWordEnd( string fillAfterEnd)
        {           
            strFrameCtlEndFill = fillAfterEnd;
        } 
        public void GetFrameFillWord( out string fillBeforeHead, out string fillAfterEnd)
        {
            fillBeforeHead = strFrameCtlHeadFill;
            fillAfterEnd = strFrameCtlEndFill;
        }
        /// <summary>
        /// Stored as given; the default is "no" and the value is not checked.
        /// </summary>
        public void SetUseFillFrameEndOnly(string fillEndOnly)
        {
            strFrameCtlFillEndOnly = fillEndOnly;
        }
        public string GetUseFillFrameEndOnly()
        {
            return strFrameCtlFillEndOnly;
        }

        public void ClearOneCmdLine( ushort index  )
        {           
            if ( index >= 20  ) index = 20;
            if ( index == 0 ) index = 1;

            Hex[index - 1]  = "";           
            CmdName[index - 1] = "";
            CmdData[index - 1] = "";

        }


        /// <summary>
        /// Resets every slot of all three arrays to an empty string.
        /// </summary>
        public void ClearAllCmdLine()
        {
            for (int i = 0; i < 20; i++)
            {               
                Hex[i] = "";
                CmdName[i] = "";
                CmdData[i] = "";

            }
        }
        /// <summary>
        /// Uses the same clamping as ClearOneCmdLine and always returns "success". A null hex
        /// throws.
        /// </summary>
        public string SetCmdLine( ushort index, string hex, string cmdName, string cmdData)
        {

            string result = "success";
            string tmp;

            if (index >= 20) index = 20;
            if (index == 0 ) index = 1;

           tmp = hex.Trim().ToLower();

           // The check uses the trimmed lowercase copy, but the original text is stored: " YES "
           // is kept as " YES ", while "maybe" becomes "no".
           if( tmp != "yes" && tmp != "no")
            {
                hex = "no";
            }

            Hex[index - 1] = hex;
            CmdName[index-1] = cmdName;
            CmdData[index-1] = cmdData;

            return result;
        }
        /// <summary>
        /// Clamps the index the same way as SetCmdLine and always returns "success"; an untouched
        /// slot yields empty strings.
        /// </summary>
        public string GetCmdLine( ushort index,  out string hex, out string cmdName, out string cmdData)
        {
            string result = "success";
            if (index >= 20) index = 20;
            if (index == 0 ) index = 1;
            
            hex= Hex[index - 1];
            
            cmdName = CmdName[index - 1];
            cmdData = CmdData[index - 1];

            return result;

        }

    }
}

/*
 * Reads and writes an XML command-line file whose root is a userdata element with name "cmdline".
 * The root holds a setting block of frame control words and a pages list, and each page holds
 * numbered cmdline entries with name, hex and text children. The four Get methods check that the
 * file exists, then run decodeStdCmdlineSetting and then decodeStdCmdlinePage, and stamp a result
 * string on one of two shared result objects. Those objects are reused from call to call, not
 * created anew. Each writer method loads the file, edits the DOM and saves it back to the same
 * path. CreateStdCmdLineFile builds a new file with default settings and one 20-line page, which
 * the add and update methods can then extend.
 */
using System;
using System.IO;
using System.Xml;
using System.Linq;
using System.Windows.Forms; 

namespace WFControlLib
{  
    public class ProcessCmdLineFile
    {
        /// <summary>
        /// Count of page elements found by the last page decode; it is also passed to
        /// UserCmdLineSet.
        /// </summary>
        private uint TotalPage = 0;
        /// <summary>
        /// Set only when a page with the requested id is found.
        /// </summary>
        private uint CurrentPageNumber = 0;
        private string FilePath = "";
        /// <summary>
        /// Both result objects are fields, and the Get methods return these same references, so a
        /// caller holding an earlier result sees the values of every later load.
        /// </summary>
        private UserCmdLineSets UserCmdLineSet = new UserCmdLineSets();
        private UserCmdLine OnePageUserCmdLine = new UserCmdLine();

        public ProcessCmdLineFile()
        {
            FilePath = "";
        }

        public void SetCmdLineFilePath(string FilePath)
        {
            this.FilePath = FilePath;
        }

        public string GetCmdLineFilePath()
        {
            return FilePath;
        }

        /// <summary>
        /// Uses the stored FilePath. The result is "FileNotExist" if the file is missing,
        /// "NotCmdNineFile" if the root check fails, "pagemissing" if no page id matched, and
        /// "success" otherwise. A malformed file throws from XmlDocument.Load, and nothing here
        /// catches it.
        /// </summary>
        public UserCmdLineSets GetCmdLineSet(uint pageId)
        {
            bool ret = File.Exists(FilePath);
            if (ret)
            {
                ret = decodeStdCmdlineSetting(FilePath);
                if (ret)
                {
                    ret = decodeStdCmdlinePage(FilePath, pageId);
                    if (ret)
                    {
                        UserCmdLineSet.SetResult("success");
                    }
                    else
                    {
                        UserCmdLineSet.SetResult("pagemissing");
                    }
                }
                else
                {
                    UserCmdLineSet.SetResult("NotCmdNineFile");
                }
            }
            else
            {
                UserCmdLineSet.SetResult("FileNotExist");
            }

            return UserCmdLineSet;
        }

        /// <summary>
        /// Runs the same chain as GetCmdLineSet but stamps the result on OnePageUserCmdLine. The
        /// decode still fills both shared objects, whichever Get method is called.
        /// </summary>
        public UserCmdLine GetCmdLinePage(uint pageId)
        {
            bool ret = File.Exists(FilePath);
            if (ret)
            {
                ret = decodeStdCmdlineSetting(FilePath);
                if (ret)
                {
                    ret = decodeStdCmdlinePage(FilePath, pageId);
                    if (ret)
                    {
                        OnePageUserCmdLine.SetResult("success");
                    }
                    else
                    {
                        OnePageUserCmdLine.SetResult("pagemissing");
                    }
                }
                else
                {
                    OnePageUserCmdLine.SetResult("NotCmdNineFile");
                }
            }
            else
            {
                OnePageUserCmdLine.SetResult("FileNotExist");
            }

            return OnePageUserCmdLine;
        }

        /// <summary>
        /// Takes an explicit path and leaves the stored FilePath field unchanged.
        /// </summary>
        public UserCmdLineSets GetCmdLineSet(string filePath, uint pageId)
        {
            bool ret = File.Exists(filePath);
            if (ret)
            {
                ret = decodeStdCmdlineSetting(filePath);
                if (ret)
                {
                    ret = decodeStdCmdlinePage(filePath, pageId);
                    if (ret)
                    {
                        UserCmdLineSet.SetResult("success");
                    }
                    else
                    {
                        UserCmdLineSet.SetResult("pagemissing");
                    }
                }
                else
                {
                    UserCmdLineSet.SetResult("NotCmdNineFile");
                }
            }
            else
            {
                UserCmdLineSet.SetResult("FileNotExist");
            }

            return UserCmdLineSet;
        }

        /// <summary>
        /// Takes an explicit path and leaves the stored FilePath unchanged, like the overload
        /// above.
        /// </summary>
        public UserCmdLine GetCmdLinePage(string filePath, uint pageId)
        {
            bool ret = File.Exists(filePath);
            if (ret)
            {
                ret = decodeStdCmdlineSetting(filePath);
                if (ret)
                {
                    ret = decodeStdCmdlinePage(filePath, pageId);
                    if (ret)
                    {
                        OnePageUserCmdLine.SetResult("success");
                    }
                    else
                    {
                        OnePageUserCmdLine.SetResult("pagemissing");
                    }
                }
                else
                {
                    OnePageUserCmdLine.SetResult("NotCmdNineFile");
                }
            }
            else
            {
                OnePageUserCmdLine.SetResult("FileNotExist");
            }

            return OnePageUserCmdLine;
        }

        /// <summary>
        /// Returns false unless the root is a userdata element whose name attribute is exactly
        /// "cmdline", and then copies every setting child into UserCmdLineSet.
        /// </summary>
        private bool decodeStdCmdlineSetting(string filePath)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With XmlResolver set to null, loading does not fetch external resources referenced
            // by the document.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(filePath);
            XmlNodeList nodeList;
            string text;
            string localName;
            XmlNode root = xmlDoc.DocumentElement;
            // This absolute path can match only the document element, so the list holds at most
            // one node, and it is empty when the root has any other name.
            nodeList = root.SelectNodes("/userdata");
            foreach (XmlNode node in nodeList)
            {
                XmlElement e = (XmlElement)node;
                if (e.GetAttribute("name") != "cmdline")
                    return false;
            }
            // Covers a root with a different element name, which the loop above never sees.
            if (nodeList.Count == 0)
                return false;

            // Every setting element is read in document order. If CmdLineAddSetting has appended
            // more blocks, their values reach the setters after the first block's values.
            nodeList = root.SelectNodes("/userdata/setting");
            foreach (XmlNode node in nodeList)
            {
                XmlNodeList childnode = node.ChildNodes;
                foreach (XmlNode item in childnode)
                {
                    // Both text and name are lowercased so that tags and keywords match whatever
                    // their case. Hex values are uppercased again below, so "5a" is stored as
                    // "5A".
                    text = item.InnerText.ToLower();
                    localName = item.LocalName.ToLower();
                    if (localName == "used")
                    {
                        UserCmdLineSet.SetFrameCtlWordUse(text);
                    }
                    // Any len other than "1" becomes "2"; for example "3" or an empty element
                    // gives "2".
                    if (localName == "len")
                    {
                        if (text == "1")
                        {
                            UserCmdLineSet.SetFrameCtlWordLenBytes("1");
                        }
                        else
                        {
                            UserCmdLineSet.SetFrameCtlWordLenBytes("2");
                        }
                    }
                    if (localName == "headfill")
                    {
                        UserCmdLineSet.SetFrameFillWordHead(text.ToUpper());
                    }
                    if (localName == "head")
                    {
                        UserCmdLineSet.SetFrameCtlWordHead(text.ToUpper());
                    }
                    if (localName == "end")
                    {
                        UserCmdLineSet.SetFrameCtlWordEnd(text.ToUpper());
                    }
                    if (localName == "endfill")
                    {
                        UserCmdLineSet.SetFrameFillWordEnd(text.ToUpper());
                    }
                    // Because the text was lowercased, "YES" also counts as yes; any other value
                    // becomes "no".
                    if (localName == "onlyfillend")
                    {
                        if (text == "yes")
                        {
                            UserCmdLineSet.SetUseFillFrameEndOnly("yes");
                        }
                        else
                        {
                            UserCmdLineSet.SetUseFillFrameEndOnly("no");
                        }
                    }
                }
            }

            // Returns true even when no setting element exists, so a bare valid root passes.
            return true;
        }

        /// <summary>
        /// Finds the page whose id attribute equals pageNum and passes its attributes and command
        /// lines to both shared objects. It returns whether any page matched.
        /// </summary>
        private bool decodeStdCmdlinePage(string filePath, uint pageNum)
        {
            bool ret = false;
            string name = "";
            string hex = "";
            string text = "";
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(filePath);
            XmlNodeList nodeList;

            XmlNode root = xmlDoc.DocumentElement;
            nodeList = root.SelectNodes("/userdata/pages/page");
            TotalPage = (uint)nodeList.Count;
            UserCmdLineSet.SetToatlPageNumber(TotalPage);
            Console.WriteLine("File TotalPage=" + TotalPage);
            string localName;
            string pagenum, pagename, pageautotx;
            UInt32 pageid;
            string id;
            // Compares against the page count, not against the ids. With pages whose ids are 1, 2
            // and 5, TotalPage is 3, so a request for 5 falls back to page 1. A request for 0 is
            // not replaced and matches only a page whose id is 0.
            if (TotalPage < pageNum)
                pageNum = 1;
            foreach (XmlNode node in nodeList)
            {
                XmlElement e = (XmlElement)node;
                pagenum = e.GetAttribute("id");
                pagename = e.GetAttribute("name");
                pageautotx = e.GetAttribute("AutoTx");
                // A missing id attribute gives an empty string, and Convert.ToUInt32 throws on
                // that or on any other non-numeric value.
                pageid = Convert.ToUInt32(pagenum);
                // If several pages share the id, each one is decoded in turn, and the later page's
                // lines are applied after the earlier ones.
                if (pageid == pageNum)
                {
                    XmlNodeList childnode = node.ChildNodes;
                    OnePageUserCmdLine.SetPageName(pagename);
                    CurrentPageNumber = pageNum;
                    UserCmdLineSet.SetCurrentPageNumber(pageNum);
                    OnePageUserCmdLine.SetPageID(pageNum);
                    // A missing AutoTx attribute reads as an empty string and so is treated as
                    // "no".
                    if (pageautotx.ToLower() == "yes")
                    {
                        UserCmdLineSet.SetPageDataNameAutoTx(pagename, "yes");
                        OnePageUserCmdLine.SetPageAutoTx("yes");
                    }
                    else
                    {
                        UserCmdLineSet.SetPageDataNameAutoTx(pagename, "no");
                        OnePageUserCmdLine.SetPageAutoTx("no");
                    }

                    // Set as soon as the id matches, so a page with no cmdline children still
                    // counts as found.
                    ret = true;
                    foreach (XmlNode childNode in childnode)
                    {
                        // Reset for each command line, so a missing name, hex or text child gives
                        // an empty string instead of the previous line's value.
                        name = "";
                        hex = "";
                        text = "";
                        // The cast requires every child of a page to be an element.
                        XmlElement el = (XmlElement)childNode;
                        id = el.GetAttribute("id");
                        // The cmdline id becomes the key passed to SetCmdLine; a value above 65535
                        // or a non-numeric value throws.
                        UInt16 linkId = Convert.ToUInt16(id);
                        XmlNodeList txInfLinknodes = childNode.ChildNodes;
                        foreach (XmlNode node1 in txInfLinknodes)
                        {
                            string value = node1.InnerText;
                            localName = node1.LocalName;
                            if (localName.ToLower() == "name")
                                name = value;
                            if (localName.ToLower() == "hex")
                                hex = value;
                            if (localName.ToLower() == "text")
                                text = value;
                        }
                        // The same four values go to both shared objects, which keeps the set view
                        // and the one-page view in step.
                        UserCmdLineSet.SetCmdLine(linkId, hex, name, text);
                        OnePageUserCmdLine.SetCmdLine(linkId, hex, name, text);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// XmlDocument.Save replaces any existing file at fpath. The new file has one setting block
        /// with fixed defaults and one page, id 1 and named "test", holding 20 command lines.
        /// </summary>
        public void CreateStdCmdLineFile(string fpath, string version)
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration decl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            doc.AppendChild(decl);
            XmlElement root = doc.CreateElement("userdata");
            root.SetAttribute("name", "cmdline");
            root.SetAttribute("version", version);
            doc.AppendChild(root);
            XmlElement setting = doc.CreateElement("setting");
            setting.SetAttribute("id", "1");
            root.AppendChild(setting);
            XmlElement chld = doc.CreateElement("used");
            chld.InnerText = "no";
            setting.AppendChild(chld);
            chld = doc.CreateElement("len");
            chld.InnerText = "1";
            setting.AppendChild(chld);
            chld = doc.CreateElement("headfill");
            chld.InnerText = "123456";
            setting.AppendChild(chld);
            chld = doc.CreateElement("head");
            chld.InnerText = "5A";
            setting.AppendChild(chld);
            chld = doc.CreateElement("end");
            chld.InnerText = "5A";
            setting.AppendChild(chld);
            chld = doc.CreateElement("endfill");
            chld.InnerText = "7890AB";
            setting.AppendChild(chld);
            chld = doc.CreateElement("onlyfillend");
            chld.InnerText = "no";
            setting.AppendChild(chld);

            setting = doc.CreateElement("pages");
            root.AppendChild(setting);
            
            XmlElement e = doc.CreateElement("page");
            e.SetAttribute("id", "1");
            // The page element is appended before its attributes are set, which works because the
            // same element object is edited after it is attached.
            setting.AppendChild(e);
            e.SetAttribute("name", "test");
            e.SetAttribute("AutoTx", "no");
            // Runs i from 1 to 20 inclusive, so the cmdline ids start at 1, matching the ids that
            // CmdLineAddOnePage and UpdateOnePage use.
            for (int i=1;i< 21;i++)
            {
                 XmlElement cmdline = doc.CreateElement("cmdline");
                 cmdline.SetAttribute("id", i.ToString());
                 e.AppendChild(cmdline);
      
                 chld = doc.CreateElement("name");
                 chld.InnerText = "num" + i.ToString();
                 cmdline.AppendChild(chld);

                 chld = doc.CreateElement("hex");
                 chld.InnerText = "yes";
                 cmdline.AppendChild(chld);

                 chld = doc.CreateElement("text");
                 chld.InnerText = "12 34 56";
                 cmdline.AppendChild(chld);

            }
            doc.Save(fpath);
        }

        /// <summary>
        /// Appends a second or further setting element under the root with the given id and fixed
        /// values. On the next load, decodeStdCmdlineSetting applies its values after those of any
        /// earlier block.
        /// </summary>
        public void CmdLineAddSetting(string filePath, string id, string use)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(filePath);
            // Selected relative to the document, this returns the root only when it is named
            // userdata; otherwise it returns null and the append below throws.
            XmlNode root = doc.SelectSingleNode("userdata");

            XmlElement setting = doc.CreateElement("setting");
            setting.SetAttribute("id", id);
            XmlElement chld = doc.CreateElement("used");
            chld.InnerText = "1";
            setting.AppendChild(chld);
            chld = doc.CreateElement("len");
            chld.InnerText = "2";
            setting.AppendChild(chld);
            chld = doc.CreateElement("headfill");
            chld.InnerText = "123456";
            setting.AppendChild(chld);
            chld = doc.CreateElement("head");
            chld.InnerText = "55";
            setting.AppendChild(chld);
            chld = doc.CreateElement("end");
            chld.InnerText = "55";
            setting.AppendChild(chld);
            chld = doc.CreateElement("endfill");
            chld.InnerText = "654321";
            setting.AppendChild(chld);
            chld = doc.CreateElement("onlyfillend");
            chld.InnerText = "no";
            setting.AppendChild(chld);
            root.AppendChild(setting);
            doc.Save(filePath);

        }

        /// <summary>
        /// Changes only the first setting element, the one returned by SelectSingleNode; any added
        /// blocks stay as they are. Values are written exactly as given, and normalisation happens
        /// only when the file is read, so a len of "3" is read back as "2".
        /// </summary>
        public void UpdateSetting(string filepath, string used, string len, string headfill,
                string head, string end, string endfill, string fillEndOnly)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(filepath);
            XmlNodeList nodeList;
            // Throws if the file has no userdata/setting element, because ChildNodes is read from
            // a null result.
            nodeList = doc.SelectSingleNode("userdata/setting").ChildNodes;
            Console.WriteLine("nodeList count " + nodeList.Count);
            foreach (XmlNode node in nodeList)
            {
                XmlElement e = (XmlElement)node;
                if (e.Name == "used") e.InnerText = used;
                if (e.Name == "len") e.InnerText = len;
                if (e.Name == "headfill") e.InnerText = headfill;
                if (e.Name == "head") e.InnerText = head;
                if (e.Name == "end") e.InnerText = end;
                if (e.Name == "endfill") e.InnerText = endfill;
                if (e.Name == "onlyfillend") e.InnerText = fillEndOnly;
            }
            doc.Save(filepath);

        }

        /// <summary>
        /// Appends a new page built from PageCmdLine. It does not check for an existing page with
        /// the same id; if one exists, decodeStdCmdlinePage decodes both.
        /// </summary>
        public void CmdLineAddOnePage(string filePath, UserCmdLine PageCmdLine)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(filePath);
            XmlNode root = doc.SelectSingleNode("userdata/pages");
            XmlElement e = doc.CreateElement("page");
            e.SetAttribute("id", PageCmdLine.GetPageID().ToString());
            e.SetAttribute("name", PageCmdLine.GetPageName().Trim());
            e.SetAttribute("AutoTx", PageCmdLine.GetPageAutoTx());
            XmlElement cmdline;
            XmlElement child;
            UInt16 i = 0;
            string hex, name, text;
            // Always writes 20 entries. Loop index i runs from 0 to 19 and is written as id i + 1,
            // so the ids run from 1 to 20 whatever PageCmdLine holds.
            for (i = 0; i < 20; i++)
            {
                PageCmdLine.GetCmdLine((UInt16)(i + 1), out hex, out name, out text);
                cmdline = doc.CreateElement("cmdline");
                cmdline.SetAttribute("id", (i + 1).ToString());
                e.AppendChild(cmdline);

                child = doc.CreateElement("name");
                child.InnerText = name;
                cmdline.AppendChild(child);

                child = doc.CreateElement("hex");
                child.InnerText = hex;
                cmdline.AppendChild(child);

                child = doc.CreateElement("text");
                child.InnerText = text;
                cmdline.AppendChild(child);
            }
            // The page is attached to pages only after all its cmdline children have been built.
            root.AppendChild(e);
            doc.Save(filePath);
        }

        /// <summary>
        /// Finds pages by comparing the id attribute as a string, so "01" does not match page 1. It
        /// then rewrites the name, AutoTx and each existing cmdline's children. Command lines
        /// missing from the file are not added, and if no page matches, the file is saved
        /// unchanged.
        /// </summary>
        public void UpdateOnePage(string filepath, UserCmdLine PageCmdLine)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(filepath);
            XmlNodeList nodeList;
            nodeList = doc.SelectSingleNode("userdata/pages").ChildNodes;
            foreach (XmlNode node in nodeList)
            {
                XmlElement e = (XmlElement)node;
                string pageid = e.GetAttribute("id");
                uint id = PageCmdLine.GetPageID();
                if (pageid == id.ToString())
                {
                    XmlNodeList childnode = node.ChildNodes;
                    e.SetAttribute("name", PageCmdLine.GetPageName().Trim());
                    e.SetAttribute("AutoTx", PageCmdLine.GetPageAutoTx().Trim());
                    foreach (XmlNode childNode in childnode)
                    {
                        XmlElement el = (XmlElement)childNode;
                        // Each cmdline's own id selects which entry of PageCmdLine supplies its
                        // values, so the entries are matched by id, not by position.
                        UInt16 cmdid = Convert.ToUInt16(el.GetAttribute("id"));
                        string name, hex, text;
                        Console.WriteLine("find cmdline id= "+ cmdid);
                        PageCmdLine.GetCmdLine(cmdid, out hex, out name, out text);
                        XmlNodeList childchildnode = childNode.ChildNodes;
                        foreach (XmlNode childchildNode in childchildnode)
                        {
                            // Only children named exactly name, hex or text are rewritten; other
                            // children keep their content.
                            if (childchildNode.Name == "name") childchildNode.InnerText = name;
                            if (childchildNode.Name == "hex") childchildNode.InnerText = hex;
                            if (childchildNode.Name == "text") childchildNode.InnerText = text;
                        }
                    }
                }

            }
            doc.Save(filepath);

        }

        /// <summary>
        /// Applies the same root test as decodeStdCmdlineSetting without reading any settings. A
        /// missing file or malformed XML makes Load throw instead of returning false.
        /// </summary>
        public bool IsOneUserCmdlineFile(string filePath)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(filePath);
            XmlNodeList nodeList;
            XmlNode root = xmlDoc.DocumentElement;
            nodeList = root.SelectNodes("/userdata");
            foreach (XmlNode node in nodeList)
            {
                XmlElement e = (XmlElement)node;
                if (e.GetAttribute("name") != "cmdline")
                    return false;
            }
            // A root with a name other than userdata gives an empty list, and so the result is
            // false.
            return nodeList.Count > 0;

        }
    }
}

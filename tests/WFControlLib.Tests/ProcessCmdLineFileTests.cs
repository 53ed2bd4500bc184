/*
 * Each test gets a new temporary folder holding a standard command-line file made by
 * CreateStdCmdLineFile, and Dispose deletes it. The tests read the setting and pages back, check
 * the result strings for a missing file, a foreign XML root and a bad page id, add a page, and
 * write lines and settings back. Each check reads through a new ProcessCmdLineFile, so it sees
 * what reached the file.
 */
using System;
using System.IO;
using Xunit;

namespace WFControlLib.Tests
{
    public class ProcessCmdLineFileTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "CmdLineTests" + Guid.NewGuid().ToString("N"));
        private readonly string path;

        public ProcessCmdLineFileTests()
        {
            Directory.CreateDirectory(dir);
            path = Path.Combine(dir, "cmdline.xml");
            new ProcessCmdLineFile().CreateStdCmdLineFile(path, "1.0");
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// The three out values, and the seven setting values below, are compared as one array, so
        /// a mismatch shows every field at once.
        /// </summary>
        private static void AssertLine(UserCmdLine page, ushort index, string hex, string name, string text)
        {
            string readHex, readName, readText;
            page.GetCmdLine(index, out readHex, out readName, out readText);
            Assert.Equal(new[] { hex, name, text }, new[] { readHex, readName, readText });
        }

        private static void AssertSetting(UserCmdLineSets set, string used, string len, string head, string end, string headFill, string endFill, string fillEndOnly)
        {
            string readUsed, readLen, readHead, readEnd, readHeadFill, readEndFill;
            set.GetFrameCtlWord(out readUsed, out readLen, out readHead, out readEnd);
            set.GetFrameFillWord(out readHeadFill, out readEndFill);
            Assert.Equal(new[] { used, len, head, end, headFill, endFill, fillEndOnly },
                new[] { readUsed, readLen, readHead, readEnd, readHeadFill, readEndFill, set.GetUseFillFrameEndOnly() });
        }

        [Fact]
        public void CreatedFileReadsBack()
        {
            ProcessCmdLineFile file = new ProcessCmdLineFile();
            file.SetCmdLineFilePath(path);
            UserCmdLineSets set = file.GetCmdLineSet(1);
            Assert.Equal("success", set.GetResult());
            AssertSetting(set, "no", "1", "5A", "5A", "123456", "7890AB", "no");

            UserCmdLine page = file.GetCmdLinePage(1);
            Assert.Equal("success", page.GetResult());
            Assert.Equal(1u, page.GetPageID());
            Assert.Equal("test", page.GetPageName());
            Assert.Equal("no", page.GetPageAutoTx());
            AssertLine(page, 1, "yes", "num1", "12 34 56");
            AssertLine(page, 20, "yes", "num20", "12 34 56");
            Assert.True(file.IsOneUserCmdlineFile(path));
        }

        [Fact]
        public void ReadsReportWhatIsWrong()
        {
            ProcessCmdLineFile file = new ProcessCmdLineFile();
            Assert.Equal("FileNotExist", file.GetCmdLinePage(Path.Combine(dir, "none.xml"), 1).GetResult());

            string other = Path.Combine(dir, "other.xml");
            // A userdata root with another name reads as NotCmdNineFile. Neither it nor a root of
            // another kind is taken as a command-line file.
            File.WriteAllText(other, "<userdata name=\"other\"><setting /><pages /></userdata>");
            Assert.Equal("NotCmdNineFile", file.GetCmdLineSet(other, 1).GetResult());
            Assert.False(file.IsOneUserCmdlineFile(other));
            string unrelated = Path.Combine(dir, "unrelated.xml");
            File.WriteAllText(unrelated, "<config><setting /></config>");
            Assert.False(file.IsOneUserCmdlineFile(unrelated));

            Assert.Equal("pagemissing", file.GetCmdLinePage(path, 0).GetResult());
            // A page id beyond the page count reads page 1
            UserCmdLine beyond = file.GetCmdLinePage(path, 5);
            Assert.Equal("success", beyond.GetResult());
            Assert.Equal(1u, beyond.GetPageID());
        }

        [Fact]
        public void AddedPageReadsBack()
        {
            UserCmdLine added = new UserCmdLine();
            added.SetPageID(2);
            added.SetPageName(" Second ");
            added.SetPageAutoTx("yes");
            added.SetCmdLine(1, "yes", "open", "AA 01");
            added.SetCmdLine(2, "maybe", "say", "hello");
            new ProcessCmdLineFile().CmdLineAddOnePage(path, added);

            ProcessCmdLineFile file = new ProcessCmdLineFile();
            UserCmdLine page = file.GetCmdLinePage(path, 2);
            Assert.Equal("success", page.GetResult());
            Assert.Equal("Second", page.GetPageName());
            Assert.Equal("yes", page.GetPageAutoTx());
            AssertLine(page, 1, "yes", "open", "AA 01");
            // The page name comes back trimmed, and a hex flag other than yes reads back as no.
            AssertLine(page, 2, "no", "say", "hello");
            // Adding one page to the standard file makes the total page count 2.
            Assert.Equal(2u, file.GetCmdLineSet(path, 2).GetToatlPageNumber());
        }

        [Fact]
        public void UpdatesReachTheFile()
        {
            ProcessCmdLineFile file = new ProcessCmdLineFile();
            UserCmdLine page = file.GetCmdLinePage(path, 1);
            page.SetCmdLine(3, "no", "reset", "FF");
            file.UpdateOnePage(path, page);
            AssertLine(new ProcessCmdLineFile().GetCmdLinePage(path, 1), 3, "no", "reset", "FF");

            // The arguments go in the order used, length, head fill, head, end, end fill,
            // end-only, and hex text comes back upper-cased. So "aa" reads back as head fill AA
            // and "5b" as head 5B.
            file.UpdateSetting(path, "yes", "2", "aa", "5b", "a5", "bb", "yes");
            AssertSetting(new ProcessCmdLineFile().GetCmdLineSet(path, 1), "yes", "2", "5B", "A5", "AA", "BB", "yes");

            // The setting read after CmdLineAddSetting is expected to carry the values listed
            // here, none of them from the UpdateSetting call above.
            file.CmdLineAddSetting(path, "2", "yes");
            AssertSetting(new ProcessCmdLineFile().GetCmdLineSet(path, 1), "1", "2", "55", "55", "123456", "654321", "no");
        }
    }
}

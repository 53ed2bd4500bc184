/*
 * Tests FileCtl's saving, reading and listing of config files, each test in a new temporary folder
 * that Dispose deletes.
 */
using System;
using System.IO;
using Xunit;

namespace WFControlLib.Tests
{
    public class FileCtlTests : IDisposable
    {
        /// <summary>
        /// The trailing separator lets the assertions join file names to dir by plain
        /// concatenation.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "FileCtlTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public void Dispose()
        {
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        [Fact]
        public void SaveKeepsBackupAndReadsBack()
        {
            FileCtl file = new FileCtl();
            file.FileDir = dir;
            file.FileName = "cfg.txt";
            file.SaveConfigFile("a\nb");
            file.SaveConfigFile("c\r\nd");

            // The first save's text is expected back from the backup with each line ended by
            // NewLine. The backup is expected as cfg.ini.bak although FileName was cfg.txt.
            Assert.Equal("a" + Environment.NewLine + "b" + Environment.NewLine, File.ReadAllText(dir + "cfg.ini.bak"));
            Assert.Equal("c\r\nd", file.ReadConfigFileString());
            Assert.Equal(new[] { "c", "d" }, file.ReadConfigFileArray());
        }

        [Fact]
        public void MissingFileReadsFileNotExist()
        {
            FileCtl file = new FileCtl();
            file.FileDir = dir;
            Assert.Equal("File Not Exist", file.ReadConfigFileString());
            Assert.Equal(new[] { "File Not Exist" }, file.ReadConfigFileArray());
        }

        [Fact]
        public void ListingLeavesOutBackups()
        {
            FileCtl file = new FileCtl();
            file.FileDir = dir;
            // Listing a folder that does not exist is expected to give null and to create the
            // folder.
            Assert.Null(file.GetConfigFileList(false));
            Assert.True(Directory.Exists(dir));

            file.FileName = "one";
            file.SaveConfigFile("1");
            file.SaveConfigFile("2");
            file.FileName = "two";
            file.FilePostfix = "x.cfg";
            file.SaveConfigFile("3");

            // With postfix x.cfg the file is expected as two.cfg, and one's backup is left out of
            // both listings.
            string[] names = file.GetConfigFileList(false);
            Array.Sort(names);
            Assert.Equal(new[] { "one", "two" }, names);
            string[] files = file.GetConfigFileList(false, false);
            Array.Sort(files);
            Assert.Equal(new[] { "one.ini", "two.cfg" }, files);
        }
    }
}

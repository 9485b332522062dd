/*
 * Round-trips the preference and alert stores through their files. Each test gets its own
 * temporary folder, made in the constructor and deleted in Dispose, so files from one test never
 * feed another. The config tests check that written values come back and that a missing or broken
 * config.xml yields defaults. The alert tests check 50-slot lists, the unread and notice flags and
 * how SaveXMLAlertTime changes the first entry.
 */
using System;
using System.IO;
using jXMLFunc;
using Xunit;

namespace TELSANIX.Tests
{
    public class XMLFuncTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID name per test instance keeps parallel or repeated runs from sharing a
        /// folder.
        /// </summary>
        private readonly string _strAppData = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public XMLFuncTests()
        {
            Directory.CreateDirectory(_strAppData);
        }

        public void Dispose()
        {
            Directory.Delete(_strAppData, true);
        }

        [Fact]
        public void ConfigXML_WrittenPreferencesReadBack()
        {
            // The snapshot path holds an ampersand to check that it is escaped on write and
            // restored on read.
            ConfigXML.WriteData(_strAppData, @"C:\Snap & Co", "a@b.c", true, false, @"C:\Video", 15, true, false, true, false, true);

            string strSnap, strMail, strVideo;
            bool bMail, bSnapDialog, bAlert, bAutoLive, bToolTips, bChBox, bDefault, bReStart;
            ushort nBKSec;
            // bDefault is never passed to WriteData; the test expects it false once a file exists,
            // where the first-run test expects true.
            ConfigXML.ReadData(_strAppData, out strSnap, out strMail, out bMail, out bSnapDialog, out strVideo, out nBKSec,
                out bAlert, out bAutoLive, out bToolTips, out bChBox, out bDefault, out bReStart);

            Assert.Equal(@"C:\Snap & Co", strSnap);
            Assert.Equal("a@b.c", strMail);
            Assert.Equal(@"C:\Video", strVideo);
            Assert.Equal((ushort)15, nBKSec);
            // WriteData takes the alert check box before the tool-tips, ReadData the other way round.
            Assert.Equal(new[] { true, false, true, false, true, false, false, true },
                         new[] { bMail, bSnapDialog, bAlert, bAutoLive, bChBox, bToolTips, bDefault, bReStart });
        }

        [Fact]
        public void ConfigXML_FirstRunAndUnreadableFileGiveDefaults()
        {
            // The first pass runs with no config.xml at all, the second with a truncated file that
            // cannot be parsed, and both must give the same defaults.
            foreach (bool bWriteBadFile in new[] { false, true })
            {
                if (bWriteBadFile)
                    File.WriteAllText(Path.Combine(_strAppData, "config.xml"), "<Config><BKSec>");

                string strSnap, strMail, strVideo;
                bool bMail, bSnapDialog, bAlert, bAutoLive, bToolTips, bChBox, bDefault, bReStart;
                ushort nBKSec;
                ConfigXML.ReadData(_strAppData, out strSnap, out strMail, out bMail, out bSnapDialog, out strVideo, out nBKSec,
                    out bAlert, out bAutoLive, out bToolTips, out bChBox, out bDefault, out bReStart);

                Assert.True(bDefault);
                Assert.Null(strSnap);
                Assert.Null(strVideo);
                Assert.Equal((ushort)0, nBKSec);
                Assert.False(bAlert || bReStart);
            }
        }

        [Fact]
        public void IntruXML_AlertListKeepsOrderMarksAndNewestTime()
        {
            string[] strIds = new string[50], strNames = new string[50], strTimes = new string[50];
            bool[] bUnread = new bool[50], bNotice = new bool[50];
            strIds[0] = "22222222"; strNames[0] = "Door"; strTimes[0] = "2024-05-02 10:00:00"; bUnread[0] = true;
            // Only the first two slots are filled; the remaining 48 stay null so that the test can
            // check empty slots read back as null.
            strIds[1] = "11111111"; strNames[1] = "Yard"; strTimes[1] = "2024-05-01 09:00:00"; bNotice[1] = true;

            IntruXML.WriteData(_strAppData, strIds, strNames, strTimes, false);
            IntruXML.UpdateXMLHeader(_strAppData, bUnread, bNotice);
            // Only the first entry's time is expected to change to this value; the second keeps
            // its own.
            IntruXML.SaveXMLAlertTime(_strAppData, "2024-05-02 10:00:42");

            string[] strReadIds, strReadNames, strReadTimes;
            bool[] bInProgress, bReadNotice, bReadUnread;
            IntruXML.ReadData(_strAppData, out strReadIds, out strReadNames, out strReadTimes, out bInProgress, out bReadNotice, out bReadUnread);

            Assert.Equal(50, strReadIds.Length);
            Assert.Equal(new[] { "22222222", "11111111", null }, new[] { strReadIds[0], strReadIds[1], strReadIds[2] });
            Assert.Equal(new[] { "Door", "Yard" }, new[] { strReadNames[0], strReadNames[1] });
            Assert.Equal(new[] { "2024-05-02 10:00:42", "2024-05-01 09:00:00" }, new[] { strReadTimes[0], strReadTimes[1] });
            Assert.Equal(bUnread, bReadUnread);
            Assert.Equal(bNotice, bReadNotice);
            Assert.DoesNotContain(true, bInProgress);
        }

        [Fact]
        public void IntruXML_NoFileGivesEmptyListsAndTimeUpdateDoesNothing()
        {
            // This call happens before alert5.xml exists and must not throw.
            IntruXML.SaveXMLAlertTime(_strAppData, "2024-05-02 10:00:42");
            IntruXML.WriteData(_strAppData, new string[50], new string[50], new string[50], false);
            // With every slot null there is no first entry, so the time is expected to stay out of
            // the file.
            IntruXML.SaveXMLAlertTime(_strAppData, "2024-05-02 10:00:42");

            string[] strReadIds, strReadNames, strReadTimes;
            bool[] bInProgress, bReadNotice, bReadUnread;
            IntruXML.ReadData(_strAppData, out strReadIds, out strReadNames, out strReadTimes, out bInProgress, out bReadNotice, out bReadUnread);

            Assert.Equal(50, bReadUnread.Length);
            Assert.All(strReadIds, strId => Assert.Null(strId));
            Assert.DoesNotContain("10:00:42", File.ReadAllText(Path.Combine(_strAppData, "alert5.xml")));
        }
    }
}

/*
 * Reads and writes the user's preferences as one XML file under the AppData folder, with one child
 * element of <Config> per value. ReadData loads the file if it can, falls back to defaults when it
 * is missing or unreadable, and parses each element by name. WriteData rebuilds the whole file
 * from its arguments each time. Values round-trip through text: bools as True/False, the number in
 * decimal, and strings escaped.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Xml;
using System.Xml.XPath;

namespace jXMLFunc
{
    /// <summary>
    /// The preferences in &lt;strAppData&gt;\config.xml, one element a value under &lt;Config&gt;.
    /// </summary>
    public class ConfigXML
    {
        /// <summary>
        /// The text of the child element, or null when there is no file or no such element.
        /// </summary>
        private static string Value(XPathNavigator myXNav, string strName)
        {
            // A null navigator, as ReadData has with no file, gives null for every name, and
            // TryParse then turns that null into false or 0.
            XPathNavigator objNav = myXNav == null ? null : myXNav.SelectSingleNode(strName);
            return objNav == null ? null : objNav.Value;
        }

        /// <summary>
        /// With no readable file (first run) bDefault is true and every other value is null,
        /// false or 0.
        /// </summary>
        public static void ReadData(string strAppData, out string strSnapSavePath, out string strMailAddress, out bool bMailBtn,
            out bool bSnapDialog, out string strVideoSavePath, out ushort nBKSec, out bool bIntruderAlert, out bool bIntruderAutoLive,
            out bool bToolTips, out bool bChBoxAlertMsg, out bool bDefault, out bool bReStartExplorer)
        {
            string strPath = strAppData + "\\config.xml";
            XPathNavigator myXNav = null;
            if (File.Exists(strPath))
            {
                // A malformed file is only logged; myXNav stays null and the defaults apply, as on
                // a first run.
                try
                {
                    myXNav = new XPathDocument(strPath).CreateNavigator().SelectSingleNode("/Config");
                }
                catch (Exception ex)
                {
                    Debugger.Log(0, "Tag", "Exception: " + ex.Message);
                }
            }
            // Also true when the root is not <Config>, since the selection then returns null.
            bDefault = (myXNav == null);
            strSnapSavePath = Value(myXNav, "SnapSavePath");
            strMailAddress = Value(myXNav, "MailAddress");
            bool.TryParse(Value(myXNav, "MailBtn"), out bMailBtn);
            bool.TryParse(Value(myXNav, "SnapDialog"), out bSnapDialog);
            strVideoSavePath = Value(myXNav, "VideoSavePath");
            // A value outside 0..65535, such as 70000 or -5, fails to parse and leaves 0.
            ushort.TryParse(Value(myXNav, "BKSec"), out nBKSec);
            bool.TryParse(Value(myXNav, "IntruderAlert"), out bIntruderAlert);
            bool.TryParse(Value(myXNav, "IntruderAutoLive"), out bIntruderAutoLive);
            bool.TryParse(Value(myXNav, "ToolTips"), out bToolTips);
            bool.TryParse(Value(myXNav, "ChBoxAlertMsg"), out bChBoxAlertMsg);
            bool.TryParse(Value(myXNav, "ReStartExplorer"), out bReStartExplorer);
        }

        /// <summary>
        /// Takes bChBoxAlertMsg before bToolTips, the reverse of ReadData's out order, so callers
        /// must match them by position with care.
        /// </summary>
        public static void WriteData(string strAppData, string strSnapSavePath, string strMailAddress, bool bMailBtn,
            bool bSnapDialog, string strVideoSavePath, ushort nBKSec, bool bIntruderAlert, bool bIntruderAutoLive,
            bool bChBoxAlertMsg, bool bToolTips, bool bReStartExplorer)
        {
            XmlDocument xmlfile1 = new XmlDocument();
            xmlfile1.LoadXml("<?xml version=\"1.0\" encoding=\"UTF-8\"?><Config></Config>");
            // SecurityElement.Escape(null) gives null, which concatenates as nothing, so a null
            // path is written as an empty element and reads back as an empty string, not null.
            xmlfile1.DocumentElement.InnerXml = "<SnapSavePath>" + SecurityElement.Escape(strSnapSavePath) + "</SnapSavePath>" +
                                                "<MailAddress>" + SecurityElement.Escape(strMailAddress) + "</MailAddress>" +
                                                "<MailBtn>" + bMailBtn + "</MailBtn>" +
                                                "<SnapDialog>" + bSnapDialog + "</SnapDialog>" +
                                                "<VideoSavePath>" + SecurityElement.Escape(strVideoSavePath) + "</VideoSavePath>" +
                                                "<BKSec>" + nBKSec + "</BKSec>" +
                                                "<IntruderAlert>" + bIntruderAlert + "</IntruderAlert>" +
                                                "<IntruderAutoLive>" + bIntruderAutoLive + "</IntruderAutoLive>" +
                                                "<ChBoxAlertMsg>" + bChBoxAlertMsg + "</ChBoxAlertMsg>" +
                                                "<ToolTips>" + bToolTips + "</ToolTips>" +
                                                "<ReStartExplorer>" + bReStartExplorer + "</ReStartExplorer>";
            // Overwrites any existing file; Save throws if the folder is missing.
            xmlfile1.Save(strAppData + "\\config.xml");
        }
    }
}

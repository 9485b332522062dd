using System;
using System.IO;
using System.Security;
using System.Xml;
using System.Xml.XPath;

namespace jXMLFunc
{
    /// <summary>
    /// The intruder alert list in &lt;strAppData&gt;\alert5.xml: at most 50 items, index 0 newest.
    /// The header (the root's unread and notice attributes) holds one '1' or '0' an item, by
    /// position.
    /// </summary>
    public class IntruXML
    {
        private const int MAX_ALERT = 50;

        private static string AlertPath(string strAppData)
        {
            return strAppData + "\\alert5.xml";
        }

        private static XmlDocument LoadAlertXml(string strAppData)
        {
            XmlDocument xmlfile1 = new XmlDocument();
            xmlfile1.Load(AlertPath(strAppData));
            return xmlfile1;
        }

        private static string FlagsToText(bool[] bFlags)
        {
            char[] chFlags = new char[bFlags.Length];
            for (int i = 0; i < bFlags.Length; i++)
                chFlags[i] = bFlags[i] ? '1' : '0';
            return new string(chFlags);
        }

        private static bool[] TextToFlags(string strFlags)
        {
            bool[] bFlags = new bool[MAX_ALERT];
            for (int i = 0; i < MAX_ALERT && i < strFlags.Length; i++)
                bFlags[i] = (strFlags[i] == '1');
            return bFlags;
        }

        /// <summary>
        /// Six arrays of 50 in file order, null after the last item. bInProgressStatus is all false:
        /// it is not stored.
        /// </summary>
        public static void ReadData(string strAppData, out string[] strAlertCamId, out string[] strAlertCamName,
            out string[] strAlertEvtTime, out bool[] bInProgressStatus, out bool[] bNoticeItemIdx, out bool[] bUnreadItemIdx)
        {
            strAlertCamId = new string[MAX_ALERT];
            strAlertCamName = new string[MAX_ALERT];
            strAlertEvtTime = new string[MAX_ALERT];
            bInProgressStatus = new bool[MAX_ALERT];
            bNoticeItemIdx = new bool[MAX_ALERT];
            bUnreadItemIdx = new bool[MAX_ALERT];
            if (!File.Exists(AlertPath(strAppData))) return;

            XPathNavigator myXNav = new XPathDocument(AlertPath(strAppData)).CreateNavigator().SelectSingleNode("/Alerts");
            bUnreadItemIdx = TextToFlags(myXNav.GetAttribute("unread", ""));
            bNoticeItemIdx = TextToFlags(myXNav.GetAttribute("notice", ""));
            XPathNodeIterator myXNI = myXNav.Select("item");
            for (int i = 0; i < MAX_ALERT && myXNI.MoveNext(); i++)
            {
                strAlertCamId[i] = myXNI.Current.GetAttribute("id", "");
                strAlertCamName[i] = myXNI.Current.SelectSingleNode("Name").Value;
                strAlertEvtTime[i] = myXNI.Current.SelectSingleNode("Time").Value;
            }
        }

        /// <summary>
        /// Rewrites the whole list from the arrays, up to the first null id. bDelFile (the oldest
        /// alert dropped off) needs nothing more, since the dropped item is not in the arrays.
        /// </summary>
        public static void WriteData(string strAppData, string[] strAlertCamId, string[] strAlertCamName, string[] strAlertEvtTime, bool bDelFile)
        {
            string strItems = "";
            for (int i = 0; i < MAX_ALERT && strAlertCamId[i] != null; i++)
            {
                strItems += "<item id=\"" + SecurityElement.Escape(strAlertCamId[i]) + "\">" +
                            "<Name>" + SecurityElement.Escape(strAlertCamName[i]) + "</Name>" +
                            "<Time>" + SecurityElement.Escape(strAlertEvtTime[i]) + "</Time>" +
                            "</item>";
            }
            XmlDocument xmlfile1 = new XmlDocument();
            xmlfile1.LoadXml("<?xml version=\"1.0\" encoding=\"UTF-8\"?><Alerts>" + strItems + "</Alerts>");
            xmlfile1.Save(AlertPath(strAppData));
        }

        public static void UpdateXMLHeader(string strAppData, bool[] bUnreadItemIdx, bool[] bNoticeItemIdx)
        {
            XmlDocument xmlfile1 = LoadAlertXml(strAppData);
            xmlfile1.DocumentElement.SetAttribute("unread", FlagsToText(bUnreadItemIdx));
            xmlfile1.DocumentElement.SetAttribute("notice", FlagsToText(bNoticeItemIdx));
            xmlfile1.Save(AlertPath(strAppData));
        }

        /// <summary>
        /// Overwrites the event time of the newest alert (index 0); nothing when there is none.
        /// </summary>
        public static void SaveXMLAlertTime(string strAppData, string strDateTime)
        {
            if (!File.Exists(AlertPath(strAppData))) return;
            XmlDocument xmlfile1 = LoadAlertXml(strAppData);
            XmlNode node = xmlfile1.SelectSingleNode("/Alerts/item/Time");
            if (node == null) return;
            node.InnerText = strDateTime;
            xmlfile1.Save(AlertPath(strAppData));
        }
    }
}

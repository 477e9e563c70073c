/*
 * Reads tooltip texts for one form from an XML file in the application document folder. The file
 * has a From root holding Toolip elements keyed by a Name attribute. Each Item child gives
 * ControlName and Title attributes and holds the tooltip text as its value. If the file is missing
 * or cannot be read or parsed, an empty document is used and an empty list results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Linq;
using System.Data;
using System.Windows.Forms;
using LMS.Frame;
using LMS.Data.Operation;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl;
using LorvaBex.vControl.ChildControl;
namespace LMS.Operation.Class
{
    public class FormToolTip
    {
        public string ControlName { get; set; }
        public string Value { get; set; }
        public string Title { get; set; }
    }
    public abstract class ControlToolTip
    {
        /// <summary>
        /// Appended to vSystemFrame.AppDocument by plain string concatenation, with no separator
        /// added.
        /// </summary>
        static string FromToolip = "FormToolTip.xml";
        static string GridItem = "Item";
        static string ToolipValue = "Value";
        static string ToolipTitle = "Title";
        /// <summary>
        /// 读取ControlToolTip
        /// </summary>
        /// <param name="vForm"></param>
        /// <returns></returns>
        public static IEnumerable<FormToolTip> LoadControlToolTip(LorvaBexSoftForm vForm)
        {
            XDocument vXDoc = null;
            List<FormToolTip> vListToolTip = new List<FormToolTip>();
            if (!File.Exists(vSystemFrame.AppDocument + FromToolip))
            {
                // This document has no root, so the lookup below finds no entries and an empty
                // list is returned.
                vXDoc = new XDocument();
                vXDoc.Declaration = new XDeclaration("1.0", "gb2312", null);
                XElement Form = new XElement("From");
            }
            else
            {
                try
                {
                    string XmlToolipList = null;
                    using (FileStream fs = new FileStream(vSystemFrame.AppDocument + FromToolip, FileMode.Open, FileAccess.Read))
                    {
                        StreamReader sr = new StreamReader(fs);
                        XmlToolipList = sr.ReadToEnd();
                    }
                    vXDoc = XDocument.Parse(XmlToolipList);
                    XElement Form = vXDoc.Element("From");
                }
                catch
                {
                    vXDoc = new XDocument();
                    vXDoc.Declaration = new XDeclaration("1.0", "gb2312", null);
                    XElement Form = new XElement("From");
                }
            }
            // Selects Toolip entries whose Name attribute equals the form's Name; every entry must
            // carry that attribute, because reading Value on a missing one throws.
            IEnumerable<XElement> vToolIP = vXDoc.Descendants("From").Elements("Toolip").Where(dbs => dbs.Attribute("Name").Value == vForm.Name);
            if (vToolIP.Count() > 0)
            {
                // Items from every matching entry are collected, so duplicate entries for one form
                // add their items together.
                foreach (XElement MyItem in vToolIP.Elements(GridItem))
                {
                    vListToolTip.Add(new FormToolTip()
                    {
                        ControlName = MyItem.Attribute("ControlName").Value,
                        Value = MyItem.Value,
                        Title = MyItem.Attribute(ToolipTitle).Value
                    });
                }
            }
            return vListToolTip;
        }
    }
}

/*
 * Saves and restores each grid's column header text and visibility, taken from the grid's context
 * menu items, in a single encrypted XML file. The file holds one Table root with a Grid element
 * per grid name, and each Grid holds Item children carrying Name, Visible and the header text.
 * SaveMenuStripHead reads and decodes the whole file, drops the grid's old entry, appends a fresh
 * one built from the menu, and rewrites the file. LoadMenuStripHead reads the same file and
 * applies the matching grid's items to vPanel.Columns, so it returns true only after a save has
 * run for that grid name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;

using DevComponents.DotNetBar.SuperGrid;

using LorvaBex.Code.Encrypt;

using LMS.Frame;
using LorvaBex.Code;

namespace LMS.Operation.Class
{
    /// <summary>
    /// 右击菜单操作
    /// </summary>
    static class MenuStripOperation
    {

        /// <summary>
        /// Joined to vSystemFrame.AppDocument by plain string concatenation, with no separator
        /// added, for every read, delete and write below.
        /// </summary>
        static string GridHeadMenu = "GridHeadMenu.xml";

        /// <summary>
        /// Element name for each column entry, shared by save and load, so changing it makes older
        /// files load as empty.
        /// </summary>
        static string GridItem = "Item";

        /// <summary>
        /// 保存GridHead操作
        /// </summary>
        /// <param name="vPanel"></param>
        public static void SaveMenuStripHead(this GridPanel vPanel)
        {
            DES MENUS = new DES();
            ContextMenuStrip MyContextMenu = vPanel.SuperGrid.ContextMenuStrip;
            #region 创建/读取XML
            XDocument Document = null;
            XElement Root = null;
            // A new Table root is created here but is not attached to Document; in this case the
            // Grid lookup below finds nothing and Root is only placed into a document further
            // down.
            if (!File.Exists(vSystemFrame.AppDocument + GridHeadMenu))
            {
                Document = new XDocument();
                Document.Declaration = new XDeclaration("1.0", "gb2312", null);
                Root = new XElement("Table");

            }
            else
            {
                // Any failure in opening, decoding or parsing falls back to an empty table, so the
                // next save rewrites the file with only the current grid and the other saved grids
                // are lost.
                try
                {
                    string DesXml = null;
                    using (FileStream MyFileStream = new FileStream(vSystemFrame.AppDocument + GridHeadMenu, FileMode.Open, FileAccess.Read))
                    {
                        StreamReader MyStreamReader = new StreamReader(MyFileStream);
                        DesXml = MENUS.DESDecode(MyStreamReader.ReadToEnd());
                    }
                    Document = XDocument.Parse(DesXml);
                    Root = Document.Element("Table");
                }
                catch
                {
                    Document = new XDocument();
                    Document.Declaration = new XDeclaration("1.0", "gb2312", null);
                    Root = new XElement("Table");

                }

            }
            #endregion

            #region 验证配置文件是否存在
            // SingleOrDefault throws InvalidOperationException if more than one Grid has this
            // name; the save path itself keeps names unique by removing the old entry before
            // adding the new one.
            XElement GridXmlResult = (from node in Document.Descendants("Table").Elements("Grid") where node.Attribute("Name").Value == vPanel.SuperGrid.Name select node).SingleOrDefault();
            if (GridXmlResult != null)
            {
                // Removing the old entry lets the new list replace it rather than sit beside it.
                GridXmlResult.Remove();

                // The edited document is written out and parsed again, and Root is taken from that
                // new copy, so the Grid added below goes into a tree without the removed entry.
                StringWriter Resule = new StringWriter();
                Document.Save(Resule);
                Document = XDocument.Parse(Resule.ToString());

                Document.Declaration = new XDeclaration("1.0", "gb2312", null);
                Root = Document.Element("Table");
            }

            XElement GridItemRoot = new XElement("Grid", new XAttribute("Name", vPanel.SuperGrid.Name));
            // The foreach casts every context menu item to ToolStripMenuItem, so an item of
            // another type throws InvalidCastException. Each item's Name must match a column name,
            // because the load path uses it as the column key; Checked becomes the Visible flag.
            foreach (ToolStripMenuItem ms in MyContextMenu.Items)
            {
                GridItemRoot.Add(new XElement(GridItem, ms.Text,
                    new XAttribute("Name", ms.Name),
                    new XAttribute("Visible", ms.Checked)));
            }
            Root.Add(GridItemRoot);
            // Root may still belong to Document; LINQ to XML copies an element that already has a
            // parent when it is added to another container.
            XDocument root = new XDocument();
            root.Declaration = new XDeclaration("1.0", "gb2312", null);
            root.Add(Root);
            StringWriter mxdocument = new StringWriter();
            root.Save(mxdocument);
            // The old file is deleted and then recreated, so an exception between the two steps
            // leaves no file, and the next load finds nothing.
            if (File.Exists(vSystemFrame.AppDocument + GridHeadMenu))
            {
                File.Delete(vSystemFrame.AppDocument + GridHeadMenu);
            }
            using (FileStream MyFileStream = new FileStream(vSystemFrame.AppDocument + GridHeadMenu, FileMode.Create, FileAccess.ReadWrite))
            {
                // The whole XML text is encrypted as one string and written as a single line. The
                // StreamWriter is never disposed, so Flush is what pushes the text into the
                // FileStream before the using block closes it.
                string document = MENUS.DESEncode(mxdocument.ToString());
                StreamWriter MyStreamWriter = new StreamWriter(MyFileStream);
                MyStreamWriter.WriteLine(document);
                MyStreamWriter.Flush();
            }
            #endregion
        }

        /// <summary>
        /// 读取GridHead操作
        /// </summary>
        /// <param name="vPanel"></param>
        public static bool LoadMenuStripHead(this GridPanel vPanel)
        {
            DES MENUS = new DES();
            ContextMenuStrip MyContextMenu = vPanel.SuperGrid.ContextMenuStrip;
            #region 创建/读取XML
            XDocument Document = null;
            // With a missing or unreadable file the document has no Table element, so the query
            // below matches nothing and the method returns false.
            if (!File.Exists(vSystemFrame.AppDocument + GridHeadMenu))
            {
                Document = new XDocument();
                Document.Declaration = new XDeclaration("1.0", "gb2312", null);

            }
            else
            {
                try
                {
                    string DesXml = null;
                    using (FileStream MyFileStream = new FileStream(vSystemFrame.AppDocument + GridHeadMenu, FileMode.Open, FileAccess.Read))
                    {
                        StreamReader MyStreamReader = new StreamReader(MyFileStream);
                        DesXml = MENUS.DESDecode(MyStreamReader.ReadToEnd());
                    }
                    Document = XDocument.Parse(DesXml);
                }
                catch
                {
                    Document = new XDocument();
                    Document.Declaration = new XDeclaration("1.0", "gb2312", null);

                }

            }
            #endregion

            #region 验证配置文件是否存在
            // The query is deferred: Count() runs it once and the loop below runs it again.
            var GridXmlResult = from node in Document.Descendants("Table").Elements("Grid") where node.Attribute("Name").Value == vPanel.SuperGrid.Name select node;

            if (GridXmlResult.Count() > 0)
            {
                vPanel.SuperGrid.BeginUpdate();
                // Elements(GridItem) gathers the Item children of every matching Grid. Visible
                // holds the text of a bool written by the save path ("True" or "False"), which
                // bool.Parse reads back.
                foreach (XElement element in GridXmlResult.Elements(GridItem))
                {
                    vPanel.Columns[element.Attribute("Name").Value].Visible = bool.Parse(element.Attribute("Visible").Value);
                    vPanel.Columns[element.Attribute("Name").Value].HeaderText = element.Value;
                }
                vPanel.SuperGrid.EndUpdate();
                // True tells the caller that saved settings were applied; false leaves the grid's
                // columns unchanged.
                return true;
            }
            return false;
            #endregion
        }

    }
}

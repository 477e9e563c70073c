/*
 * Builds WinForms context menus whose items all share one click handler. Each item's Name carries
 * its dictionary key or grid column name, so the handler can tell items apart through the sender.
 */
namespace LorvaBex.vControl.vControlsMenu
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;

    using DevComponents.DotNetBar.SuperGrid;

    /// <summary>
    /// 右键菜单栏
    /// </summary>
    public class vContextMenuStrip : IvContextMenuStrip
    {
        /// <summary>
        /// 创建右键菜单栏 (键为菜单项名称, 值为显示文字)
        /// </summary>
        public ContextMenuStrip CreateContextMenuStrip(IDictionary<string, string> vMenu, EventHandler e)
        {
            return AddContextMenuStrip(new ContextMenuStrip(), vMenu, e);
        }

        /// <summary>
        /// 创建表格右键菜单: 每列一项 (Name 为列名, Text 为列标题, Checked 为列可见), 点击交给 e 处理
        /// </summary>
        public void CreateGridContextMenu(GridPanel vGrid, EventHandler e)
        {
            ContextMenuStrip vStrip = new ContextMenuStrip();
            foreach (GridColumn vColumn in vGrid.Columns)
            {
                // The header text labels the item, with the column name as the fallback when the
                // header is null or empty.
                ToolStripMenuItem vItem = new ToolStripMenuItem(string.IsNullOrEmpty(vColumn.HeaderText) ? vColumn.Name : vColumn.HeaderText);
                vItem.Name = vColumn.Name;
                // Checked is a snapshot: CheckOnClick stays false, so a click does not flip it,
                // and e must change the column itself.
                vItem.Checked = vColumn.Visible;
                vItem.Click += e;
                vStrip.Items.Add(vItem);
            }
            // The old strip is disposed only after the new one is attached, so repeated calls
            // replace the menu without leaving old strips undisposed.
            ContextMenuStrip vOldStrip = vGrid.SuperGrid.ContextMenuStrip;
            vGrid.SuperGrid.ContextMenuStrip = vStrip;
            if (vOldStrip != null)
            {
                vOldStrip.Dispose();
            }
        }

        /// <summary>
        /// 添加右键菜单栏
        /// </summary>
        public ContextMenuStrip AddContextMenuStrip(ContextMenuStrip vStrip, IDictionary<string, string> vMenu, EventHandler e)
        {
            // Items follow the dictionary's enumeration order and are appended after anything the
            // strip already holds.
            foreach (KeyValuePair<string, string> vPair in vMenu)
            {
                ToolStripMenuItem vItem = new ToolStripMenuItem(vPair.Value);
                vItem.Name = vPair.Key;
                vItem.Click += e;
                vStrip.Items.Add(vItem);
            }
            return vStrip;
        }

        /// <summary>
        /// 保留右键菜单栏: 原有菜单项的点击交给 e 处理
        /// </summary>
        public ContextMenuStrip SaveContextMenuStrip(ContextMenuStrip vStrip, EventHandler e)
        {
            // Every existing item, separators included, gets e. Calling this twice attaches e
            // twice, so it then runs twice per click.
            foreach (ToolStripItem vItem in vStrip.Items)
            {
                vItem.Click += e;
            }
            return vStrip;
        }
    }
}

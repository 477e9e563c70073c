/*
 * Checks two WinForms helpers: a context menu built from a grid's columns, and a toolbar docked
 * through a DotNetBarManager. The shared "WinForms" collection keeps these tests from running in
 * parallel with the other tests in that collection.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.vControl.ToolBarOperation;
using LorvaBex.vControl.vControlsMenu;
using Xunit;

namespace LMS.Tests.vControl
{
    [Collection("WinForms")]
    public class ControlOperationTests
    {
        [Fact]
        public void GridMenuHasOneItemPerColumnCheckedWhenVisible_AndClicksReachTheHandler()
        {
            using (SuperGridControl grid = new SuperGridControl())
            {
                grid.PrimaryGrid.Columns.Add(new GridColumn("OrderNo") { HeaderText = "订单号" });
                // A hidden column with no header text: its menu item should fall back to the
                // column name for its text and be left unchecked.
                grid.PrimaryGrid.Columns.Add(new GridColumn("ID") { Visible = false });
                string clicked = null;
                // The handler gets the clicked menu item as sender, and the item's Name is the
                // column name.
                new vContextMenuStrip().CreateGridContextMenu(grid.PrimaryGrid, (s, e) => clicked = ((ToolStripMenuItem)s).Name);

                ToolStripMenuItem[] items = grid.ContextMenuStrip.Items.Cast<ToolStripMenuItem>().ToArray();
                Assert.Equal(new[] { "OrderNo", "ID" }, items.Select(i => i.Name));
                Assert.Equal(new[] { "订单号", "ID" }, items.Select(i => i.Text));
                Assert.Equal(new[] { true, false }, items.Select(i => i.Checked));
                // Clicking the hidden column's item must still reach the handler.
                items[1].PerformClick();
                Assert.Equal("ID", clicked);
            }
        }

        [Fact]
        public void AddTooBarDocksTheControlInTheManagersSiteUnderItsTitle()
        {
            using (Form form = new Form())
            {
                DockSite left = new DockSite { Dock = DockStyle.Left };
                form.Controls.Add(left);
                // The manager needs its parent form and a left dock site before a Left position
                // can be placed.
                DotNetBarManager manager = new DotNetBarManager { ParentForm = form, LeftDockSite = left };
                UserControl navigation = new UserControl();

                new CreateToolBar().AddTooBar("系统导航", navigation, manager, UControlStartPostion.Left, false);

                Bar bar = Assert.Single(manager.Bars);
                Assert.Equal("系统导航", bar.Text);
                Assert.Same(bar, navigation.Parent);
                Assert.Same(left, bar.Parent);
                // A width above zero shows the dock site was resized to hold the new bar.
                Assert.True(left.Width > 0);
            }
        }
    }
}

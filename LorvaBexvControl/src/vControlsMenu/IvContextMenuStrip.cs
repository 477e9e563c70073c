namespace LorvaBex.vControl.vControlsMenu
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;

    using LorvaBex.vControl;
    using LorvaBex.vControl.Operation;
    using LorvaBex.vControl.vControlsMenu;
    using DevComponents.DotNetBar.SuperGrid;

    /// <summary>
    /// 右键菜单栏
    /// </summary>
    public interface IvContextMenuStrip
    {

        /// <summary>
        /// 创建右键菜单栏
        /// </summary>
        ContextMenuStrip CreateContextMenuStrip(IDictionary<string, string> vMenu,EventHandler e);

        /// <summary>
        /// 创建表格右键菜单
        /// </summary>
        void CreateGridContextMenu(GridPanel vGrid, EventHandler e);

        /// <summary>
        /// 添加右键菜单栏
        /// </summary>
        ContextMenuStrip AddContextMenuStrip(ContextMenuStrip vStrip, IDictionary<string, string> vMenu, EventHandler e);

        /// <summary>
        /// 保留右键菜单栏
        /// </summary>
        ContextMenuStrip SaveContextMenuStrip(ContextMenuStrip vStrip, EventHandler e);
    }
}

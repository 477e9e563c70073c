/*
 * Contract for DevComponents SuperGrid GridPanel helpers. It sets column headers from a head
 * string, a string array or a DataTable, and appends rows from strings or a table. It picks a
 * column's cell editor type with extra object arguments, turns filtering on or off, and stops row
 * selection on mouse touch. It also fills a row's child panel through a DataRelation, numbers rows
 * and aligns column headers.
 */
using System;
using System.Data;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace LorvaBex.vControl.Operation
{
    /// <summary>
    /// Callers can lean on the defaults: SetSuperGridHead starts at index 0, SetSuperGridRowIndex
    /// takes OnSow as true, and SetSuperGridColumnStyle uses Alignment.MiddleCenter unless told
    /// otherwise.
    /// </summary>
    public interface ISuperGridOperation
    {
        /// <summary>
        /// 从数据中设置单行列头
        /// </summary>
        void SetSuperGridHead(GridPanel vSuperGrid, string vHead,DataTable vNewTable,int StartIndex=0);

        /// <summary>
        /// 生成多行记录
        /// </summary>
        void SetSuperGridHeads(GridPanel vPanel, string vHead);

        /// <summary>
        /// 列表头格局
        /// </summary>
        void SetSuperGridHeadList(GridPanel vPanel, string[] vHead);

        /// <summary>
        /// 添加一行记录
        /// </summary>
        void NewSuperGridRow(GridPanel vSuperGrid, params string[] vColumnName);

        /// <summary>
        /// 添加一行记录
        /// </summary>
        void NewSuperGridRow(GridPanel vSuperGrid, DataTable  vTable);
        
        /// <summary>
        /// 设置某一单元格的编辑类型
        /// </summary>
        void SetSuperRowsEditorType(GridPanel vSuperGrid, string vColumn, System.Type vType, params object[] vObj);

        /// <summary>
        /// SuperGrid自带筛选功能
        /// </summary>
        void EnableGridFiltering(GridPanel vSuperGrid);

        /// <summary>
        /// 取消鼠标一触及就触发表格选择行的事件
        /// </summary>
        void CloseGridSelect(GridPanel vSuperGrid);

        /// <summary>
        /// 设置树SuperGrid树表格的子表格
        /// </summary>
        void SetSuperChildPanel(GridRow SelectRow,System.Data.DataRelation vRelation, string vColumnName);

        /// <summary>
        /// 从数据库读取信息,并设置记录集中字段的值为所在行数（初始化OnSow变量默认为true）
        /// </summary>
        void SetSuperGridRowIndex(GridPanel vGrid,bool OnSow=true);

        /// <summary>
        /// 设置列标头对齐方式
        /// </summary>
        void SetSuperGridColumnStyle(GridPanel vGrid, Alignment vType = Alignment.MiddleCenter);

        /// <summary>
        /// 关闭表格过滤
        /// </summary>
        void CloseGridFiltering(GridPanel vPanel);
    }
}

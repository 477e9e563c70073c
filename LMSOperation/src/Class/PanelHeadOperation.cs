/*
 * Helpers that adjust a DevComponents GridPanel: rename column headers from a dictionary, switch
 * column editors to GeneralLabelControl, set the keyboard edit mode, and show or hide the header
 * filter images. In both methods that take nColumn, it lists columns to leave alone, and an empty
 * list applies the change to every column.
 */
using System.Collections.Generic;
using System.Linq;


using DevComponents.DotNetBar.SuperGrid;

using LMS.Operation.Class.ChildControl;

namespace LMS.Operation.Class
{
    /// <summary>
    /// 网格操作处理
    /// </summary>
    internal static class PanelHeadOperation
    {

        /// <summary>
        /// 设置网格头部字段
        /// </summary>
        /// <param name="vPanel"></param>
        /// <param name="value"></param>
        public static void SetPanelHeadValue(this GridPanel vPanel, IDictionary<string, string> value, params string[] nColumn)
        {
            string isExists = string.Empty;
            // The catch sits outside the loop, so the first exception, for example from a key that
            // names no column, silently stops the loop and later entries are not applied.
            try
            {
                foreach (KeyValuePair<string, string> vKey in value)
                {
                    if (nColumn.Length > 0)
                    {
                        // Example: value {A:"x", B:"y"} with nColumn {"B"} renames only column A
                        // to "x".
                        isExists = nColumn.Where(dbs => dbs == vKey.Key).FirstOrDefault();

                        if (isExists == null)
                        {
                            vPanel.Columns[vKey.Key].HeaderText = vKey.Value;
                        }
                    }
                    else
                    {
                        vPanel.Columns[vKey.Key].HeaderText = vKey.Value;
                    }
                }
            }
            catch
            {
            }
        }


        public static void SetPanelBug(GridPanel vPanel)
        {
            vPanel.KeyboardEditMode = KeyboardEditMode.ActivationKey;
        }

        /// <summary>
        /// 设置网格头部标签
        /// </summary>
        /// <param name="vPanel"></param>
        /// <param name="nColumn"></param>
        public static void SetPanelHeadLabel(this GridPanel vPanel, params string[] nColumn)
        {
            string isExists = string.Empty;

            foreach (GridColumn vColumn in vPanel.Columns)
            {
                if (nColumn.Length > 0)
                {
                    // SingleOrDefault throws InvalidOperationException if nColumn lists the same
                    // name twice, unlike the FirstOrDefault used in SetPanelHeadValue.
                    isExists = nColumn.Where(dbs => dbs == vColumn.Name).SingleOrDefault();

                    if (isExists == null)
                    {
                        vColumn.EditorType = typeof(GeneralLabelControl);
                    }
                }
                else
                {
                    vColumn.EditorType = typeof(GeneralLabelControl);
                    
                }
            }
        }

        /// <summary>
        /// 网格头部的过滤打开
        /// </summary>
        /// <param name="vPanel"></param>
        public static void SetPanelFilter(GridPanel vPanel,ImageVisibility Visibilty)
        {
            vPanel.ColumnHeader.FilterImageVisibility = Visibilty;
        }

        /// <summary>
        /// 网格头部的过滤关闭
        /// </summary>
        /// <param name="vPanel"></param>
        public static void ClosePanelFilter(this GridPanel vPanel)
        {
            // Extension form of SetPanelFilter with the visibility fixed to Never.
            vPanel.ColumnHeader.FilterImageVisibility = ImageVisibility.Never;
        }

    }
}

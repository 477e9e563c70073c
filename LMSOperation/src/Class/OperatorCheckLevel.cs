/*
 * Builds a permission table from the client's module and group-level tables, then uses it to
 * choose which modules the main window offers and what a given form may do. The constructor
 * relates LMS_Group_Level.ModuleID to LMS_ModuleRT_Info.ID and passes the relation to
 * DataTableOperation.ReplaceTableColumn. Later lookups compare the ModuleID column of
 * OperatorLevelTable with module names such as "电话订单明细". Both public methods filter rows by
 * SystemFrame.OperationFrame.GroupID.
 */
using System.Linq;
using System.Data;
using System.Collections.Generic;

using LorvaBex.Code.vData;
using LorvaBex.vAssembly.Level;
using LorvaBex.vControl.Forms;

using LMS.Data.Operation;
using LMS.Frame;

namespace LMS.Operation.Class
{
    /// <summary>
    /// 操作权限检查
    /// </summary>
    public class OperatorCheckLevel
    {
        DataTable OperatorLevelTable;
        public OperatorCheckLevel()
        {
            DataSet dbs = new DataSet();

            dbs.Tables.Add(ClinetDBTable.OperationModuleTable);
            dbs.Tables.Add(ClinetDBTable.OperationLevelTable);
            // The false argument creates no constraints, so level rows whose ModuleID has no
            // matching module row do not throw here.
            DataRelation ModuleRelation = dbs.Relations.Add("ModuleRelation",
                dbs.Tables["LMS_Group_Level"].Columns["ModuleID"],
                dbs.Tables["LMS_ModuleRT_Info"].Columns["ID"], false);

            OperatorLevelTable = DataTableOperation.ReplaceTableColumn(ModuleRelation, "ModuleID", "ModuleName");
            
        }

        private void InitLevel()
        {
            
        }

        /// <summary>
        /// 设置主界面操作权限
        /// </summary>
        /// <param name="vControl"></param>
        public void SetOperatorMobleLevel(IMobleOperationLevel vControl)
        {
            List<string> MyModuleList = new List<string>();
            // When PersonnelType is 2, the method returns before SetMobleOperation is called,
            // leaving the control's module list unchanged.
            if (LMS.Frame.SystemFrame.OperationFrame.PersonnelType == 2)
            {
                return;
            }
            DataRow[] vOperatorDataRow = OperatorLevelTable.Select(string.Format("GroupID={0}", LMS.Frame.SystemFrame.OperationFrame.GroupID));
            // Keeps the modules whose Power is above zero; the (int) cast unboxes the value, so
            // Power must hold an Int32.
            MyModuleList.AddRange(vOperatorDataRow.Where(dbs => (int)dbs["Power"] > 0).Select(dbs => dbs["ModuleID"].ToString()).ToArray());

            // A detail module also grants its order window: a "电话订单明细" row whose Power includes
            // the 显示 flag adds "电话订单", and "承运订单明细" adds "承运开单". CheckLevel maps these names back
            // the other way.
            string[] rkResult = MyModuleList.Where(dbs => dbs == "电话订单明细").ToArray();
            if (rkResult.Length > 0)
            {
                // SingleOrDefault throws if the group has two rows for this module. Enum.Parse of
                // the numeric text yields the flag value with those bits, even when it matches no
                // named member.
                int value = vOperatorDataRow.Where(dbs => dbs["ModuleID"].Equals("电话订单明细")).Select(dbs => (int)dbs["Power"]).SingleOrDefault();
                OperationLevel vLevel = (OperationLevel)System.Enum.Parse(typeof(OperationLevel), value.ToString());
                if ((vLevel & OperationLevel.显示 )!= 0)  //打开
                {
                    MyModuleList.Add("电话订单");
                }
            }
            rkResult = MyModuleList.Where(dbs => dbs == "承运订单明细").ToArray();
            if (rkResult.Length > 0)
            {
                int value = vOperatorDataRow.Where(dbs => dbs["ModuleID"].Equals("承运订单明细")).Select(dbs => (int)dbs["Power"]).SingleOrDefault();
                OperationLevel vLevel = (OperationLevel)System.Enum.Parse(typeof(OperationLevel), value.ToString());
                if ((vLevel & OperationLevel.显示 )!= 0)  //打开
                {
                    MyModuleList.Add("承运开单");
                }
            }
            vControl.SetMobleOperation(MyModuleList.ToArray());
        }


        /// <summary>
        /// 设置界面权限操作
        /// </summary>
        /// <param name="vForm"></param>
        public void CheckLevel(ZenneZoForm vForm)
        {
            // Both order windows are checked against their detail module's row, so one permission
            // row governs each pair.
            string Text = vForm.Text;
            if (Text == "电话订单")
            {
                Text = "电话订单明细";
            }
            if (Text == "承运开单")
            {
                Text = "承运订单明细";
            }
            // Single quotes are doubled for the DataTable filter syntax, and null text becomes an
            // empty name. GroupID is inserted without quotes.
            var WhereCollection = string.Format("GroupID={0} AND ModuleID='{1}'", LMS.Frame.SystemFrame.OperationFrame.GroupID, (Text ?? string.Empty).Replace("'", "''"));
            DataRow[] vDatas = OperatorLevelTable.Select(WhereCollection);
            // Exactly one row is required; zero rows or several rows both apply 不可见 to the form.
            if (vDatas.Length == 1)
            {
                DataRow vData = vDatas[0];
                // Enum.ToObject keeps every bit of Power, so combined flags reach
                // SetFormOperationLevel intact.
                OperationLevel Level=(OperationLevel)System.Enum.ToObject(typeof(OperationLevel), (int)vData["Power"]);
                FormOperationLevel.SetFormOperationLevel(vForm, vForm, Level);
            }
            else
            {
                FormOperationLevel.SetFormOperationLevel(vForm, vForm, OperationLevel.不可见);
            }
        }
    }
}

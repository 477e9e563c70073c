/*
 * Builds a per-network income summary in a background load and shows it in the grid. Expense
 * detail rows are reduced to distinct clear type and enabled-state pairs, and each pair gets a
 * TotalSum of matching ClearPay values. The summary is then linked under the clear type rows.
 * LoadDoWork fills the FormSet field off the UI thread, and LoadWorkerCompleted binds it, so the
 * grid only sees a fully built set. Tables are swapped in and out of FormSet by name, and
 * relations are cleared before each swap.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using LorvaBex.vControl.Operation;
using System.Data.OleDb;
using LMS.Frame.SystemFrame;
using SystemFrame = LMS.Frame.SystemFrame;
using LMS.Data.Operation;
using LorvaBex.Code.vData;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl;

namespace LMS.Operation.ChildFinance
{
    public partial class NetWorkIncomeForm : LorvaBexSoftForm
    {
        /// <summary>
        /// Rebuilt on every load and bound to the grid only after the background work ends.
        /// </summary>
        private System.Data.DataSet FormSet;
        /// <summary>
        /// Set to false once the log call returns, so reloading the same form instance writes the
        /// operation log only once.
        /// </summary>
        private bool CreateOperationLog = true;

        public NetWorkIncomeForm()
        {
            InitializeComponent();
            // The caption is looked up by the form's Name, so InitializeComponent must run before
            // this line.
            this.Text = LMS.Frame.TableFrame.vTableFrame.OutFormSetting[this.Name];
            LMS.Operation.Class.FormHeadOperation.SetHeadLabelX(CTitle, this.Text);

            IncomeGridControl.DataBindingComplete += IncomeGridControl_DataBindingComplete;
        }

        private void IncomeGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            // Hides key and code columns per panel, matched by DataMember name; any other panel
            // keeps all its columns.
            switch (e.GridPanel.DataMember)
            {
                case "ClearTypeTable":
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["TypeNo"].Visible = false;
                    break;
                case "LMS_vExpenDetails_Info":
                    e.GridPanel.Columns["ClearType"].Visible = false;
                    break;
            }
        }

        protected override void LoadDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // LoadDoWork runs off the UI thread, so the progress indicator is started through
            // BeginInvoke; LoadWorkerCompleted stops it.
            BeginInvoke(new Action(() => { FormProgressItem.IsRunning = true; }));

            FormSet = new DataSet();
            var ClinetDBOperation = new ClinetDBOperation();
            //构造清算条目收入表

            FormSet.Tables.Add(ClinetDBOperation.GetExpensesDetailsTable(SystemFrame.OperationFrame.NetWorkID));
            // A DataTable can belong to only one DataSet, so the shared lookup tables are added as
            // copies.
            FormSet.Tables.Add(ClinetDBTable.ClearTypeTable.Copy());
            FormSet.Tables.Add(ClinetDBTable.ClearEnabledTable.Copy());
            // ToTable(true, ...) keeps one row per distinct ClearType/IsEnabled pair; for example,
            // detail rows (3,1), (3,1) and (3,0) give two summary rows.
            var tmptable = FormSet.Tables["LMS_ExpenDetails_Info"].DefaultView.ToTable(true, "ClearType", "IsEnabled");
            tmptable.TableName = "LMS_vExpenDetails_Info";

            FormSet.Tables.Add(tmptable);
            // createConstraints is false because the parent ClearType column repeats here (one row
            // per enabled state), and a unique constraint would reject that.
            var relation = FormSet.Relations.Add("vRelation",
                FormSet.Tables["LMS_vExpenDetails_Info"].Columns["ClearType"],
                FormSet.Tables["ClearTypeTable"].Columns["TypeNo"], false);
            var MTable = DataTableOperation.GetRelationTable(relation, "ClearType", "ClearTypeName");
            DataColumn totalsum = new DataColumn("TotalSum", typeof(decimal));
            totalsum.DefaultValue = 0;
            MTable.Columns.Add(totalsum);
            // A table that takes part in a relation cannot be removed from its DataSet, so
            // relations are cleared before the Remove below.
            FormSet.Relations.Clear();

            FormSet.Tables.Remove("LMS_vExpenDetails_Info");
            // MTable must carry the name LMS_vExpenDetails_Info, because the lookups that follow
            // fetch it by that name.
            FormSet.Tables.Add(MTable);

            relation = FormSet.Relations.Add("vRelation", FormSet.Tables["LMS_vExpenDetails_Info"].Columns["ClearType"],
                FormSet.Tables["LMS_ExpenDetails_Info"].Columns["ClearType"], false);
            for (int i = 0; i < MTable.Rows.Count; i++)
            {
                MTable.Rows[i].BeginEdit();
                // Sums ClearPay over detail rows with this row's ClearType and IsEnabled. With
                // details (3,1,10.5), (3,0,4) and (3,1,2), row (3,1) gets 12.5, and a row with no
                // match gets 0. The casts unbox, so IsEnabled must hold Int32 values and ClearPay
                // decimal values.
                MTable.Rows[i]["TotalSum"] = MTable.Rows[i].GetChildRows(relation).Where(dbs => (int)dbs["IsEnabled"] == (int)MTable.Rows[i]["IsEnabled"]).Sum(x => (decimal)x["ClearPay"]);
                MTable.Rows[i].EndEdit();
            }
            FormSet.Relations.Clear();
            relation = FormSet.Relations.Add("vRelation", FormSet.Tables["LMS_vExpenDetails_Info"].Columns["IsEnabled"],
                FormSet.Tables["ClearEnabledTable"].Columns["ID"], false);
            MTable = DataTableOperation.ReplaceTableColumn(relation, "IsEnabled", "IsEnabled");

            FormSet.Relations.Clear();
            FormSet.Tables.Remove("LMS_vExpenDetails_Info");
            FormSet.Tables.Add(MTable);
            // Links ClearTypeTable.ClearType to the summary's ClearTypeName, so the grid bound to
            // ClearTypeTable can reach the summary rows as children.
            FormSet.Relations.Add("vRelation", FormSet.Tables["ClearTypeTable"].Columns["ClearType"], FormSet.Tables["LMS_vExpenDetails_Info"].Columns["ClearTypeName"], false);

            if (CreateOperationLog)
            {
                ClinetDBOperation.CreateOperationLog(DateTime.Now, SystemFrame.OperationFrame.Operator,
                    SystemFrame.OperationFrame.OperatorID, SystemFrame.OperationFrame.OperatorDepatID,
                    SystemFrame.OperationFrame.OperatiorPostID, SystemFrame.OperationFrame.NetWorkName,
                    SystemFrame.OperationFrame.NetWorkID, Text, string.Empty);
                CreateOperationLog = false;
            }

        }

        protected override void LoadWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The grid is bound only when LoadDoWork raised no exception; the progress indicator
            // stops in either case.
            if (e.Error == null)
            {
                IncomeGridControl.PrimaryGrid.DataSource = FormSet;
                IncomeGridControl.PrimaryGrid.DataMember = "ClearTypeTable";
            }
            FormProgressItem.IsRunning = false;
        }
    }
}

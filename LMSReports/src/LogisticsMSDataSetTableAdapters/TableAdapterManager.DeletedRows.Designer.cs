#pragma warning disable 1591

namespace LMS.Reports.LogisticsMSDataSetTableAdapters {
    
    public partial class TableAdapterManager : global::System.ComponentModel.Component {

        /// <summary>
        ///Delete rows in bottom-up order.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private int UpdateDeletedRows(LogisticsMSDataSet dataSet, global::System.Collections.Generic.List<global::System.Data.DataRow> allChangedRows) {
            // The running total adds up the row counts that each adapter's Update reports, across
            // every table handled below. For example, deleting three order-detail rows and one
            // order row, where each delete touches one database record, returns 4. It counts what
            // the adapters report, not DataRow objects.
            int result = 0;
            // The order of these blocks is the deletion order, and it carries the dependency rule.
            // A table whose rows may refer to another table's rows is handled before that table.
            // That way referencing records are gone before the records they point at are deleted.
            // Moving a block below the table it depends on can make the database reject the
            // delete. Every block repeats the same steps. A table whose adapter was never assigned
            // is skipped, and its deleted rows stay pending in the DataSet.
            if ((this._lMS_WareShelf_InfoTableAdapter != null)) {
                // Select with no filter and no sort returns only the rows whose RowState is
                // Deleted. Such rows hold only their original values, which is what the delete
                // command uses. Reading their current values throws, so nothing here touches them.
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_WareShelf_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                // An empty result skips the Update call, so a table with nothing removed costs no
                // database round trip.
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    // Update on rows in the Deleted state runs the adapter's delete command for
                    // each row. If it throws, the exception leaves this method. Tables handled
                    // earlier have already been sent, and their rows are already in
                    // allChangedRows. This table's rows are not appended, and later tables are
                    // never reached.
                    result = (result + this._lMS_WareShelf_InfoTableAdapter.Update(updatedRows));
                    // Rows are appended only after their Update call returns. So allChangedRows
                    // lists just the rows whose delete call completed, in deletion order. The list
                    // belongs to the caller; here it is only added to, never cleared or reordered.
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_DestNetWorkConfig_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_DestNetWorkConfig_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_DestNetWorkConfig_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_MakeCargo_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_MakeCargo_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_MakeCargo_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_MaintainDetails_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_MaintainDetails_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_MaintainDetails_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_LineDetails_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_LineDetails_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_LineDetails_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // LMS_LineDetails_Info is handled immediately before this table, in keeping with the
            // same details-before-header order.
            if ((this._lMS_Line_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Line_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Line_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Group_LevelTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Group_Level.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Group_LevelTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Flow_ProcessTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Flow_Process.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Flow_ProcessTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Flow_NodeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Flow_Node.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Flow_NodeTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Flow_ConfigTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Flow_Config.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Flow_ConfigTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Flow_AuditTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Flow_Audit.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Flow_AuditTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_ExpenDetails_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_ExpenDetails_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_ExpenDetails_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Dispatch_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Dispatch_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Dispatch_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Department_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Department_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Department_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_NetWork_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_NetWork_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_NetWork_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_DailyCost_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_DailyCost_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_DailyCost_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Customer_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Customer_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Customer_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Course_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Course_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Course_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Company_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Company_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Company_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_CommonCargo_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_CommonCargo_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_CommonCargo_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_ClearType_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_ClearType_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_ClearType_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_City_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_City_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_City_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_CashFlow_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_CashFlow_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_CashFlow_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_CarUseLog_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_CarUseLog_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_CarUseLog_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Cars_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Cars_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Cars_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Carrier_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Carrier_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Carrier_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_ModuleRT_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_ModuleRT_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_ModuleRT_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_NetWorkCost_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_NetWorkCost_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_NetWorkCost_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_WarePartition_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_WarePartition_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_WarePartition_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Receiver_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Receiver_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Receiver_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // LMS_WareShelf_Info and LMS_WarePartition_Info are handled earlier in the sequence
            // than this table.
            if ((this._lMS_Warehouse_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Warehouse_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Warehouse_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_WareContract_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_WareContract_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_WareContract_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_UOilCardDetails_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_UOilCardDetails_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_UOilCardDetails_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_TStorage_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_TStorage_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_TStorage_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_TransLog_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_TransLog_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_TransLog_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_TransferDetails_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_TransferDetails_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_TransferDetails_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_TransferArrival_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_TransferArrival_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_TransferArrival_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // LMS_TransferDetails_Info and LMS_TransferArrival_Info both come before this table in
            // the deletion order.
            if ((this._lMS_Transfer_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Transfer_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Transfer_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_TransExpenses_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_TransExpenses_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_TransExpenses_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_SystemParame_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_SystemParame_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_SystemParame_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Sign_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Sign_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Sign_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_ReceiptDetails_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_ReceiptDetails_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_ReceiptDetails_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_OilCard_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_OilCard_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_OilCard_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Province_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Province_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Province_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Post_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Post_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Post_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_PersonnelGroup_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_PersonnelGroup_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_PersonnelGroup_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // LMS_PersonnelGroup_Info is handled immediately before this table; keep that order if
            // either block moves.
            if ((this._lMS_Personnel_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Personnel_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Personnel_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_PaymentDetails_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_PaymentDetails_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_PaymentDetails_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // LMS_PaymentDetails_Info is handled immediately before this table.
            if ((this._lMS_Payment_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Payment_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Payment_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_OrderExpenses_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_OrderExpenses_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_OrderExpenses_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_OrderDetails_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_OrderDetails_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_OrderDetails_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // LMS_OrderExpenses_Info and LMS_OrderDetails_Info are handled just above. Any of
            // their rows that refer to an order are therefore deleted before the order row itself.
            if ((this._lMS_Order_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Order_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Order_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Operatior_LevelTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Operatior_Level.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Operatior_LevelTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_OperationLog_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_OperationLog_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_OperationLog_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // LMS_MaintainDetails_Info is deleted near the start, well before this table, which is
            // the last one handled.
            if ((this._lMS_CarMaintain_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_CarMaintain_Info.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_CarMaintain_InfoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            // The total covers deletions only. Rows that are added or modified are not sent by
            // this method and do not count here.
            return result;
        }
        
        /// <summary>
        ///Leave out rows that were just added from the updated rows.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private global::System.Data.DataRow[] GetRealUpdatedRows(global::System.Data.DataRow[] updatedRows, global::System.Collections.Generic.List<global::System.Data.DataRow> allAddedRows) {
            // A row already sent as an insert during this save must not be sent a second time as
            // an update, so such rows are dropped. A null or empty input comes back as is, null
            // included. The result can therefore still be null and must be checked before use.
            if (((updatedRows == null) 
                        || (updatedRows.Length < 1))) {
                return updatedRows;
            }
            // With no added rows there is nothing to exclude, so the same array instance is
            // returned rather than a copy.
            if (((allAddedRows == null) 
                        || (allAddedRows.Count < 1))) {
                return updatedRows;
            }
            // From this point a new array is always built. The result is a different instance from
            // the input even when no row was removed.
            global::System.Collections.Generic.List<global::System.Data.DataRow> realUpdatedRows = new global::System.Collections.Generic.List<global::System.Data.DataRow>();
            // Rows keep their input order, and a row listed twice in updatedRows is kept twice.
            for (int i = 0; (i < updatedRows.Length); i = (i + 1)) {
                global::System.Data.DataRow row = updatedRows[i];
                // List.Contains compares DataRow references, because DataRow does not override
                // Equals. Only the very same row object is excluded, not a different row holding
                // equal values. Each check scans allAddedRows in full, so 1,000 updated rows
                // against 500 added rows take up to 500,000 comparisons.
                if ((allAddedRows.Contains(row) == false)) {
                    realUpdatedRows.Add(row);
                }
            }
            // An array with no elements is returned when every updated row was also an added row.
            return realUpdatedRows.ToArray();
        }
    }
}

#pragma warning restore 1591

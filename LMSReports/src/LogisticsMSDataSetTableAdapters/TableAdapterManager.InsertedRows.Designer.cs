namespace LMS.Reports.LogisticsMSDataSetTableAdapters {

    public partial class TableAdapterManager : global::System.ComponentModel.Component {

        #region 增加的更新函数

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private int UpdateInsertedRows(LogisticsMSDataSet dataSet, global::System.Collections.Generic.List<global::System.Data.DataRow> allAddedRows) {
            int result = 0;
            if ((this._lMS_CarMaintain_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_CarMaintain_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_CarMaintain_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_OperationLog_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_OperationLog_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_OperationLog_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Operatior_LevelTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Operatior_Level.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Operatior_LevelTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Order_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Order_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Order_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_OrderDetails_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_OrderDetails_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_OrderDetails_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_OrderExpenses_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_OrderExpenses_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_OrderExpenses_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Payment_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Payment_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Payment_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_PaymentDetails_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_PaymentDetails_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_PaymentDetails_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Personnel_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Personnel_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Personnel_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_PersonnelGroup_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_PersonnelGroup_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_PersonnelGroup_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Post_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Post_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Post_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Province_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Province_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Province_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_OilCard_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_OilCard_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_OilCard_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_ReceiptDetails_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_ReceiptDetails_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_ReceiptDetails_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Sign_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Sign_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Sign_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_SystemParame_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_SystemParame_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_SystemParame_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_TransExpenses_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_TransExpenses_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_TransExpenses_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Transfer_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Transfer_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Transfer_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_TransferArrival_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_TransferArrival_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_TransferArrival_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_TransferDetails_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_TransferDetails_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_TransferDetails_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_TransLog_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_TransLog_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_TransLog_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_TStorage_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_TStorage_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_TStorage_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_UOilCardDetails_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_UOilCardDetails_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_UOilCardDetails_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_WareContract_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_WareContract_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_WareContract_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Warehouse_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Warehouse_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Warehouse_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Receiver_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Receiver_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Receiver_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_WarePartition_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_WarePartition_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_WarePartition_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_NetWorkCost_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_NetWorkCost_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_NetWorkCost_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_ModuleRT_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_ModuleRT_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_ModuleRT_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Carrier_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Carrier_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Carrier_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Cars_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Cars_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Cars_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_CarUseLog_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_CarUseLog_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_CarUseLog_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_CashFlow_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_CashFlow_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_CashFlow_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_City_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_City_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_City_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_ClearType_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_ClearType_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_ClearType_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_CommonCargo_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_CommonCargo_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_CommonCargo_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Company_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Company_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Company_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Course_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Course_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Course_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Customer_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Customer_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Customer_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_DailyCost_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_DailyCost_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_DailyCost_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_NetWork_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_NetWork_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_NetWork_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Department_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Department_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Department_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Dispatch_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Dispatch_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Dispatch_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_ExpenDetails_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_ExpenDetails_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_ExpenDetails_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Flow_AuditTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Flow_Audit.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Flow_AuditTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Flow_ConfigTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Flow_Config.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Flow_ConfigTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Flow_NodeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Flow_Node.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Flow_NodeTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Flow_ProcessTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Flow_Process.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Flow_ProcessTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Group_LevelTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Group_Level.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Group_LevelTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_Line_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_Line_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_Line_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_LineDetails_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_LineDetails_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_LineDetails_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_MaintainDetails_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_MaintainDetails_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_MaintainDetails_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_MakeCargo_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_MakeCargo_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_MakeCargo_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_DestNetWorkConfig_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_DestNetWorkConfig_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_DestNetWorkConfig_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._lMS_WareShelf_InfoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LMS_WareShelf_Info.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null)
                            && (0 < updatedRows.Length))) {
                    result = (result + this._lMS_WareShelf_InfoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            return result;
        }
        #endregion
    }
}
#pragma warning restore 1591

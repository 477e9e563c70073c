namespace LMS.Reports.LogisticsMSDataSetTableAdapters {
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public int TableAdapterInstanceCount {
            get {
                int count = 0;
                if ((this._lMS_CarMaintain_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Carrier_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Cars_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_CarUseLog_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_CashFlow_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_City_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_ClearType_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_CommonCargo_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Company_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Course_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Customer_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_DailyCost_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Department_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_DestNetWorkConfig_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Dispatch_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_ExpenDetails_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Flow_AuditTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Flow_ConfigTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Flow_NodeTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Flow_ProcessTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Group_LevelTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Line_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_LineDetails_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_MaintainDetails_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_MakeCargo_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_ModuleRT_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_NetWork_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_NetWorkCost_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_OilCard_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_OperationLog_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Operatior_LevelTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Order_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_OrderDetails_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_OrderExpenses_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Payment_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_PaymentDetails_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Personnel_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_PersonnelGroup_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Post_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Province_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_ReceiptDetails_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Receiver_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Sign_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_SystemParame_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_TransExpenses_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Transfer_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_TransferArrival_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_TransferDetails_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_TransLog_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_TStorage_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_UOilCardDetails_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_WareContract_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_Warehouse_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_WarePartition_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._lMS_WareShelf_InfoTableAdapter != null)) {
                    count = (count + 1);
                }
                return count;
            }
        }
    }
}

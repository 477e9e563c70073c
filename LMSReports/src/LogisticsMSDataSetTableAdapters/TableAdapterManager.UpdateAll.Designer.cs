namespace LMS.Reports.LogisticsMSDataSetTableAdapters {
    
    
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int UpdateAll(global::LMS.Reports.LogisticsMSDataSet dataSet) {
            if ((dataSet == null)) {
                throw new global::System.ArgumentNullException("dataSet");
            }
            if ((dataSet.HasChanges() == false)) {
                return 0;
            }
            if (((this._lMS_CarMaintain_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_CarMaintain_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Carrier_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Carrier_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Cars_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Cars_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_CarUseLog_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_CarUseLog_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_CashFlow_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_CashFlow_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_City_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_City_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_ClearType_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_ClearType_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_CommonCargo_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_CommonCargo_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Company_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Company_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Course_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Course_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Customer_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Customer_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_DailyCost_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_DailyCost_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Department_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Department_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_DestNetWorkConfig_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_DestNetWorkConfig_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Dispatch_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Dispatch_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_ExpenDetails_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_ExpenDetails_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Flow_AuditTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Flow_AuditTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Flow_ConfigTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Flow_ConfigTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Flow_NodeTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Flow_NodeTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Flow_ProcessTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Flow_ProcessTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Group_LevelTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Group_LevelTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Line_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Line_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_LineDetails_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_LineDetails_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_MaintainDetails_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_MaintainDetails_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_MakeCargo_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_MakeCargo_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_ModuleRT_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_ModuleRT_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_NetWork_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_NetWork_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_NetWorkCost_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_NetWorkCost_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_OilCard_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_OilCard_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_OperationLog_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_OperationLog_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Operatior_LevelTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Operatior_LevelTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Order_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Order_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_OrderDetails_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_OrderDetails_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_OrderExpenses_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_OrderExpenses_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Payment_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Payment_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_PaymentDetails_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_PaymentDetails_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Personnel_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Personnel_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_PersonnelGroup_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_PersonnelGroup_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Post_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Post_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Province_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Province_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_ReceiptDetails_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_ReceiptDetails_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Receiver_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Receiver_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Sign_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Sign_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_SystemParame_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_SystemParame_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_TransExpenses_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_TransExpenses_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Transfer_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Transfer_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_TransferArrival_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_TransferArrival_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_TransferDetails_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_TransferDetails_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_TransLog_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_TransLog_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_TStorage_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_TStorage_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_UOilCardDetails_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_UOilCardDetails_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_WareContract_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_WareContract_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_Warehouse_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_Warehouse_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_WarePartition_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_WarePartition_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            if (((this._lMS_WareShelf_InfoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._lMS_WareShelf_InfoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("由 TableAdapterManager 管理的所有 TableAdapter 必须使用相同的连接字符串。");
            }
            System.Data.IDbConnection workConnection = this.Connection;
            if ((workConnection == null)) {
                throw new global::System.ApplicationException("TableAdapterManager 不包含任何连接信息。请将每个 TableAdapterManager Table" +
                        "Adapter 属性设置为有效的 TableAdapter 实例。");
            }
            bool workConnOpened = false;
            if (((workConnection.State & System.Data.ConnectionState.Broken) 
                        == System.Data.ConnectionState.Broken)) {
                workConnection.Close();
            }
            if ((workConnection.State == System.Data.ConnectionState.Closed)) {
                workConnection.Open();
                workConnOpened = true;
            }
            System.Data.IDbTransaction workTransaction = workConnection.BeginTransaction();
            if ((workTransaction == null)) {
                throw new global::System.ApplicationException("事务无法开始。当前的数据连接不支持事务或当前状态不允许事务开始。");
            }
            global::System.Collections.Generic.List<System.Data.DataRow> allChangedRows = new global::System.Collections.Generic.List<System.Data.DataRow>();
            global::System.Collections.Generic.List<System.Data.DataRow> allAddedRows = new global::System.Collections.Generic.List<System.Data.DataRow>();
            global::System.Collections.Generic.List<System.Data.Common.DataAdapter> adaptersWithAcceptChangesDuringUpdate = new global::System.Collections.Generic.List<System.Data.Common.DataAdapter>();
            global::System.Collections.Generic.Dictionary<object, System.Data.IDbConnection> revertConnections = new global::System.Collections.Generic.Dictionary<object, System.Data.IDbConnection>();
            int result = 0;
            System.Data.DataSet backupDataSet = null;
            if (this.BackupDataSetBeforeUpdate) {
                backupDataSet = new System.Data.DataSet();
                backupDataSet.Merge(dataSet);
            }
            try {
                // ---- Prepare for update -----------
                //
                if ((this._lMS_CarMaintain_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_CarMaintain_InfoTableAdapter, this._lMS_CarMaintain_InfoTableAdapter.Connection);
                    this._lMS_CarMaintain_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_CarMaintain_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_CarMaintain_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_CarMaintain_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_CarMaintain_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Carrier_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Carrier_InfoTableAdapter, this._lMS_Carrier_InfoTableAdapter.Connection);
                    this._lMS_Carrier_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Carrier_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Carrier_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Carrier_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Carrier_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Cars_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Cars_InfoTableAdapter, this._lMS_Cars_InfoTableAdapter.Connection);
                    this._lMS_Cars_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Cars_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Cars_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Cars_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Cars_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_CarUseLog_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_CarUseLog_InfoTableAdapter, this._lMS_CarUseLog_InfoTableAdapter.Connection);
                    this._lMS_CarUseLog_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_CarUseLog_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_CarUseLog_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_CarUseLog_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_CarUseLog_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_CashFlow_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_CashFlow_InfoTableAdapter, this._lMS_CashFlow_InfoTableAdapter.Connection);
                    this._lMS_CashFlow_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_CashFlow_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_CashFlow_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_CashFlow_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_CashFlow_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_City_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_City_InfoTableAdapter, this._lMS_City_InfoTableAdapter.Connection);
                    this._lMS_City_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_City_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_City_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_City_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_City_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_ClearType_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_ClearType_InfoTableAdapter, this._lMS_ClearType_InfoTableAdapter.Connection);
                    this._lMS_ClearType_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_ClearType_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_ClearType_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_ClearType_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_ClearType_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_CommonCargo_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_CommonCargo_InfoTableAdapter, this._lMS_CommonCargo_InfoTableAdapter.Connection);
                    this._lMS_CommonCargo_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_CommonCargo_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_CommonCargo_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_CommonCargo_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_CommonCargo_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Company_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Company_InfoTableAdapter, this._lMS_Company_InfoTableAdapter.Connection);
                    this._lMS_Company_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Company_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Company_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Company_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Company_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Course_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Course_InfoTableAdapter, this._lMS_Course_InfoTableAdapter.Connection);
                    this._lMS_Course_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Course_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Course_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Course_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Course_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Customer_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Customer_InfoTableAdapter, this._lMS_Customer_InfoTableAdapter.Connection);
                    this._lMS_Customer_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Customer_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Customer_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Customer_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Customer_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_DailyCost_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_DailyCost_InfoTableAdapter, this._lMS_DailyCost_InfoTableAdapter.Connection);
                    this._lMS_DailyCost_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_DailyCost_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_DailyCost_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_DailyCost_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_DailyCost_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Department_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Department_InfoTableAdapter, this._lMS_Department_InfoTableAdapter.Connection);
                    this._lMS_Department_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Department_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Department_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Department_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Department_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_DestNetWorkConfig_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_DestNetWorkConfig_InfoTableAdapter, this._lMS_DestNetWorkConfig_InfoTableAdapter.Connection);
                    this._lMS_DestNetWorkConfig_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_DestNetWorkConfig_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_DestNetWorkConfig_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_DestNetWorkConfig_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_DestNetWorkConfig_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Dispatch_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Dispatch_InfoTableAdapter, this._lMS_Dispatch_InfoTableAdapter.Connection);
                    this._lMS_Dispatch_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Dispatch_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Dispatch_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Dispatch_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Dispatch_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_ExpenDetails_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_ExpenDetails_InfoTableAdapter, this._lMS_ExpenDetails_InfoTableAdapter.Connection);
                    this._lMS_ExpenDetails_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_ExpenDetails_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_ExpenDetails_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_ExpenDetails_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_ExpenDetails_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Flow_AuditTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Flow_AuditTableAdapter, this._lMS_Flow_AuditTableAdapter.Connection);
                    this._lMS_Flow_AuditTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Flow_AuditTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Flow_AuditTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Flow_AuditTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Flow_AuditTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Flow_ConfigTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Flow_ConfigTableAdapter, this._lMS_Flow_ConfigTableAdapter.Connection);
                    this._lMS_Flow_ConfigTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Flow_ConfigTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Flow_ConfigTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Flow_ConfigTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Flow_ConfigTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Flow_NodeTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Flow_NodeTableAdapter, this._lMS_Flow_NodeTableAdapter.Connection);
                    this._lMS_Flow_NodeTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Flow_NodeTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Flow_NodeTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Flow_NodeTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Flow_NodeTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Flow_ProcessTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Flow_ProcessTableAdapter, this._lMS_Flow_ProcessTableAdapter.Connection);
                    this._lMS_Flow_ProcessTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Flow_ProcessTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Flow_ProcessTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Flow_ProcessTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Flow_ProcessTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Group_LevelTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Group_LevelTableAdapter, this._lMS_Group_LevelTableAdapter.Connection);
                    this._lMS_Group_LevelTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Group_LevelTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Group_LevelTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Group_LevelTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Group_LevelTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Line_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Line_InfoTableAdapter, this._lMS_Line_InfoTableAdapter.Connection);
                    this._lMS_Line_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Line_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Line_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Line_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Line_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_LineDetails_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_LineDetails_InfoTableAdapter, this._lMS_LineDetails_InfoTableAdapter.Connection);
                    this._lMS_LineDetails_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_LineDetails_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_LineDetails_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_LineDetails_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_LineDetails_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_MaintainDetails_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_MaintainDetails_InfoTableAdapter, this._lMS_MaintainDetails_InfoTableAdapter.Connection);
                    this._lMS_MaintainDetails_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_MaintainDetails_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_MaintainDetails_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_MaintainDetails_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_MaintainDetails_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_MakeCargo_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_MakeCargo_InfoTableAdapter, this._lMS_MakeCargo_InfoTableAdapter.Connection);
                    this._lMS_MakeCargo_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_MakeCargo_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_MakeCargo_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_MakeCargo_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_MakeCargo_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_ModuleRT_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_ModuleRT_InfoTableAdapter, this._lMS_ModuleRT_InfoTableAdapter.Connection);
                    this._lMS_ModuleRT_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_ModuleRT_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_ModuleRT_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_ModuleRT_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_ModuleRT_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_NetWork_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_NetWork_InfoTableAdapter, this._lMS_NetWork_InfoTableAdapter.Connection);
                    this._lMS_NetWork_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_NetWork_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_NetWork_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_NetWork_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_NetWork_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_NetWorkCost_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_NetWorkCost_InfoTableAdapter, this._lMS_NetWorkCost_InfoTableAdapter.Connection);
                    this._lMS_NetWorkCost_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_NetWorkCost_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_NetWorkCost_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_NetWorkCost_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_NetWorkCost_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_OilCard_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_OilCard_InfoTableAdapter, this._lMS_OilCard_InfoTableAdapter.Connection);
                    this._lMS_OilCard_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_OilCard_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_OilCard_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_OilCard_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_OilCard_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_OperationLog_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_OperationLog_InfoTableAdapter, this._lMS_OperationLog_InfoTableAdapter.Connection);
                    this._lMS_OperationLog_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_OperationLog_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_OperationLog_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_OperationLog_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_OperationLog_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Operatior_LevelTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Operatior_LevelTableAdapter, this._lMS_Operatior_LevelTableAdapter.Connection);
                    this._lMS_Operatior_LevelTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Operatior_LevelTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Operatior_LevelTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Operatior_LevelTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Operatior_LevelTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Order_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Order_InfoTableAdapter, this._lMS_Order_InfoTableAdapter.Connection);
                    this._lMS_Order_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Order_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Order_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Order_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Order_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_OrderDetails_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_OrderDetails_InfoTableAdapter, this._lMS_OrderDetails_InfoTableAdapter.Connection);
                    this._lMS_OrderDetails_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_OrderDetails_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_OrderDetails_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_OrderDetails_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_OrderDetails_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_OrderExpenses_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_OrderExpenses_InfoTableAdapter, this._lMS_OrderExpenses_InfoTableAdapter.Connection);
                    this._lMS_OrderExpenses_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_OrderExpenses_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_OrderExpenses_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_OrderExpenses_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_OrderExpenses_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Payment_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Payment_InfoTableAdapter, this._lMS_Payment_InfoTableAdapter.Connection);
                    this._lMS_Payment_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Payment_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Payment_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Payment_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Payment_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_PaymentDetails_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_PaymentDetails_InfoTableAdapter, this._lMS_PaymentDetails_InfoTableAdapter.Connection);
                    this._lMS_PaymentDetails_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_PaymentDetails_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_PaymentDetails_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_PaymentDetails_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_PaymentDetails_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Personnel_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Personnel_InfoTableAdapter, this._lMS_Personnel_InfoTableAdapter.Connection);
                    this._lMS_Personnel_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Personnel_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Personnel_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Personnel_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Personnel_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_PersonnelGroup_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_PersonnelGroup_InfoTableAdapter, this._lMS_PersonnelGroup_InfoTableAdapter.Connection);
                    this._lMS_PersonnelGroup_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_PersonnelGroup_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_PersonnelGroup_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_PersonnelGroup_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_PersonnelGroup_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Post_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Post_InfoTableAdapter, this._lMS_Post_InfoTableAdapter.Connection);
                    this._lMS_Post_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Post_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Post_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Post_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Post_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Province_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Province_InfoTableAdapter, this._lMS_Province_InfoTableAdapter.Connection);
                    this._lMS_Province_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Province_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Province_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Province_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Province_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_ReceiptDetails_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_ReceiptDetails_InfoTableAdapter, this._lMS_ReceiptDetails_InfoTableAdapter.Connection);
                    this._lMS_ReceiptDetails_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_ReceiptDetails_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_ReceiptDetails_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_ReceiptDetails_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_ReceiptDetails_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Receiver_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Receiver_InfoTableAdapter, this._lMS_Receiver_InfoTableAdapter.Connection);
                    this._lMS_Receiver_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Receiver_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Receiver_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Receiver_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Receiver_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Sign_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Sign_InfoTableAdapter, this._lMS_Sign_InfoTableAdapter.Connection);
                    this._lMS_Sign_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Sign_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Sign_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Sign_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Sign_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_SystemParame_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_SystemParame_InfoTableAdapter, this._lMS_SystemParame_InfoTableAdapter.Connection);
                    this._lMS_SystemParame_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_SystemParame_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_SystemParame_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_SystemParame_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_SystemParame_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_TransExpenses_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_TransExpenses_InfoTableAdapter, this._lMS_TransExpenses_InfoTableAdapter.Connection);
                    this._lMS_TransExpenses_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_TransExpenses_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_TransExpenses_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_TransExpenses_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_TransExpenses_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Transfer_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Transfer_InfoTableAdapter, this._lMS_Transfer_InfoTableAdapter.Connection);
                    this._lMS_Transfer_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Transfer_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Transfer_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Transfer_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Transfer_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_TransferArrival_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_TransferArrival_InfoTableAdapter, this._lMS_TransferArrival_InfoTableAdapter.Connection);
                    this._lMS_TransferArrival_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_TransferArrival_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_TransferArrival_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_TransferArrival_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_TransferArrival_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_TransferDetails_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_TransferDetails_InfoTableAdapter, this._lMS_TransferDetails_InfoTableAdapter.Connection);
                    this._lMS_TransferDetails_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_TransferDetails_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_TransferDetails_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_TransferDetails_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_TransferDetails_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_TransLog_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_TransLog_InfoTableAdapter, this._lMS_TransLog_InfoTableAdapter.Connection);
                    this._lMS_TransLog_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_TransLog_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_TransLog_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_TransLog_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_TransLog_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_TStorage_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_TStorage_InfoTableAdapter, this._lMS_TStorage_InfoTableAdapter.Connection);
                    this._lMS_TStorage_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_TStorage_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_TStorage_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_TStorage_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_TStorage_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_UOilCardDetails_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_UOilCardDetails_InfoTableAdapter, this._lMS_UOilCardDetails_InfoTableAdapter.Connection);
                    this._lMS_UOilCardDetails_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_UOilCardDetails_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_UOilCardDetails_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_UOilCardDetails_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_UOilCardDetails_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_WareContract_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_WareContract_InfoTableAdapter, this._lMS_WareContract_InfoTableAdapter.Connection);
                    this._lMS_WareContract_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_WareContract_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_WareContract_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_WareContract_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_WareContract_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_Warehouse_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_Warehouse_InfoTableAdapter, this._lMS_Warehouse_InfoTableAdapter.Connection);
                    this._lMS_Warehouse_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_Warehouse_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_Warehouse_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_Warehouse_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_Warehouse_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_WarePartition_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_WarePartition_InfoTableAdapter, this._lMS_WarePartition_InfoTableAdapter.Connection);
                    this._lMS_WarePartition_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_WarePartition_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_WarePartition_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_WarePartition_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_WarePartition_InfoTableAdapter.Adapter);
                    }
                }
                if ((this._lMS_WareShelf_InfoTableAdapter != null)) {
                    revertConnections.Add(this._lMS_WareShelf_InfoTableAdapter, this._lMS_WareShelf_InfoTableAdapter.Connection);
                    this._lMS_WareShelf_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(workConnection));
                    this._lMS_WareShelf_InfoTableAdapter.Transaction = ((System.Data.SqlClient.SqlTransaction)(workTransaction));
                    if ((this._lMS_WareShelf_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate != false)) {
                        this._lMS_WareShelf_InfoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._lMS_WareShelf_InfoTableAdapter.Adapter);
                    }
                }
                if ((this.UpdateOrder == TableAdapterManager.UpdateOrderOption.UpdateInsertDelete)) {
                    result = (result + this.UpdateUpdatedRows(dataSet, allChangedRows, allAddedRows));
                    result = (result + this.UpdateInsertedRows(dataSet, allAddedRows));
                }
                else {
                    result = (result + this.UpdateInsertedRows(dataSet, allAddedRows));
                    result = (result + this.UpdateUpdatedRows(dataSet, allChangedRows, allAddedRows));
                }
                result = (result + this.UpdateDeletedRows(dataSet, allChangedRows));
                // ---- Commit update ----------------
                //
                workTransaction.Commit();
                if ((0 < allAddedRows.Count)) {
                    System.Data.DataRow[] rows = new System.Data.DataRow[allAddedRows.Count];
                    allAddedRows.CopyTo(rows);
                    for (int i = 0; (i < rows.Length); i = (i + 1)) {
                        System.Data.DataRow row = rows[i];
                        row.AcceptChanges();
                    }
                }
                if ((0 < allChangedRows.Count)) {
                    System.Data.DataRow[] rows = new System.Data.DataRow[allChangedRows.Count];
                    allChangedRows.CopyTo(rows);
                    for (int i = 0; (i < rows.Length); i = (i + 1)) {
                        System.Data.DataRow row = rows[i];
                        row.AcceptChanges();
                    }
                }
            }
            catch (System.Exception ex) {
                workTransaction.Rollback();
                // ---- Restore the dataset -----------
                if (this.BackupDataSetBeforeUpdate) {
                    global::System.Diagnostics.Debug.Assert((backupDataSet != null));
                    dataSet.Clear();
                    dataSet.Merge(backupDataSet);
                }
                else {
                    if ((0 < allAddedRows.Count)) {
                        System.Data.DataRow[] rows = new System.Data.DataRow[allAddedRows.Count];
                        allAddedRows.CopyTo(rows);
                        for (int i = 0; (i < rows.Length); i = (i + 1)) {
                            System.Data.DataRow row = rows[i];
                            row.AcceptChanges();
                            row.SetAdded();
                        }
                    }
                }
                throw ex;
            }
            finally {
                if (workConnOpened) {
                    workConnection.Close();
                }
                if ((this._lMS_CarMaintain_InfoTableAdapter != null)) {
                    this._lMS_CarMaintain_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_CarMaintain_InfoTableAdapter]));
                    this._lMS_CarMaintain_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Carrier_InfoTableAdapter != null)) {
                    this._lMS_Carrier_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Carrier_InfoTableAdapter]));
                    this._lMS_Carrier_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Cars_InfoTableAdapter != null)) {
                    this._lMS_Cars_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Cars_InfoTableAdapter]));
                    this._lMS_Cars_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_CarUseLog_InfoTableAdapter != null)) {
                    this._lMS_CarUseLog_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_CarUseLog_InfoTableAdapter]));
                    this._lMS_CarUseLog_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_CashFlow_InfoTableAdapter != null)) {
                    this._lMS_CashFlow_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_CashFlow_InfoTableAdapter]));
                    this._lMS_CashFlow_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_City_InfoTableAdapter != null)) {
                    this._lMS_City_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_City_InfoTableAdapter]));
                    this._lMS_City_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_ClearType_InfoTableAdapter != null)) {
                    this._lMS_ClearType_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_ClearType_InfoTableAdapter]));
                    this._lMS_ClearType_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_CommonCargo_InfoTableAdapter != null)) {
                    this._lMS_CommonCargo_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_CommonCargo_InfoTableAdapter]));
                    this._lMS_CommonCargo_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Company_InfoTableAdapter != null)) {
                    this._lMS_Company_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Company_InfoTableAdapter]));
                    this._lMS_Company_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Course_InfoTableAdapter != null)) {
                    this._lMS_Course_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Course_InfoTableAdapter]));
                    this._lMS_Course_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Customer_InfoTableAdapter != null)) {
                    this._lMS_Customer_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Customer_InfoTableAdapter]));
                    this._lMS_Customer_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_DailyCost_InfoTableAdapter != null)) {
                    this._lMS_DailyCost_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_DailyCost_InfoTableAdapter]));
                    this._lMS_DailyCost_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Department_InfoTableAdapter != null)) {
                    this._lMS_Department_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Department_InfoTableAdapter]));
                    this._lMS_Department_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_DestNetWorkConfig_InfoTableAdapter != null)) {
                    this._lMS_DestNetWorkConfig_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_DestNetWorkConfig_InfoTableAdapter]));
                    this._lMS_DestNetWorkConfig_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Dispatch_InfoTableAdapter != null)) {
                    this._lMS_Dispatch_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Dispatch_InfoTableAdapter]));
                    this._lMS_Dispatch_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_ExpenDetails_InfoTableAdapter != null)) {
                    this._lMS_ExpenDetails_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_ExpenDetails_InfoTableAdapter]));
                    this._lMS_ExpenDetails_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Flow_AuditTableAdapter != null)) {
                    this._lMS_Flow_AuditTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Flow_AuditTableAdapter]));
                    this._lMS_Flow_AuditTableAdapter.Transaction = null;
                }
                if ((this._lMS_Flow_ConfigTableAdapter != null)) {
                    this._lMS_Flow_ConfigTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Flow_ConfigTableAdapter]));
                    this._lMS_Flow_ConfigTableAdapter.Transaction = null;
                }
                if ((this._lMS_Flow_NodeTableAdapter != null)) {
                    this._lMS_Flow_NodeTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Flow_NodeTableAdapter]));
                    this._lMS_Flow_NodeTableAdapter.Transaction = null;
                }
                if ((this._lMS_Flow_ProcessTableAdapter != null)) {
                    this._lMS_Flow_ProcessTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Flow_ProcessTableAdapter]));
                    this._lMS_Flow_ProcessTableAdapter.Transaction = null;
                }
                if ((this._lMS_Group_LevelTableAdapter != null)) {
                    this._lMS_Group_LevelTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Group_LevelTableAdapter]));
                    this._lMS_Group_LevelTableAdapter.Transaction = null;
                }
                if ((this._lMS_Line_InfoTableAdapter != null)) {
                    this._lMS_Line_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Line_InfoTableAdapter]));
                    this._lMS_Line_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_LineDetails_InfoTableAdapter != null)) {
                    this._lMS_LineDetails_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_LineDetails_InfoTableAdapter]));
                    this._lMS_LineDetails_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_MaintainDetails_InfoTableAdapter != null)) {
                    this._lMS_MaintainDetails_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_MaintainDetails_InfoTableAdapter]));
                    this._lMS_MaintainDetails_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_MakeCargo_InfoTableAdapter != null)) {
                    this._lMS_MakeCargo_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_MakeCargo_InfoTableAdapter]));
                    this._lMS_MakeCargo_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_ModuleRT_InfoTableAdapter != null)) {
                    this._lMS_ModuleRT_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_ModuleRT_InfoTableAdapter]));
                    this._lMS_ModuleRT_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_NetWork_InfoTableAdapter != null)) {
                    this._lMS_NetWork_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_NetWork_InfoTableAdapter]));
                    this._lMS_NetWork_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_NetWorkCost_InfoTableAdapter != null)) {
                    this._lMS_NetWorkCost_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_NetWorkCost_InfoTableAdapter]));
                    this._lMS_NetWorkCost_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_OilCard_InfoTableAdapter != null)) {
                    this._lMS_OilCard_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_OilCard_InfoTableAdapter]));
                    this._lMS_OilCard_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_OperationLog_InfoTableAdapter != null)) {
                    this._lMS_OperationLog_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_OperationLog_InfoTableAdapter]));
                    this._lMS_OperationLog_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Operatior_LevelTableAdapter != null)) {
                    this._lMS_Operatior_LevelTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Operatior_LevelTableAdapter]));
                    this._lMS_Operatior_LevelTableAdapter.Transaction = null;
                }
                if ((this._lMS_Order_InfoTableAdapter != null)) {
                    this._lMS_Order_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Order_InfoTableAdapter]));
                    this._lMS_Order_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_OrderDetails_InfoTableAdapter != null)) {
                    this._lMS_OrderDetails_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_OrderDetails_InfoTableAdapter]));
                    this._lMS_OrderDetails_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_OrderExpenses_InfoTableAdapter != null)) {
                    this._lMS_OrderExpenses_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_OrderExpenses_InfoTableAdapter]));
                    this._lMS_OrderExpenses_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Payment_InfoTableAdapter != null)) {
                    this._lMS_Payment_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Payment_InfoTableAdapter]));
                    this._lMS_Payment_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_PaymentDetails_InfoTableAdapter != null)) {
                    this._lMS_PaymentDetails_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_PaymentDetails_InfoTableAdapter]));
                    this._lMS_PaymentDetails_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Personnel_InfoTableAdapter != null)) {
                    this._lMS_Personnel_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Personnel_InfoTableAdapter]));
                    this._lMS_Personnel_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_PersonnelGroup_InfoTableAdapter != null)) {
                    this._lMS_PersonnelGroup_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_PersonnelGroup_InfoTableAdapter]));
                    this._lMS_PersonnelGroup_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Post_InfoTableAdapter != null)) {
                    this._lMS_Post_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Post_InfoTableAdapter]));
                    this._lMS_Post_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Province_InfoTableAdapter != null)) {
                    this._lMS_Province_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Province_InfoTableAdapter]));
                    this._lMS_Province_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_ReceiptDetails_InfoTableAdapter != null)) {
                    this._lMS_ReceiptDetails_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_ReceiptDetails_InfoTableAdapter]));
                    this._lMS_ReceiptDetails_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Receiver_InfoTableAdapter != null)) {
                    this._lMS_Receiver_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Receiver_InfoTableAdapter]));
                    this._lMS_Receiver_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Sign_InfoTableAdapter != null)) {
                    this._lMS_Sign_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Sign_InfoTableAdapter]));
                    this._lMS_Sign_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_SystemParame_InfoTableAdapter != null)) {
                    this._lMS_SystemParame_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_SystemParame_InfoTableAdapter]));
                    this._lMS_SystemParame_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_TransExpenses_InfoTableAdapter != null)) {
                    this._lMS_TransExpenses_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_TransExpenses_InfoTableAdapter]));
                    this._lMS_TransExpenses_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Transfer_InfoTableAdapter != null)) {
                    this._lMS_Transfer_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Transfer_InfoTableAdapter]));
                    this._lMS_Transfer_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_TransferArrival_InfoTableAdapter != null)) {
                    this._lMS_TransferArrival_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_TransferArrival_InfoTableAdapter]));
                    this._lMS_TransferArrival_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_TransferDetails_InfoTableAdapter != null)) {
                    this._lMS_TransferDetails_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_TransferDetails_InfoTableAdapter]));
                    this._lMS_TransferDetails_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_TransLog_InfoTableAdapter != null)) {
                    this._lMS_TransLog_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_TransLog_InfoTableAdapter]));
                    this._lMS_TransLog_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_TStorage_InfoTableAdapter != null)) {
                    this._lMS_TStorage_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_TStorage_InfoTableAdapter]));
                    this._lMS_TStorage_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_UOilCardDetails_InfoTableAdapter != null)) {
                    this._lMS_UOilCardDetails_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_UOilCardDetails_InfoTableAdapter]));
                    this._lMS_UOilCardDetails_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_WareContract_InfoTableAdapter != null)) {
                    this._lMS_WareContract_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_WareContract_InfoTableAdapter]));
                    this._lMS_WareContract_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_Warehouse_InfoTableAdapter != null)) {
                    this._lMS_Warehouse_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_Warehouse_InfoTableAdapter]));
                    this._lMS_Warehouse_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_WarePartition_InfoTableAdapter != null)) {
                    this._lMS_WarePartition_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_WarePartition_InfoTableAdapter]));
                    this._lMS_WarePartition_InfoTableAdapter.Transaction = null;
                }
                if ((this._lMS_WareShelf_InfoTableAdapter != null)) {
                    this._lMS_WareShelf_InfoTableAdapter.Connection = ((System.Data.SqlClient.SqlConnection)(revertConnections[this._lMS_WareShelf_InfoTableAdapter]));
                    this._lMS_WareShelf_InfoTableAdapter.Transaction = null;
                }
                if ((0 < adaptersWithAcceptChangesDuringUpdate.Count)) {
                    System.Data.Common.DataAdapter[] adapters = new System.Data.Common.DataAdapter[adaptersWithAcceptChangesDuringUpdate.Count];
                    adaptersWithAcceptChangesDuringUpdate.CopyTo(adapters);
                    for (int i = 0; (i < adapters.Length); i = (i + 1)) {
                        System.Data.Common.DataAdapter adapter = adapters[i];
                        adapter.AcceptChangesDuringUpdate = true;
                    }
                }
            }
            return result;
        }
    }
}

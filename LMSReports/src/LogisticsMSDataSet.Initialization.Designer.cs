namespace LMS.Reports {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class LogisticsMSDataSet : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableLMS_CarMaintain_Info = ((LMS_CarMaintain_InfoDataTable)(base.Tables["LMS_CarMaintain_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_CarMaintain_Info != null)) {
                    this.tableLMS_CarMaintain_Info.InitVars();
                }
            }
            this.tableLMS_Carrier_Info = ((LMS_Carrier_InfoDataTable)(base.Tables["LMS_Carrier_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Carrier_Info != null)) {
                    this.tableLMS_Carrier_Info.InitVars();
                }
            }
            this.tableLMS_Cars_Info = ((LMS_Cars_InfoDataTable)(base.Tables["LMS_Cars_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Cars_Info != null)) {
                    this.tableLMS_Cars_Info.InitVars();
                }
            }
            this.tableLMS_CarUseLog_Info = ((LMS_CarUseLog_InfoDataTable)(base.Tables["LMS_CarUseLog_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_CarUseLog_Info != null)) {
                    this.tableLMS_CarUseLog_Info.InitVars();
                }
            }
            this.tableLMS_CashFlow_Info = ((LMS_CashFlow_InfoDataTable)(base.Tables["LMS_CashFlow_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_CashFlow_Info != null)) {
                    this.tableLMS_CashFlow_Info.InitVars();
                }
            }
            this.tableLMS_City_Info = ((LMS_City_InfoDataTable)(base.Tables["LMS_City_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_City_Info != null)) {
                    this.tableLMS_City_Info.InitVars();
                }
            }
            this.tableLMS_ClearType_Info = ((LMS_ClearType_InfoDataTable)(base.Tables["LMS_ClearType_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_ClearType_Info != null)) {
                    this.tableLMS_ClearType_Info.InitVars();
                }
            }
            this.tableLMS_CommonCargo_Info = ((LMS_CommonCargo_InfoDataTable)(base.Tables["LMS_CommonCargo_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_CommonCargo_Info != null)) {
                    this.tableLMS_CommonCargo_Info.InitVars();
                }
            }
            this.tableLMS_Company_Info = ((LMS_Company_InfoDataTable)(base.Tables["LMS_Company_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Company_Info != null)) {
                    this.tableLMS_Company_Info.InitVars();
                }
            }
            this.tableLMS_Course_Info = ((LMS_Course_InfoDataTable)(base.Tables["LMS_Course_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Course_Info != null)) {
                    this.tableLMS_Course_Info.InitVars();
                }
            }
            this.tableLMS_Customer_Info = ((LMS_Customer_InfoDataTable)(base.Tables["LMS_Customer_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Customer_Info != null)) {
                    this.tableLMS_Customer_Info.InitVars();
                }
            }
            this.tableLMS_DailyCost_Info = ((LMS_DailyCost_InfoDataTable)(base.Tables["LMS_DailyCost_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_DailyCost_Info != null)) {
                    this.tableLMS_DailyCost_Info.InitVars();
                }
            }
            this.tableLMS_Department_Info = ((LMS_Department_InfoDataTable)(base.Tables["LMS_Department_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Department_Info != null)) {
                    this.tableLMS_Department_Info.InitVars();
                }
            }
            this.tableLMS_DestNetWorkConfig_Info = ((LMS_DestNetWorkConfig_InfoDataTable)(base.Tables["LMS_DestNetWorkConfig_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_DestNetWorkConfig_Info != null)) {
                    this.tableLMS_DestNetWorkConfig_Info.InitVars();
                }
            }
            this.tableLMS_Dispatch_Info = ((LMS_Dispatch_InfoDataTable)(base.Tables["LMS_Dispatch_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Dispatch_Info != null)) {
                    this.tableLMS_Dispatch_Info.InitVars();
                }
            }
            this.tableLMS_ExpenDetails_Info = ((LMS_ExpenDetails_InfoDataTable)(base.Tables["LMS_ExpenDetails_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_ExpenDetails_Info != null)) {
                    this.tableLMS_ExpenDetails_Info.InitVars();
                }
            }
            this.tableLMS_Flow_Audit = ((LMS_Flow_AuditDataTable)(base.Tables["LMS_Flow_Audit"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Flow_Audit != null)) {
                    this.tableLMS_Flow_Audit.InitVars();
                }
            }
            this.tableLMS_Flow_Config = ((LMS_Flow_ConfigDataTable)(base.Tables["LMS_Flow_Config"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Flow_Config != null)) {
                    this.tableLMS_Flow_Config.InitVars();
                }
            }
            this.tableLMS_Flow_Node = ((LMS_Flow_NodeDataTable)(base.Tables["LMS_Flow_Node"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Flow_Node != null)) {
                    this.tableLMS_Flow_Node.InitVars();
                }
            }
            this.tableLMS_Flow_Process = ((LMS_Flow_ProcessDataTable)(base.Tables["LMS_Flow_Process"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Flow_Process != null)) {
                    this.tableLMS_Flow_Process.InitVars();
                }
            }
            this.tableLMS_Group_Level = ((LMS_Group_LevelDataTable)(base.Tables["LMS_Group_Level"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Group_Level != null)) {
                    this.tableLMS_Group_Level.InitVars();
                }
            }
            this.tableLMS_Line_Info = ((LMS_Line_InfoDataTable)(base.Tables["LMS_Line_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Line_Info != null)) {
                    this.tableLMS_Line_Info.InitVars();
                }
            }
            this.tableLMS_LineDetails_Info = ((LMS_LineDetails_InfoDataTable)(base.Tables["LMS_LineDetails_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_LineDetails_Info != null)) {
                    this.tableLMS_LineDetails_Info.InitVars();
                }
            }
            this.tableLMS_MaintainDetails_Info = ((LMS_MaintainDetails_InfoDataTable)(base.Tables["LMS_MaintainDetails_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_MaintainDetails_Info != null)) {
                    this.tableLMS_MaintainDetails_Info.InitVars();
                }
            }
            this.tableLMS_MakeCargo_Info = ((LMS_MakeCargo_InfoDataTable)(base.Tables["LMS_MakeCargo_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_MakeCargo_Info != null)) {
                    this.tableLMS_MakeCargo_Info.InitVars();
                }
            }
            this.tableLMS_ModuleRT_Info = ((LMS_ModuleRT_InfoDataTable)(base.Tables["LMS_ModuleRT_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_ModuleRT_Info != null)) {
                    this.tableLMS_ModuleRT_Info.InitVars();
                }
            }
            this.tableLMS_NetWork_Info = ((LMS_NetWork_InfoDataTable)(base.Tables["LMS_NetWork_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_NetWork_Info != null)) {
                    this.tableLMS_NetWork_Info.InitVars();
                }
            }
            this.tableLMS_NetWorkCost_Info = ((LMS_NetWorkCost_InfoDataTable)(base.Tables["LMS_NetWorkCost_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_NetWorkCost_Info != null)) {
                    this.tableLMS_NetWorkCost_Info.InitVars();
                }
            }
            this.tableLMS_OilCard_Info = ((LMS_OilCard_InfoDataTable)(base.Tables["LMS_OilCard_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_OilCard_Info != null)) {
                    this.tableLMS_OilCard_Info.InitVars();
                }
            }
            this.tableLMS_OperationLog_Info = ((LMS_OperationLog_InfoDataTable)(base.Tables["LMS_OperationLog_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_OperationLog_Info != null)) {
                    this.tableLMS_OperationLog_Info.InitVars();
                }
            }
            this.tableLMS_Operatior_Level = ((LMS_Operatior_LevelDataTable)(base.Tables["LMS_Operatior_Level"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Operatior_Level != null)) {
                    this.tableLMS_Operatior_Level.InitVars();
                }
            }
            this.tableLMS_Order_Info = ((LMS_Order_InfoDataTable)(base.Tables["LMS_Order_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Order_Info != null)) {
                    this.tableLMS_Order_Info.InitVars();
                }
            }
            this.tableLMS_OrderDetails_Info = ((LMS_OrderDetails_InfoDataTable)(base.Tables["LMS_OrderDetails_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_OrderDetails_Info != null)) {
                    this.tableLMS_OrderDetails_Info.InitVars();
                }
            }
            this.tableLMS_OrderExpenses_Info = ((LMS_OrderExpenses_InfoDataTable)(base.Tables["LMS_OrderExpenses_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_OrderExpenses_Info != null)) {
                    this.tableLMS_OrderExpenses_Info.InitVars();
                }
            }
            this.tableLMS_Payment_Info = ((LMS_Payment_InfoDataTable)(base.Tables["LMS_Payment_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Payment_Info != null)) {
                    this.tableLMS_Payment_Info.InitVars();
                }
            }
            this.tableLMS_PaymentDetails_Info = ((LMS_PaymentDetails_InfoDataTable)(base.Tables["LMS_PaymentDetails_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_PaymentDetails_Info != null)) {
                    this.tableLMS_PaymentDetails_Info.InitVars();
                }
            }
            this.tableLMS_Personnel_Info = ((LMS_Personnel_InfoDataTable)(base.Tables["LMS_Personnel_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Personnel_Info != null)) {
                    this.tableLMS_Personnel_Info.InitVars();
                }
            }
            this.tableLMS_PersonnelGroup_Info = ((LMS_PersonnelGroup_InfoDataTable)(base.Tables["LMS_PersonnelGroup_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_PersonnelGroup_Info != null)) {
                    this.tableLMS_PersonnelGroup_Info.InitVars();
                }
            }
            this.tableLMS_Post_Info = ((LMS_Post_InfoDataTable)(base.Tables["LMS_Post_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Post_Info != null)) {
                    this.tableLMS_Post_Info.InitVars();
                }
            }
            this.tableLMS_Province_Info = ((LMS_Province_InfoDataTable)(base.Tables["LMS_Province_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Province_Info != null)) {
                    this.tableLMS_Province_Info.InitVars();
                }
            }
            this.tableLMS_ReceiptDetails_Info = ((LMS_ReceiptDetails_InfoDataTable)(base.Tables["LMS_ReceiptDetails_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_ReceiptDetails_Info != null)) {
                    this.tableLMS_ReceiptDetails_Info.InitVars();
                }
            }
            this.tableLMS_Receiver_Info = ((LMS_Receiver_InfoDataTable)(base.Tables["LMS_Receiver_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Receiver_Info != null)) {
                    this.tableLMS_Receiver_Info.InitVars();
                }
            }
            this.tableLMS_Sign_Info = ((LMS_Sign_InfoDataTable)(base.Tables["LMS_Sign_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Sign_Info != null)) {
                    this.tableLMS_Sign_Info.InitVars();
                }
            }
            this.tableLMS_SystemParame_Info = ((LMS_SystemParame_InfoDataTable)(base.Tables["LMS_SystemParame_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_SystemParame_Info != null)) {
                    this.tableLMS_SystemParame_Info.InitVars();
                }
            }
            this.tableLMS_TransExpenses_Info = ((LMS_TransExpenses_InfoDataTable)(base.Tables["LMS_TransExpenses_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_TransExpenses_Info != null)) {
                    this.tableLMS_TransExpenses_Info.InitVars();
                }
            }
            this.tableLMS_Transfer_Info = ((LMS_Transfer_InfoDataTable)(base.Tables["LMS_Transfer_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Transfer_Info != null)) {
                    this.tableLMS_Transfer_Info.InitVars();
                }
            }
            this.tableLMS_TransferArrival_Info = ((LMS_TransferArrival_InfoDataTable)(base.Tables["LMS_TransferArrival_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_TransferArrival_Info != null)) {
                    this.tableLMS_TransferArrival_Info.InitVars();
                }
            }
            this.tableLMS_TransferDetails_Info = ((LMS_TransferDetails_InfoDataTable)(base.Tables["LMS_TransferDetails_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_TransferDetails_Info != null)) {
                    this.tableLMS_TransferDetails_Info.InitVars();
                }
            }
            this.tableLMS_TransLog_Info = ((LMS_TransLog_InfoDataTable)(base.Tables["LMS_TransLog_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_TransLog_Info != null)) {
                    this.tableLMS_TransLog_Info.InitVars();
                }
            }
            this.tableLMS_TStorage_Info = ((LMS_TStorage_InfoDataTable)(base.Tables["LMS_TStorage_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_TStorage_Info != null)) {
                    this.tableLMS_TStorage_Info.InitVars();
                }
            }
            this.tableLMS_UOilCardDetails_Info = ((LMS_UOilCardDetails_InfoDataTable)(base.Tables["LMS_UOilCardDetails_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_UOilCardDetails_Info != null)) {
                    this.tableLMS_UOilCardDetails_Info.InitVars();
                }
            }
            this.tableLMS_WareContract_Info = ((LMS_WareContract_InfoDataTable)(base.Tables["LMS_WareContract_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_WareContract_Info != null)) {
                    this.tableLMS_WareContract_Info.InitVars();
                }
            }
            this.tableLMS_Warehouse_Info = ((LMS_Warehouse_InfoDataTable)(base.Tables["LMS_Warehouse_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_Warehouse_Info != null)) {
                    this.tableLMS_Warehouse_Info.InitVars();
                }
            }
            this.tableLMS_WarePartition_Info = ((LMS_WarePartition_InfoDataTable)(base.Tables["LMS_WarePartition_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_WarePartition_Info != null)) {
                    this.tableLMS_WarePartition_Info.InitVars();
                }
            }
            this.tableLMS_WareShelf_Info = ((LMS_WareShelf_InfoDataTable)(base.Tables["LMS_WareShelf_Info"]));
            if ((initTable == true)) {
                if ((this.tableLMS_WareShelf_Info != null)) {
                    this.tableLMS_WareShelf_Info.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "LogisticsMSDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/LogisticsMSDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableLMS_CarMaintain_Info = new LMS_CarMaintain_InfoDataTable();
            base.Tables.Add(this.tableLMS_CarMaintain_Info);
            this.tableLMS_Carrier_Info = new LMS_Carrier_InfoDataTable();
            base.Tables.Add(this.tableLMS_Carrier_Info);
            this.tableLMS_Cars_Info = new LMS_Cars_InfoDataTable();
            base.Tables.Add(this.tableLMS_Cars_Info);
            this.tableLMS_CarUseLog_Info = new LMS_CarUseLog_InfoDataTable();
            base.Tables.Add(this.tableLMS_CarUseLog_Info);
            this.tableLMS_CashFlow_Info = new LMS_CashFlow_InfoDataTable();
            base.Tables.Add(this.tableLMS_CashFlow_Info);
            this.tableLMS_City_Info = new LMS_City_InfoDataTable();
            base.Tables.Add(this.tableLMS_City_Info);
            this.tableLMS_ClearType_Info = new LMS_ClearType_InfoDataTable();
            base.Tables.Add(this.tableLMS_ClearType_Info);
            this.tableLMS_CommonCargo_Info = new LMS_CommonCargo_InfoDataTable();
            base.Tables.Add(this.tableLMS_CommonCargo_Info);
            this.tableLMS_Company_Info = new LMS_Company_InfoDataTable();
            base.Tables.Add(this.tableLMS_Company_Info);
            this.tableLMS_Course_Info = new LMS_Course_InfoDataTable();
            base.Tables.Add(this.tableLMS_Course_Info);
            this.tableLMS_Customer_Info = new LMS_Customer_InfoDataTable();
            base.Tables.Add(this.tableLMS_Customer_Info);
            this.tableLMS_DailyCost_Info = new LMS_DailyCost_InfoDataTable();
            base.Tables.Add(this.tableLMS_DailyCost_Info);
            this.tableLMS_Department_Info = new LMS_Department_InfoDataTable();
            base.Tables.Add(this.tableLMS_Department_Info);
            this.tableLMS_DestNetWorkConfig_Info = new LMS_DestNetWorkConfig_InfoDataTable();
            base.Tables.Add(this.tableLMS_DestNetWorkConfig_Info);
            this.tableLMS_Dispatch_Info = new LMS_Dispatch_InfoDataTable();
            base.Tables.Add(this.tableLMS_Dispatch_Info);
            this.tableLMS_ExpenDetails_Info = new LMS_ExpenDetails_InfoDataTable();
            base.Tables.Add(this.tableLMS_ExpenDetails_Info);
            this.tableLMS_Flow_Audit = new LMS_Flow_AuditDataTable();
            base.Tables.Add(this.tableLMS_Flow_Audit);
            this.tableLMS_Flow_Config = new LMS_Flow_ConfigDataTable();
            base.Tables.Add(this.tableLMS_Flow_Config);
            this.tableLMS_Flow_Node = new LMS_Flow_NodeDataTable();
            base.Tables.Add(this.tableLMS_Flow_Node);
            this.tableLMS_Flow_Process = new LMS_Flow_ProcessDataTable();
            base.Tables.Add(this.tableLMS_Flow_Process);
            this.tableLMS_Group_Level = new LMS_Group_LevelDataTable();
            base.Tables.Add(this.tableLMS_Group_Level);
            this.tableLMS_Line_Info = new LMS_Line_InfoDataTable();
            base.Tables.Add(this.tableLMS_Line_Info);
            this.tableLMS_LineDetails_Info = new LMS_LineDetails_InfoDataTable();
            base.Tables.Add(this.tableLMS_LineDetails_Info);
            this.tableLMS_MaintainDetails_Info = new LMS_MaintainDetails_InfoDataTable();
            base.Tables.Add(this.tableLMS_MaintainDetails_Info);
            this.tableLMS_MakeCargo_Info = new LMS_MakeCargo_InfoDataTable();
            base.Tables.Add(this.tableLMS_MakeCargo_Info);
            this.tableLMS_ModuleRT_Info = new LMS_ModuleRT_InfoDataTable();
            base.Tables.Add(this.tableLMS_ModuleRT_Info);
            this.tableLMS_NetWork_Info = new LMS_NetWork_InfoDataTable();
            base.Tables.Add(this.tableLMS_NetWork_Info);
            this.tableLMS_NetWorkCost_Info = new LMS_NetWorkCost_InfoDataTable();
            base.Tables.Add(this.tableLMS_NetWorkCost_Info);
            this.tableLMS_OilCard_Info = new LMS_OilCard_InfoDataTable();
            base.Tables.Add(this.tableLMS_OilCard_Info);
            this.tableLMS_OperationLog_Info = new LMS_OperationLog_InfoDataTable();
            base.Tables.Add(this.tableLMS_OperationLog_Info);
            this.tableLMS_Operatior_Level = new LMS_Operatior_LevelDataTable();
            base.Tables.Add(this.tableLMS_Operatior_Level);
            this.tableLMS_Order_Info = new LMS_Order_InfoDataTable();
            base.Tables.Add(this.tableLMS_Order_Info);
            this.tableLMS_OrderDetails_Info = new LMS_OrderDetails_InfoDataTable();
            base.Tables.Add(this.tableLMS_OrderDetails_Info);
            this.tableLMS_OrderExpenses_Info = new LMS_OrderExpenses_InfoDataTable();
            base.Tables.Add(this.tableLMS_OrderExpenses_Info);
            this.tableLMS_Payment_Info = new LMS_Payment_InfoDataTable();
            base.Tables.Add(this.tableLMS_Payment_Info);
            this.tableLMS_PaymentDetails_Info = new LMS_PaymentDetails_InfoDataTable();
            base.Tables.Add(this.tableLMS_PaymentDetails_Info);
            this.tableLMS_Personnel_Info = new LMS_Personnel_InfoDataTable();
            base.Tables.Add(this.tableLMS_Personnel_Info);
            this.tableLMS_PersonnelGroup_Info = new LMS_PersonnelGroup_InfoDataTable();
            base.Tables.Add(this.tableLMS_PersonnelGroup_Info);
            this.tableLMS_Post_Info = new LMS_Post_InfoDataTable();
            base.Tables.Add(this.tableLMS_Post_Info);
            this.tableLMS_Province_Info = new LMS_Province_InfoDataTable();
            base.Tables.Add(this.tableLMS_Province_Info);
            this.tableLMS_ReceiptDetails_Info = new LMS_ReceiptDetails_InfoDataTable();
            base.Tables.Add(this.tableLMS_ReceiptDetails_Info);
            this.tableLMS_Receiver_Info = new LMS_Receiver_InfoDataTable();
            base.Tables.Add(this.tableLMS_Receiver_Info);
            this.tableLMS_Sign_Info = new LMS_Sign_InfoDataTable();
            base.Tables.Add(this.tableLMS_Sign_Info);
            this.tableLMS_SystemParame_Info = new LMS_SystemParame_InfoDataTable();
            base.Tables.Add(this.tableLMS_SystemParame_Info);
            this.tableLMS_TransExpenses_Info = new LMS_TransExpenses_InfoDataTable();
            base.Tables.Add(this.tableLMS_TransExpenses_Info);
            this.tableLMS_Transfer_Info = new LMS_Transfer_InfoDataTable();
            base.Tables.Add(this.tableLMS_Transfer_Info);
            this.tableLMS_TransferArrival_Info = new LMS_TransferArrival_InfoDataTable();
            base.Tables.Add(this.tableLMS_TransferArrival_Info);
            this.tableLMS_TransferDetails_Info = new LMS_TransferDetails_InfoDataTable();
            base.Tables.Add(this.tableLMS_TransferDetails_Info);
            this.tableLMS_TransLog_Info = new LMS_TransLog_InfoDataTable();
            base.Tables.Add(this.tableLMS_TransLog_Info);
            this.tableLMS_TStorage_Info = new LMS_TStorage_InfoDataTable();
            base.Tables.Add(this.tableLMS_TStorage_Info);
            this.tableLMS_UOilCardDetails_Info = new LMS_UOilCardDetails_InfoDataTable();
            base.Tables.Add(this.tableLMS_UOilCardDetails_Info);
            this.tableLMS_WareContract_Info = new LMS_WareContract_InfoDataTable();
            base.Tables.Add(this.tableLMS_WareContract_Info);
            this.tableLMS_Warehouse_Info = new LMS_Warehouse_InfoDataTable();
            base.Tables.Add(this.tableLMS_Warehouse_Info);
            this.tableLMS_WarePartition_Info = new LMS_WarePartition_InfoDataTable();
            base.Tables.Add(this.tableLMS_WarePartition_Info);
            this.tableLMS_WareShelf_Info = new LMS_WareShelf_InfoDataTable();
            base.Tables.Add(this.tableLMS_WareShelf_Info);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeLMS_CarMaintain_Info() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeLMS_Carrier_Info() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeLMS_Cars_Info() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeLMS_CarUseLog_Info() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeLMS_CashFlow_Info() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeLMS_City_Info() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeLMS_ClearType_Info() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeLMS_CommonCargo_Info() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeLMS_Company_Info() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeLMS_Course_Info() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeLMS_Customer_Info() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeLMS_DailyCost_Info() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeLMS_Department_Info() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeLMS_DestNetWorkConfig_Info() {
            return false;
        }
    }
}

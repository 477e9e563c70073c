#pragma warning disable 1591

namespace LMS.Reports {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("LogisticsMSDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class LogisticsMSDataSet : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["LMS_CarMaintain_Info"] != null)) {
                    base.Tables.Add(new LMS_CarMaintain_InfoDataTable(ds.Tables["LMS_CarMaintain_Info"]));
                }
                if ((ds.Tables["LMS_Carrier_Info"] != null)) {
                    base.Tables.Add(new LMS_Carrier_InfoDataTable(ds.Tables["LMS_Carrier_Info"]));
                }
                if ((ds.Tables["LMS_Cars_Info"] != null)) {
                    base.Tables.Add(new LMS_Cars_InfoDataTable(ds.Tables["LMS_Cars_Info"]));
                }
                if ((ds.Tables["LMS_CarUseLog_Info"] != null)) {
                    base.Tables.Add(new LMS_CarUseLog_InfoDataTable(ds.Tables["LMS_CarUseLog_Info"]));
                }
                if ((ds.Tables["LMS_CashFlow_Info"] != null)) {
                    base.Tables.Add(new LMS_CashFlow_InfoDataTable(ds.Tables["LMS_CashFlow_Info"]));
                }
                if ((ds.Tables["LMS_City_Info"] != null)) {
                    base.Tables.Add(new LMS_City_InfoDataTable(ds.Tables["LMS_City_Info"]));
                }
                if ((ds.Tables["LMS_ClearType_Info"] != null)) {
                    base.Tables.Add(new LMS_ClearType_InfoDataTable(ds.Tables["LMS_ClearType_Info"]));
                }
                if ((ds.Tables["LMS_CommonCargo_Info"] != null)) {
                    base.Tables.Add(new LMS_CommonCargo_InfoDataTable(ds.Tables["LMS_CommonCargo_Info"]));
                }
                if ((ds.Tables["LMS_Company_Info"] != null)) {
                    base.Tables.Add(new LMS_Company_InfoDataTable(ds.Tables["LMS_Company_Info"]));
                }
                if ((ds.Tables["LMS_Course_Info"] != null)) {
                    base.Tables.Add(new LMS_Course_InfoDataTable(ds.Tables["LMS_Course_Info"]));
                }
                if ((ds.Tables["LMS_Customer_Info"] != null)) {
                    base.Tables.Add(new LMS_Customer_InfoDataTable(ds.Tables["LMS_Customer_Info"]));
                }
                if ((ds.Tables["LMS_DailyCost_Info"] != null)) {
                    base.Tables.Add(new LMS_DailyCost_InfoDataTable(ds.Tables["LMS_DailyCost_Info"]));
                }
                if ((ds.Tables["LMS_Department_Info"] != null)) {
                    base.Tables.Add(new LMS_Department_InfoDataTable(ds.Tables["LMS_Department_Info"]));
                }
                if ((ds.Tables["LMS_DestNetWorkConfig_Info"] != null)) {
                    base.Tables.Add(new LMS_DestNetWorkConfig_InfoDataTable(ds.Tables["LMS_DestNetWorkConfig_Info"]));
                }
                if ((ds.Tables["LMS_Dispatch_Info"] != null)) {
                    base.Tables.Add(new LMS_Dispatch_InfoDataTable(ds.Tables["LMS_Dispatch_Info"]));
                }
                if ((ds.Tables["LMS_ExpenDetails_Info"] != null)) {
                    base.Tables.Add(new LMS_ExpenDetails_InfoDataTable(ds.Tables["LMS_ExpenDetails_Info"]));
                }
                if ((ds.Tables["LMS_Flow_Audit"] != null)) {
                    base.Tables.Add(new LMS_Flow_AuditDataTable(ds.Tables["LMS_Flow_Audit"]));
                }
                if ((ds.Tables["LMS_Flow_Config"] != null)) {
                    base.Tables.Add(new LMS_Flow_ConfigDataTable(ds.Tables["LMS_Flow_Config"]));
                }
                if ((ds.Tables["LMS_Flow_Node"] != null)) {
                    base.Tables.Add(new LMS_Flow_NodeDataTable(ds.Tables["LMS_Flow_Node"]));
                }
                if ((ds.Tables["LMS_Flow_Process"] != null)) {
                    base.Tables.Add(new LMS_Flow_ProcessDataTable(ds.Tables["LMS_Flow_Process"]));
                }
                if ((ds.Tables["LMS_Group_Level"] != null)) {
                    base.Tables.Add(new LMS_Group_LevelDataTable(ds.Tables["LMS_Group_Level"]));
                }
                if ((ds.Tables["LMS_Line_Info"] != null)) {
                    base.Tables.Add(new LMS_Line_InfoDataTable(ds.Tables["LMS_Line_Info"]));
                }
                if ((ds.Tables["LMS_LineDetails_Info"] != null)) {
                    base.Tables.Add(new LMS_LineDetails_InfoDataTable(ds.Tables["LMS_LineDetails_Info"]));
                }
                if ((ds.Tables["LMS_MaintainDetails_Info"] != null)) {
                    base.Tables.Add(new LMS_MaintainDetails_InfoDataTable(ds.Tables["LMS_MaintainDetails_Info"]));
                }
                if ((ds.Tables["LMS_MakeCargo_Info"] != null)) {
                    base.Tables.Add(new LMS_MakeCargo_InfoDataTable(ds.Tables["LMS_MakeCargo_Info"]));
                }
                if ((ds.Tables["LMS_ModuleRT_Info"] != null)) {
                    base.Tables.Add(new LMS_ModuleRT_InfoDataTable(ds.Tables["LMS_ModuleRT_Info"]));
                }
                if ((ds.Tables["LMS_NetWork_Info"] != null)) {
                    base.Tables.Add(new LMS_NetWork_InfoDataTable(ds.Tables["LMS_NetWork_Info"]));
                }
                if ((ds.Tables["LMS_NetWorkCost_Info"] != null)) {
                    base.Tables.Add(new LMS_NetWorkCost_InfoDataTable(ds.Tables["LMS_NetWorkCost_Info"]));
                }
                if ((ds.Tables["LMS_OilCard_Info"] != null)) {
                    base.Tables.Add(new LMS_OilCard_InfoDataTable(ds.Tables["LMS_OilCard_Info"]));
                }
                if ((ds.Tables["LMS_OperationLog_Info"] != null)) {
                    base.Tables.Add(new LMS_OperationLog_InfoDataTable(ds.Tables["LMS_OperationLog_Info"]));
                }
                if ((ds.Tables["LMS_Operatior_Level"] != null)) {
                    base.Tables.Add(new LMS_Operatior_LevelDataTable(ds.Tables["LMS_Operatior_Level"]));
                }
                if ((ds.Tables["LMS_Order_Info"] != null)) {
                    base.Tables.Add(new LMS_Order_InfoDataTable(ds.Tables["LMS_Order_Info"]));
                }
                if ((ds.Tables["LMS_OrderDetails_Info"] != null)) {
                    base.Tables.Add(new LMS_OrderDetails_InfoDataTable(ds.Tables["LMS_OrderDetails_Info"]));
                }
                if ((ds.Tables["LMS_OrderExpenses_Info"] != null)) {
                    base.Tables.Add(new LMS_OrderExpenses_InfoDataTable(ds.Tables["LMS_OrderExpenses_Info"]));
                }
                if ((ds.Tables["LMS_Payment_Info"] != null)) {
                    base.Tables.Add(new LMS_Payment_InfoDataTable(ds.Tables["LMS_Payment_Info"]));
                }
                if ((ds.Tables["LMS_PaymentDetails_Info"] != null)) {
                    base.Tables.Add(new LMS_PaymentDetails_InfoDataTable(ds.Tables["LMS_PaymentDetails_Info"]));
                }
                if ((ds.Tables["LMS_Personnel_Info"] != null)) {
                    base.Tables.Add(new LMS_Personnel_InfoDataTable(ds.Tables["LMS_Personnel_Info"]));
                }
                if ((ds.Tables["LMS_PersonnelGroup_Info"] != null)) {
                    base.Tables.Add(new LMS_PersonnelGroup_InfoDataTable(ds.Tables["LMS_PersonnelGroup_Info"]));
                }
                if ((ds.Tables["LMS_Post_Info"] != null)) {
                    base.Tables.Add(new LMS_Post_InfoDataTable(ds.Tables["LMS_Post_Info"]));
                }
                if ((ds.Tables["LMS_Province_Info"] != null)) {
                    base.Tables.Add(new LMS_Province_InfoDataTable(ds.Tables["LMS_Province_Info"]));
                }
                if ((ds.Tables["LMS_ReceiptDetails_Info"] != null)) {
                    base.Tables.Add(new LMS_ReceiptDetails_InfoDataTable(ds.Tables["LMS_ReceiptDetails_Info"]));
                }
                if ((ds.Tables["LMS_Receiver_Info"] != null)) {
                    base.Tables.Add(new LMS_Receiver_InfoDataTable(ds.Tables["LMS_Receiver_Info"]));
                }
                if ((ds.Tables["LMS_Sign_Info"] != null)) {
                    base.Tables.Add(new LMS_Sign_InfoDataTable(ds.Tables["LMS_Sign_Info"]));
                }
                if ((ds.Tables["LMS_SystemParame_Info"] != null)) {
                    base.Tables.Add(new LMS_SystemParame_InfoDataTable(ds.Tables["LMS_SystemParame_Info"]));
                }
                if ((ds.Tables["LMS_TransExpenses_Info"] != null)) {
                    base.Tables.Add(new LMS_TransExpenses_InfoDataTable(ds.Tables["LMS_TransExpenses_Info"]));
                }
                if ((ds.Tables["LMS_Transfer_Info"] != null)) {
                    base.Tables.Add(new LMS_Transfer_InfoDataTable(ds.Tables["LMS_Transfer_Info"]));
                }
                if ((ds.Tables["LMS_TransferArrival_Info"] != null)) {
                    base.Tables.Add(new LMS_TransferArrival_InfoDataTable(ds.Tables["LMS_TransferArrival_Info"]));
                }
                if ((ds.Tables["LMS_TransferDetails_Info"] != null)) {
                    base.Tables.Add(new LMS_TransferDetails_InfoDataTable(ds.Tables["LMS_TransferDetails_Info"]));
                }
                if ((ds.Tables["LMS_TransLog_Info"] != null)) {
                    base.Tables.Add(new LMS_TransLog_InfoDataTable(ds.Tables["LMS_TransLog_Info"]));
                }
                if ((ds.Tables["LMS_TStorage_Info"] != null)) {
                    base.Tables.Add(new LMS_TStorage_InfoDataTable(ds.Tables["LMS_TStorage_Info"]));
                }
                if ((ds.Tables["LMS_UOilCardDetails_Info"] != null)) {
                    base.Tables.Add(new LMS_UOilCardDetails_InfoDataTable(ds.Tables["LMS_UOilCardDetails_Info"]));
                }
                if ((ds.Tables["LMS_WareContract_Info"] != null)) {
                    base.Tables.Add(new LMS_WareContract_InfoDataTable(ds.Tables["LMS_WareContract_Info"]));
                }
                if ((ds.Tables["LMS_Warehouse_Info"] != null)) {
                    base.Tables.Add(new LMS_Warehouse_InfoDataTable(ds.Tables["LMS_Warehouse_Info"]));
                }
                if ((ds.Tables["LMS_WarePartition_Info"] != null)) {
                    base.Tables.Add(new LMS_WarePartition_InfoDataTable(ds.Tables["LMS_WarePartition_Info"]));
                }
                if ((ds.Tables["LMS_WareShelf_Info"] != null)) {
                    base.Tables.Add(new LMS_WareShelf_InfoDataTable(ds.Tables["LMS_WareShelf_Info"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
    }
}

#pragma warning restore 1591

/*
 * Writes changes held in a typed LogisticsMSDataSet back to SQL Server, one table at a time. Each
 * concrete adapter passes a fresh typed DataTable to LogisticsMSTableAdapter. On first use, that
 * base builds a SqlDataAdapter whose insert, update and delete commands are generated from the
 * table's columns and keyed on ID. TableAdapterManager holds one adapter per table and orders them
 * through UpdateSequence. UpdateUpdatedRows walks that order, sends each table's modified rows to
 * its adapter and sums the affected counts. An adapter's Connection and Transaction are pushed
 * into all three of its commands, so they can be set before or after the commands exist.
 */
#pragma warning disable 1591

namespace LMS.Reports.LogisticsMSDataSetTableAdapters {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;

    // The parts of the generated TableAdapterManager that the other pieces call (the adapter fields, UpdateOrder,
    // BackupDataSetBeforeUpdate, Connection, UpdateUpdatedRows, MatchTableAdapterConnection) and the 55 TableAdapters,
    // each a LogisticsMSTableAdapter over its table class.
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        /// <summary>
        /// Holds the chosen UpdateOrderOption. As an enum field it starts at 0, which is
        /// InsertUpdateDelete, until UpdateOrder is assigned. The property stores whatever it is
        /// given without checking, so an integer cast to the enum outside the two named values is
        /// kept as is.
        /// </summary>
        private UpdateOrderOption _updateOrder;
        /// <summary>
        /// Starts false and only changes through BackupDataSetBeforeUpdate. UpdateUpdatedRows does
        /// not read it, so its value has no effect on that method.
        /// </summary>
        private bool _backupDataSetBeforeUpdate;
        /// <summary>
        /// An explicitly assigned connection for the whole manager. When non-null, it wins in the
        /// Connection getter and makes MatchTableAdapterConnection accept any input. When null, the
        /// manager borrows the connection of the first assigned adapter instead.
        /// </summary>
        private IDbConnection _connection;

        /// <summary>
        /// One field per database table, 55 in all, each null until an adapter is assigned through
        /// the matching property. UpdateSequence keeps unassigned fields as null slots, and both
        /// the Connection getter and UpdateUpdatedRows skip them. A manager with only some adapters
        /// set therefore still works for the tables it has.
        /// </summary>
        private LMS_CarMaintain_InfoTableAdapter _lMS_CarMaintain_InfoTableAdapter;
        private LMS_Carrier_InfoTableAdapter _lMS_Carrier_InfoTableAdapter;
        private LMS_Cars_InfoTableAdapter _lMS_Cars_InfoTableAdapter;
        private LMS_CarUseLog_InfoTableAdapter _lMS_CarUseLog_InfoTableAdapter;
        private LMS_CashFlow_InfoTableAdapter _lMS_CashFlow_InfoTableAdapter;
        private LMS_City_InfoTableAdapter _lMS_City_InfoTableAdapter;
        private LMS_ClearType_InfoTableAdapter _lMS_ClearType_InfoTableAdapter;
        private LMS_CommonCargo_InfoTableAdapter _lMS_CommonCargo_InfoTableAdapter;
        private LMS_Company_InfoTableAdapter _lMS_Company_InfoTableAdapter;
        private LMS_Course_InfoTableAdapter _lMS_Course_InfoTableAdapter;
        private LMS_Customer_InfoTableAdapter _lMS_Customer_InfoTableAdapter;
        private LMS_DailyCost_InfoTableAdapter _lMS_DailyCost_InfoTableAdapter;
        private LMS_Department_InfoTableAdapter _lMS_Department_InfoTableAdapter;
        private LMS_DestNetWorkConfig_InfoTableAdapter _lMS_DestNetWorkConfig_InfoTableAdapter;
        private LMS_Dispatch_InfoTableAdapter _lMS_Dispatch_InfoTableAdapter;
        private LMS_ExpenDetails_InfoTableAdapter _lMS_ExpenDetails_InfoTableAdapter;
        private LMS_Flow_AuditTableAdapter _lMS_Flow_AuditTableAdapter;
        private LMS_Flow_ConfigTableAdapter _lMS_Flow_ConfigTableAdapter;
        private LMS_Flow_NodeTableAdapter _lMS_Flow_NodeTableAdapter;
        private LMS_Flow_ProcessTableAdapter _lMS_Flow_ProcessTableAdapter;
        private LMS_Group_LevelTableAdapter _lMS_Group_LevelTableAdapter;
        private LMS_Line_InfoTableAdapter _lMS_Line_InfoTableAdapter;
        private LMS_LineDetails_InfoTableAdapter _lMS_LineDetails_InfoTableAdapter;
        private LMS_MaintainDetails_InfoTableAdapter _lMS_MaintainDetails_InfoTableAdapter;
        private LMS_MakeCargo_InfoTableAdapter _lMS_MakeCargo_InfoTableAdapter;
        private LMS_ModuleRT_InfoTableAdapter _lMS_ModuleRT_InfoTableAdapter;
        private LMS_NetWork_InfoTableAdapter _lMS_NetWork_InfoTableAdapter;
        private LMS_NetWorkCost_InfoTableAdapter _lMS_NetWorkCost_InfoTableAdapter;
        private LMS_OilCard_InfoTableAdapter _lMS_OilCard_InfoTableAdapter;
        private LMS_OperationLog_InfoTableAdapter _lMS_OperationLog_InfoTableAdapter;
        private LMS_Operatior_LevelTableAdapter _lMS_Operatior_LevelTableAdapter;
        private LMS_Order_InfoTableAdapter _lMS_Order_InfoTableAdapter;
        private LMS_OrderDetails_InfoTableAdapter _lMS_OrderDetails_InfoTableAdapter;
        private LMS_OrderExpenses_InfoTableAdapter _lMS_OrderExpenses_InfoTableAdapter;
        private LMS_Payment_InfoTableAdapter _lMS_Payment_InfoTableAdapter;
        private LMS_PaymentDetails_InfoTableAdapter _lMS_PaymentDetails_InfoTableAdapter;
        private LMS_Personnel_InfoTableAdapter _lMS_Personnel_InfoTableAdapter;
        private LMS_PersonnelGroup_InfoTableAdapter _lMS_PersonnelGroup_InfoTableAdapter;
        private LMS_Post_InfoTableAdapter _lMS_Post_InfoTableAdapter;
        private LMS_Province_InfoTableAdapter _lMS_Province_InfoTableAdapter;
        private LMS_ReceiptDetails_InfoTableAdapter _lMS_ReceiptDetails_InfoTableAdapter;
        private LMS_Receiver_InfoTableAdapter _lMS_Receiver_InfoTableAdapter;
        private LMS_Sign_InfoTableAdapter _lMS_Sign_InfoTableAdapter;
        private LMS_SystemParame_InfoTableAdapter _lMS_SystemParame_InfoTableAdapter;
        private LMS_TransExpenses_InfoTableAdapter _lMS_TransExpenses_InfoTableAdapter;
        private LMS_Transfer_InfoTableAdapter _lMS_Transfer_InfoTableAdapter;
        private LMS_TransferArrival_InfoTableAdapter _lMS_TransferArrival_InfoTableAdapter;
        private LMS_TransferDetails_InfoTableAdapter _lMS_TransferDetails_InfoTableAdapter;
        private LMS_TransLog_InfoTableAdapter _lMS_TransLog_InfoTableAdapter;
        private LMS_TStorage_InfoTableAdapter _lMS_TStorage_InfoTableAdapter;
        private LMS_UOilCardDetails_InfoTableAdapter _lMS_UOilCardDetails_InfoTableAdapter;
        private LMS_WareContract_InfoTableAdapter _lMS_WareContract_InfoTableAdapter;
        private LMS_Warehouse_InfoTableAdapter _lMS_Warehouse_InfoTableAdapter;
        private LMS_WarePartition_InfoTableAdapter _lMS_WarePartition_InfoTableAdapter;
        private LMS_WareShelf_InfoTableAdapter _lMS_WareShelf_InfoTableAdapter;

        /// <summary>
        /// Each property is a bare get/set over its field. Assigning an adapter here does not copy
        /// the manager's Connection or any transaction into it, so the adapter keeps the connection
        /// it builds from configuration or was given. MatchTableAdapterConnection is the member
        /// that compares the two.
        /// </summary>
        public LMS_CarMaintain_InfoTableAdapter LMS_CarMaintain_InfoTableAdapter { get { return this._lMS_CarMaintain_InfoTableAdapter; } set { this._lMS_CarMaintain_InfoTableAdapter = value; } }
        public LMS_Carrier_InfoTableAdapter LMS_Carrier_InfoTableAdapter { get { return this._lMS_Carrier_InfoTableAdapter; } set { this._lMS_Carrier_InfoTableAdapter = value; } }
        public LMS_Cars_InfoTableAdapter LMS_Cars_InfoTableAdapter { get { return this._lMS_Cars_InfoTableAdapter; } set { this._lMS_Cars_InfoTableAdapter = value; } }
        public LMS_CarUseLog_InfoTableAdapter LMS_CarUseLog_InfoTableAdapter { get { return this._lMS_CarUseLog_InfoTableAdapter; } set { this._lMS_CarUseLog_InfoTableAdapter = value; } }
        public LMS_CashFlow_InfoTableAdapter LMS_CashFlow_InfoTableAdapter { get { return this._lMS_CashFlow_InfoTableAdapter; } set { this._lMS_CashFlow_InfoTableAdapter = value; } }
        public LMS_City_InfoTableAdapter LMS_City_InfoTableAdapter { get { return this._lMS_City_InfoTableAdapter; } set { this._lMS_City_InfoTableAdapter = value; } }
        public LMS_ClearType_InfoTableAdapter LMS_ClearType_InfoTableAdapter { get { return this._lMS_ClearType_InfoTableAdapter; } set { this._lMS_ClearType_InfoTableAdapter = value; } }
        public LMS_CommonCargo_InfoTableAdapter LMS_CommonCargo_InfoTableAdapter { get { return this._lMS_CommonCargo_InfoTableAdapter; } set { this._lMS_CommonCargo_InfoTableAdapter = value; } }
        public LMS_Company_InfoTableAdapter LMS_Company_InfoTableAdapter { get { return this._lMS_Company_InfoTableAdapter; } set { this._lMS_Company_InfoTableAdapter = value; } }
        public LMS_Course_InfoTableAdapter LMS_Course_InfoTableAdapter { get { return this._lMS_Course_InfoTableAdapter; } set { this._lMS_Course_InfoTableAdapter = value; } }
        public LMS_Customer_InfoTableAdapter LMS_Customer_InfoTableAdapter { get { return this._lMS_Customer_InfoTableAdapter; } set { this._lMS_Customer_InfoTableAdapter = value; } }
        public LMS_DailyCost_InfoTableAdapter LMS_DailyCost_InfoTableAdapter { get { return this._lMS_DailyCost_InfoTableAdapter; } set { this._lMS_DailyCost_InfoTableAdapter = value; } }
        public LMS_Department_InfoTableAdapter LMS_Department_InfoTableAdapter { get { return this._lMS_Department_InfoTableAdapter; } set { this._lMS_Department_InfoTableAdapter = value; } }
        public LMS_DestNetWorkConfig_InfoTableAdapter LMS_DestNetWorkConfig_InfoTableAdapter { get { return this._lMS_DestNetWorkConfig_InfoTableAdapter; } set { this._lMS_DestNetWorkConfig_InfoTableAdapter = value; } }
        public LMS_Dispatch_InfoTableAdapter LMS_Dispatch_InfoTableAdapter { get { return this._lMS_Dispatch_InfoTableAdapter; } set { this._lMS_Dispatch_InfoTableAdapter = value; } }
        public LMS_ExpenDetails_InfoTableAdapter LMS_ExpenDetails_InfoTableAdapter { get { return this._lMS_ExpenDetails_InfoTableAdapter; } set { this._lMS_ExpenDetails_InfoTableAdapter = value; } }
        public LMS_Flow_AuditTableAdapter LMS_Flow_AuditTableAdapter { get { return this._lMS_Flow_AuditTableAdapter; } set { this._lMS_Flow_AuditTableAdapter = value; } }
        public LMS_Flow_ConfigTableAdapter LMS_Flow_ConfigTableAdapter { get { return this._lMS_Flow_ConfigTableAdapter; } set { this._lMS_Flow_ConfigTableAdapter = value; } }
        public LMS_Flow_NodeTableAdapter LMS_Flow_NodeTableAdapter { get { return this._lMS_Flow_NodeTableAdapter; } set { this._lMS_Flow_NodeTableAdapter = value; } }
        public LMS_Flow_ProcessTableAdapter LMS_Flow_ProcessTableAdapter { get { return this._lMS_Flow_ProcessTableAdapter; } set { this._lMS_Flow_ProcessTableAdapter = value; } }
        public LMS_Group_LevelTableAdapter LMS_Group_LevelTableAdapter { get { return this._lMS_Group_LevelTableAdapter; } set { this._lMS_Group_LevelTableAdapter = value; } }
        public LMS_Line_InfoTableAdapter LMS_Line_InfoTableAdapter { get { return this._lMS_Line_InfoTableAdapter; } set { this._lMS_Line_InfoTableAdapter = value; } }
        public LMS_LineDetails_InfoTableAdapter LMS_LineDetails_InfoTableAdapter { get { return this._lMS_LineDetails_InfoTableAdapter; } set { this._lMS_LineDetails_InfoTableAdapter = value; } }
        public LMS_MaintainDetails_InfoTableAdapter LMS_MaintainDetails_InfoTableAdapter { get { return this._lMS_MaintainDetails_InfoTableAdapter; } set { this._lMS_MaintainDetails_InfoTableAdapter = value; } }
        public LMS_MakeCargo_InfoTableAdapter LMS_MakeCargo_InfoTableAdapter { get { return this._lMS_MakeCargo_InfoTableAdapter; } set { this._lMS_MakeCargo_InfoTableAdapter = value; } }
        public LMS_ModuleRT_InfoTableAdapter LMS_ModuleRT_InfoTableAdapter { get { return this._lMS_ModuleRT_InfoTableAdapter; } set { this._lMS_ModuleRT_InfoTableAdapter = value; } }
        public LMS_NetWork_InfoTableAdapter LMS_NetWork_InfoTableAdapter { get { return this._lMS_NetWork_InfoTableAdapter; } set { this._lMS_NetWork_InfoTableAdapter = value; } }
        public LMS_NetWorkCost_InfoTableAdapter LMS_NetWorkCost_InfoTableAdapter { get { return this._lMS_NetWorkCost_InfoTableAdapter; } set { this._lMS_NetWorkCost_InfoTableAdapter = value; } }
        public LMS_OilCard_InfoTableAdapter LMS_OilCard_InfoTableAdapter { get { return this._lMS_OilCard_InfoTableAdapter; } set { this._lMS_OilCard_InfoTableAdapter = value; } }
        public LMS_OperationLog_InfoTableAdapter LMS_OperationLog_InfoTableAdapter { get { return this._lMS_OperationLog_InfoTableAdapter; } set { this._lMS_OperationLog_InfoTableAdapter = value; } }
        public LMS_Operatior_LevelTableAdapter LMS_Operatior_LevelTableAdapter { get { return this._lMS_Operatior_LevelTableAdapter; } set { this._lMS_Operatior_LevelTableAdapter = value; } }
        public LMS_Order_InfoTableAdapter LMS_Order_InfoTableAdapter { get { return this._lMS_Order_InfoTableAdapter; } set { this._lMS_Order_InfoTableAdapter = value; } }
        public LMS_OrderDetails_InfoTableAdapter LMS_OrderDetails_InfoTableAdapter { get { return this._lMS_OrderDetails_InfoTableAdapter; } set { this._lMS_OrderDetails_InfoTableAdapter = value; } }
        public LMS_OrderExpenses_InfoTableAdapter LMS_OrderExpenses_InfoTableAdapter { get { return this._lMS_OrderExpenses_InfoTableAdapter; } set { this._lMS_OrderExpenses_InfoTableAdapter = value; } }
        public LMS_Payment_InfoTableAdapter LMS_Payment_InfoTableAdapter { get { return this._lMS_Payment_InfoTableAdapter; } set { this._lMS_Payment_InfoTableAdapter = value; } }
        public LMS_PaymentDetails_InfoTableAdapter LMS_PaymentDetails_InfoTableAdapter { get { return this._lMS_PaymentDetails_InfoTableAdapter; } set { this._lMS_PaymentDetails_InfoTableAdapter = value; } }
        public LMS_Personnel_InfoTableAdapter LMS_Personnel_InfoTableAdapter { get { return this._lMS_Personnel_InfoTableAdapter; } set { this._lMS_Personnel_InfoTableAdapter = value; } }
        public LMS_PersonnelGroup_InfoTableAdapter LMS_PersonnelGroup_InfoTableAdapter { get { return this._lMS_PersonnelGroup_InfoTableAdapter; } set { this._lMS_PersonnelGroup_InfoTableAdapter = value; } }
        public LMS_Post_InfoTableAdapter LMS_Post_InfoTableAdapter { get { return this._lMS_Post_InfoTableAdapter; } set { this._lMS_Post_InfoTableAdapter = value; } }
        public LMS_Province_InfoTableAdapter LMS_Province_InfoTableAdapter { get { return this._lMS_Province_InfoTableAdapter; } set { this._lMS_Province_InfoTableAdapter = value; } }
        public LMS_ReceiptDetails_InfoTableAdapter LMS_ReceiptDetails_InfoTableAdapter { get { return this._lMS_ReceiptDetails_InfoTableAdapter; } set { this._lMS_ReceiptDetails_InfoTableAdapter = value; } }
        public LMS_Receiver_InfoTableAdapter LMS_Receiver_InfoTableAdapter { get { return this._lMS_Receiver_InfoTableAdapter; } set { this._lMS_Receiver_InfoTableAdapter = value; } }
        public LMS_Sign_InfoTableAdapter LMS_Sign_InfoTableAdapter { get { return this._lMS_Sign_InfoTableAdapter; } set { this._lMS_Sign_InfoTableAdapter = value; } }
        public LMS_SystemParame_InfoTableAdapter LMS_SystemParame_InfoTableAdapter { get { return this._lMS_SystemParame_InfoTableAdapter; } set { this._lMS_SystemParame_InfoTableAdapter = value; } }
        public LMS_TransExpenses_InfoTableAdapter LMS_TransExpenses_InfoTableAdapter { get { return this._lMS_TransExpenses_InfoTableAdapter; } set { this._lMS_TransExpenses_InfoTableAdapter = value; } }
        public LMS_Transfer_InfoTableAdapter LMS_Transfer_InfoTableAdapter { get { return this._lMS_Transfer_InfoTableAdapter; } set { this._lMS_Transfer_InfoTableAdapter = value; } }
        public LMS_TransferArrival_InfoTableAdapter LMS_TransferArrival_InfoTableAdapter { get { return this._lMS_TransferArrival_InfoTableAdapter; } set { this._lMS_TransferArrival_InfoTableAdapter = value; } }
        public LMS_TransferDetails_InfoTableAdapter LMS_TransferDetails_InfoTableAdapter { get { return this._lMS_TransferDetails_InfoTableAdapter; } set { this._lMS_TransferDetails_InfoTableAdapter = value; } }
        public LMS_TransLog_InfoTableAdapter LMS_TransLog_InfoTableAdapter { get { return this._lMS_TransLog_InfoTableAdapter; } set { this._lMS_TransLog_InfoTableAdapter = value; } }
        public LMS_TStorage_InfoTableAdapter LMS_TStorage_InfoTableAdapter { get { return this._lMS_TStorage_InfoTableAdapter; } set { this._lMS_TStorage_InfoTableAdapter = value; } }
        public LMS_UOilCardDetails_InfoTableAdapter LMS_UOilCardDetails_InfoTableAdapter { get { return this._lMS_UOilCardDetails_InfoTableAdapter; } set { this._lMS_UOilCardDetails_InfoTableAdapter = value; } }
        public LMS_WareContract_InfoTableAdapter LMS_WareContract_InfoTableAdapter { get { return this._lMS_WareContract_InfoTableAdapter; } set { this._lMS_WareContract_InfoTableAdapter = value; } }
        public LMS_Warehouse_InfoTableAdapter LMS_Warehouse_InfoTableAdapter { get { return this._lMS_Warehouse_InfoTableAdapter; } set { this._lMS_Warehouse_InfoTableAdapter = value; } }
        public LMS_WarePartition_InfoTableAdapter LMS_WarePartition_InfoTableAdapter { get { return this._lMS_WarePartition_InfoTableAdapter; } set { this._lMS_WarePartition_InfoTableAdapter = value; } }
        public LMS_WareShelf_InfoTableAdapter LMS_WareShelf_InfoTableAdapter { get { return this._lMS_WareShelf_InfoTableAdapter; } set { this._lMS_WareShelf_InfoTableAdapter = value; } }

        /// <summary>
        /// Chooses between the two orders named in UpdateOrderOption. UpdateUpdatedRows runs the
        /// same way whichever value is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UpdateOrderOption UpdateOrder {
            get { return this._updateOrder; }
            set { this._updateOrder = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool BackupDataSetBeforeUpdate {
            get { return this._backupDataSetBeforeUpdate; }
            set { this._backupDataSetBeforeUpdate = value; }
        }

        /// <summary>The connection set here, else the first adapter's.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public IDbConnection Connection {
            // The explicit _connection is used first, then the first non-null adapter in
            // UpdateSequence. LogisticsMSTableAdapter.Connection creates a SqlConnection on its
            // first read, so any non-null adapter yields a connection. The result is therefore the
            // connection of the first assigned adapter in UpdateSequence order: CarMaintain before
            // OperationLog, before Operatior_Level, and so on.
            get {
                if ((this._connection != null)) {
                    return this._connection;
                }
                // Each read of UpdateSequence allocates a new 55-slot array. Reading
                // adapter.Connection may also create that adapter's connection from configuration
                // as a side effect.
                foreach (LogisticsMSTableAdapter adapter in this.UpdateSequence) {
                    if (((adapter != null) && (adapter.Connection != null))) {
                        return adapter.Connection;
                    }
                }
                // Reached only when no connection was assigned to the manager and every adapter
                // slot is null.
                return null;
            }
            // Setting null brings back the borrowing behaviour above. The value is stored only
            // here and is not pushed into any adapter.
            set { this._connection = value; }
        }

        /// <summary>
        /// The adapters in the order rows are inserted and updated (parent tables first), the reverse of UpdateDeletedRows.
        /// </summary>
        private LogisticsMSTableAdapter[] UpdateSequence {
            // Built fresh on every read, so changing the returned array has no lasting effect, and
            // an adapter assigned after one read appears in the next. Every field appears exactly
            // once, giving 55 slots with null for each unset adapter. A field left out of this
            // list would never be reached by UpdateUpdatedRows or the Connection fallback. Moving
            // a field within the list changes when its table is written relative to the others.
            get {
                return new LogisticsMSTableAdapter[] {
                    this._lMS_CarMaintain_InfoTableAdapter, this._lMS_OperationLog_InfoTableAdapter, this._lMS_Operatior_LevelTableAdapter,
                    this._lMS_Order_InfoTableAdapter, this._lMS_OrderDetails_InfoTableAdapter, this._lMS_OrderExpenses_InfoTableAdapter,
                    this._lMS_Payment_InfoTableAdapter, this._lMS_PaymentDetails_InfoTableAdapter, this._lMS_Personnel_InfoTableAdapter,
                    this._lMS_PersonnelGroup_InfoTableAdapter, this._lMS_Post_InfoTableAdapter, this._lMS_Province_InfoTableAdapter,
                    this._lMS_OilCard_InfoTableAdapter, this._lMS_ReceiptDetails_InfoTableAdapter, this._lMS_Sign_InfoTableAdapter,
                    this._lMS_SystemParame_InfoTableAdapter, this._lMS_TransExpenses_InfoTableAdapter, this._lMS_Transfer_InfoTableAdapter,
                    this._lMS_TransferArrival_InfoTableAdapter, this._lMS_TransferDetails_InfoTableAdapter, this._lMS_TransLog_InfoTableAdapter,
                    this._lMS_TStorage_InfoTableAdapter, this._lMS_UOilCardDetails_InfoTableAdapter, this._lMS_WareContract_InfoTableAdapter,
                    this._lMS_Warehouse_InfoTableAdapter, this._lMS_Receiver_InfoTableAdapter, this._lMS_WarePartition_InfoTableAdapter,
                    this._lMS_NetWorkCost_InfoTableAdapter, this._lMS_ModuleRT_InfoTableAdapter, this._lMS_Carrier_InfoTableAdapter,
                    this._lMS_Cars_InfoTableAdapter, this._lMS_CarUseLog_InfoTableAdapter, this._lMS_CashFlow_InfoTableAdapter,
                    this._lMS_City_InfoTableAdapter, this._lMS_ClearType_InfoTableAdapter, this._lMS_CommonCargo_InfoTableAdapter,
                    this._lMS_Company_InfoTableAdapter, this._lMS_Course_InfoTableAdapter, this._lMS_Customer_InfoTableAdapter,
                    this._lMS_DailyCost_InfoTableAdapter, this._lMS_NetWork_InfoTableAdapter, this._lMS_Department_InfoTableAdapter,
                    this._lMS_Dispatch_InfoTableAdapter, this._lMS_ExpenDetails_InfoTableAdapter, this._lMS_Flow_AuditTableAdapter,
                    this._lMS_Flow_ConfigTableAdapter, this._lMS_Flow_NodeTableAdapter, this._lMS_Flow_ProcessTableAdapter,
                    this._lMS_Group_LevelTableAdapter, this._lMS_Line_InfoTableAdapter, this._lMS_LineDetails_InfoTableAdapter,
                    this._lMS_MaintainDetails_InfoTableAdapter, this._lMS_MakeCargo_InfoTableAdapter, this._lMS_DestNetWorkConfig_InfoTableAdapter,
                    this._lMS_WareShelf_InfoTableAdapter,
                };
            }
        }

        /// <summary>
        ///Update rows in top-down order.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private int UpdateUpdatedRows(LogisticsMSDataSet dataSet, List<DataRow> allChangedRows, List<DataRow> allAddedRows) {
            // Running total of rows the database reported as affected, summed across every table
            // visited.
            int result = 0;
            // Tables are visited strictly in UpdateSequence order, so within one call a table
            // earlier in the list is written before any later one.
            foreach (LogisticsMSTableAdapter adapter in this.UpdateSequence) {
                if ((adapter != null)) {
                    // Only rows in the Modified state are picked, read by their current values;
                    // added and deleted rows are not selected here. A null filter and sort mean
                    // every modified row, in table order. dataSet.Tables[adapter.TableName] must
                    // find a table with exactly the adapter's schema name, because a name not in
                    // the data set returns null and the Select call then throws.
                    DataRow[] updatedRows = dataSet.Tables[adapter.TableName].Select(null, null, DataViewRowState.ModifiedCurrent);
                    // The modified rows are passed with allAddedRows to GetRealUpdatedRows, and
                    // the array it returns replaces them for the rest of this iteration.
                    updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                    // A null or empty result skips the table entirely, so the adapter is never
                    // built or called for a table with nothing to send.
                    if (((updatedRows != null) && (0 < updatedRows.Length))) {
                        // adapter.Update runs the generated UPDATE for each row on that adapter's
                        // own connection. Under SqlDataAdapter defaults, a row whose command
                        // affects zero rows raises DBConcurrencyException. That exception leaves
                        // this method with earlier tables already written and no count returned.
                        result = (result + adapter.Update(updatedRows));
                        // Rows are added to the caller's allChangedRows only after Update returns,
                        // so the list accumulates across tables and never receives the rows of a
                        // table whose update threw.
                        allChangedRows.AddRange(updatedRows);
                    }
                }
            }
            // Example: 2 modified rows in LMS_Order_Info and 3 in LMS_Transfer_Info, all kept by
            // GetRealUpdatedRows and each affecting one row, give 2 + 3 = 5.
            return result;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual bool MatchTableAdapterConnection(IDbConnection inputConnection) {
            // With an explicit connection assigned, every input is accepted without comparing
            // anything.
            if ((this._connection != null)) {
                return true;
            }
            // this.Connection may fall back to the first assigned adapter's connection, so that
            // adapter's own connection always matches here.
            if (((this.Connection == null) || (inputConnection == null))) {
                return true;
            }
            return string.Equals(this.Connection.ConnectionString, inputConnection.ConnectionString, global::System.StringComparison.Ordinal);
        }

        /// <summary>
        ///Update Order Option
        ///</summary>
        public enum UpdateOrderOption {
            /// <summary>
            /// Explicit numbering keeps 0 as InsertUpdateDelete, which therefore is what an
            /// unassigned _updateOrder means.
            /// </summary>
            InsertUpdateDelete = 0,
            UpdateInsertDelete = 1,
        }
    }

    /// <summary>
    /// What every generated TableAdapter shares: a SqlDataAdapter over its table whose commands insert, update and delete
    /// one row by its ID, every value a parameter; the connection string is the application's "ConnectionString".
    /// </summary>
    [DesignerCategory("code")]
    public abstract class LogisticsMSTableAdapter : Component {
        /// <summary>
        /// A new, empty typed DataTable handed in by each subclass. Only its TableName and Columns
        /// are read, to name the SQL table and generate the commands, so no rows are ever stored in
        /// it.
        /// </summary>
        private readonly DataTable _schema;
        /// <summary>
        /// Null until the first read of Adapter runs InitAdapter; after that the same adapter and
        /// commands are reused for the adapter's lifetime.
        /// </summary>
        private SqlDataAdapter _adapter;
        /// <summary>
        /// Created lazily from configuration on first read, or replaced through the setter. The
        /// three commands always share this one connection object.
        /// </summary>
        private SqlConnection _connection;
        /// <summary>
        /// Null until assigned. InitAdapter copies whatever value is here at build time, and the
        /// setter pushes later values into commands that already exist.
        /// </summary>
        private SqlTransaction _transaction;

        /// <summary>
        /// Only stores the schema. No adapter, command or connection is created until first use, so
        /// constructing any of the subclasses touches neither configuration nor the database.
        /// </summary>
        protected LogisticsMSTableAdapter(DataTable schema) {
            this._schema = schema;
        }

        /// <summary>
        /// The typed table's name serves three roles that must agree. It is the SQL table named in
        /// every generated command, the target of the "Table" mapping, and the key
        /// UpdateUpdatedRows uses to find this table inside a LogisticsMSDataSet.
        /// </summary>
        internal string TableName {
            get { return this._schema.TableName; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal SqlDataAdapter Adapter {
            // Every member that needs a command reaches the adapter through here, including the
            // Connection and Transaction setters via Commands. The first such access therefore
            // builds all three commands at once.
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal SqlConnection Connection {
            // Created once per adapter, so two adapters built from the same configuration hold
            // distinct SqlConnection objects with equal strings. MatchTableAdapterConnection
            // treats such a pair as matching.
            get {
                if ((this._connection == null)) {
                    // Looks up the entry named "ConnectionString" in the application
                    // configuration. When no such entry exists, the SqlConnection is built with an
                    // empty string instead of failing here.
                    ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["ConnectionString"];
                    this._connection = new SqlConnection(setting == null ? "" : setting.ConnectionString);
                }
                return this._connection;
            }
            set {
                // Assigning the field before the loop matters when the adapter is not built yet.
                // Reading Commands then runs InitAdapter, which copies this.Connection into the
                // commands and so already sees the new value; the loop then sets the same value
                // again.
                this._connection = value;
                foreach (SqlCommand command in this.Commands) {
                    command.Connection = value;
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal SqlTransaction Transaction {
            get { return this._transaction; }
            set {
                // Same ordering as the Connection setter: the field is set first, so a first-time
                // InitAdapter picks it up. Setting null detaches all three commands from any
                // transaction. SqlCommand checks that the transaction belongs to its connection
                // when a command executes, not here.
                this._transaction = value;
                foreach (SqlCommand command in this.Commands) {
                    command.Transaction = value;
                }
            }
        }

        private IEnumerable<SqlCommand> Commands {
            // Returns a new three-element array on each read, in insert, update, delete order.
            // Reading it forces the adapter to be built.
            get { return new[] { this.Adapter.InsertCommand, this.Adapter.UpdateCommand, this.Adapter.DeleteCommand }; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(DataRow[] dataRows) {
            // SqlDataAdapter.Update picks the command for each row from its RowState: Added rows
            // use the INSERT, Modified rows the UPDATE, Deleted rows the DELETE, and Unchanged
            // rows are skipped. It opens and closes the connection itself if it finds it closed.
            // It returns the number of rows the database reported as affected.
            return this.Adapter.Update(dataRows);
        }

        private void InitAdapter() {
            // Runs once per adapter and builds every command from the schema's columns, in column
            // order. Worked example for a table T with columns ID, Name and Price: names becomes
            // [Name], [Price]; values becomes @Name, @Price; sets becomes [Name] = @Name, [Price]
            // = @Price. Insert and update each get @Name and @Price bound to current values.
            this._adapter = new SqlDataAdapter();
            // Results arriving under the default source name "Table" map to this table, and every
            // column maps to itself, ID included. The ID mapping is what lets the value returned
            // by the insert's SELECT land in the row's ID column.
            DataTableMapping tableMapping = new DataTableMapping("Table", this.TableName);
            List<string> sets = new List<string>(), names = new List<string>(), values = new List<string>();
            SqlCommand insert = new SqlCommand(), update = new SqlCommand(), delete = new SqlCommand();
            foreach (DataColumn column in this._schema.Columns) {
                tableMapping.ColumnMappings.Add(column.ColumnName, column.ColumnName);
                // ID stays out of the value lists because the database supplies it. The comparison
                // is exact, so a column named "Id" would be treated as an ordinary value column.
                if ((column.ColumnName == "ID")) {
                    continue;
                }
                // Square brackets let column names that are reserved words or contain spaces form
                // valid T-SQL identifiers.
                names.Add("[" + column.ColumnName + "]");
                values.Add("@" + column.ColumnName);
                sets.Add("[" + column.ColumnName + "] = @" + column.ColumnName);
                // Insert and update each get their own parameter objects, since a SqlParameter can
                // belong to only one command's collection at a time.
                insert.Parameters.Add(Parameter("@" + column.ColumnName, column, DataRowVersion.Current));
                update.Parameters.Add(Parameter("@" + column.ColumnName, column, DataRowVersion.Current));
            }
            this._adapter.TableMappings.Add(tableMapping);
            // With T (ID, Name, Price), the insert becomes INSERT INTO [T] ([Name], [Price])
            // VALUES (@Name, @Price); SELECT [ID] FROM [T] WHERE ([ID] = SCOPE_IDENTITY()). A
            // table with only ID uses the DEFAULT VALUES form instead. SCOPE_IDENTITY returns the
            // identity made in this same scope, so identities created by triggers elsewhere do not
            // interfere. The returned row is written back because a SqlCommand's UpdatedRowSource
            // defaults to Both.
            string table = "[" + this.TableName + "]";
            // The new row takes the ID the database gave it, as the designer's "refresh the data table" does.
            insert.CommandText = (names.Count == 0 ? "INSERT INTO " + table + " DEFAULT VALUES"
                : "INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", values) + ")")
                + "; SELECT [ID] FROM " + table + " WHERE ([ID] = SCOPE_IDENTITY())";
            // A table with no column but its key has nothing to update.
            update.CommandText = "UPDATE " + table + " SET " + (sets.Count == 0 ? "[ID] = [ID]" : string.Join(", ", sets)) + " WHERE ([ID] = @Original_ID)";
            // The key parameter reads the row's Original version, so the UPDATE targets the row as
            // loaded even if its ID changed in memory. The schema must have a column named ID;
            // otherwise Columns["ID"] yields null and Parameter throws on it.
            update.Parameters.Add(Parameter("@Original_ID", this._schema.Columns["ID"], DataRowVersion.Original));
            // A deleted row has no Current version, so the DELETE binds only the Original ID and
            // needs no other parameters.
            delete.CommandText = "DELETE FROM " + table + " WHERE ([ID] = @Original_ID)";
            delete.Parameters.Add(Parameter("@Original_ID", this._schema.Columns["ID"], DataRowVersion.Original));
            this._adapter.InsertCommand = insert;
            this._adapter.UpdateCommand = update;
            this._adapter.DeleteCommand = delete;
            // Reading Commands here does not build a second adapter, because _adapter was assigned
            // at the top of this method. this.Connection may create the connection from
            // configuration at this point.
            foreach (SqlCommand command in this.Commands) {
                command.Connection = this.Connection;
                command.Transaction = this._transaction;
            }
        }

        /// <summary>
        /// Maps one DataColumn to a SqlParameter that takes its value from the column of the same
        /// name at the given row version. IsNullable is set so a DBNull value is accepted for any
        /// column.
        /// </summary>
        private static SqlParameter Parameter(string name, DataColumn column, DataRowVersion version) {
            SqlParameter parameter = new SqlParameter();
            parameter.ParameterName = name;
            parameter.SourceColumn = column.ColumnName;
            parameter.SourceVersion = version;
            parameter.IsNullable = true;
            // The DbType comes from the CLR type name parsed as a DbType member: Int32 gives
            // DbType.Int32 and String gives DbType.String, and DateTime, Decimal, Boolean and Guid
            // map the same way. byte[] is handled first because its type name, Byte[], is no
            // DbType member. Any other type whose name is not a member, such as Char or TimeSpan,
            // makes Enum.Parse throw ArgumentException while the adapter is being built.
            parameter.DbType = column.DataType == typeof(byte[]) ? DbType.Binary
                : (DbType)global::System.Enum.Parse(typeof(DbType), column.DataType.Name);
            return parameter;
        }
    }

    public partial class LMS_CarMaintain_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_CarMaintain_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_CarMaintain_InfoDataTable()) { } }
    public partial class LMS_Carrier_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Carrier_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Carrier_InfoDataTable()) { } }
    public partial class LMS_Cars_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Cars_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Cars_InfoDataTable()) { } }
    public partial class LMS_CarUseLog_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_CarUseLog_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_CarUseLog_InfoDataTable()) { } }
    public partial class LMS_CashFlow_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_CashFlow_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_CashFlow_InfoDataTable()) { } }
    public partial class LMS_City_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_City_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_City_InfoDataTable()) { } }
    public partial class LMS_ClearType_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_ClearType_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_ClearType_InfoDataTable()) { } }
    public partial class LMS_CommonCargo_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_CommonCargo_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_CommonCargo_InfoDataTable()) { } }
    public partial class LMS_Company_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Company_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Company_InfoDataTable()) { } }
    public partial class LMS_Course_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Course_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Course_InfoDataTable()) { } }
    public partial class LMS_Customer_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Customer_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Customer_InfoDataTable()) { } }
    public partial class LMS_DailyCost_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_DailyCost_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_DailyCost_InfoDataTable()) { } }
    public partial class LMS_Department_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Department_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Department_InfoDataTable()) { } }
    public partial class LMS_DestNetWorkConfig_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_DestNetWorkConfig_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_DestNetWorkConfig_InfoDataTable()) { } }
    public partial class LMS_Dispatch_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Dispatch_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Dispatch_InfoDataTable()) { } }
    public partial class LMS_ExpenDetails_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_ExpenDetails_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_ExpenDetails_InfoDataTable()) { } }
    public partial class LMS_Flow_AuditTableAdapter : LogisticsMSTableAdapter { public LMS_Flow_AuditTableAdapter() : base(new LogisticsMSDataSet.LMS_Flow_AuditDataTable()) { } }
    public partial class LMS_Flow_ConfigTableAdapter : LogisticsMSTableAdapter { public LMS_Flow_ConfigTableAdapter() : base(new LogisticsMSDataSet.LMS_Flow_ConfigDataTable()) { } }
    public partial class LMS_Flow_NodeTableAdapter : LogisticsMSTableAdapter { public LMS_Flow_NodeTableAdapter() : base(new LogisticsMSDataSet.LMS_Flow_NodeDataTable()) { } }
    public partial class LMS_Flow_ProcessTableAdapter : LogisticsMSTableAdapter { public LMS_Flow_ProcessTableAdapter() : base(new LogisticsMSDataSet.LMS_Flow_ProcessDataTable()) { } }
    public partial class LMS_Group_LevelTableAdapter : LogisticsMSTableAdapter { public LMS_Group_LevelTableAdapter() : base(new LogisticsMSDataSet.LMS_Group_LevelDataTable()) { } }
    public partial class LMS_Line_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Line_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Line_InfoDataTable()) { } }
    public partial class LMS_LineDetails_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_LineDetails_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_LineDetails_InfoDataTable()) { } }
    public partial class LMS_MaintainDetails_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_MaintainDetails_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_MaintainDetails_InfoDataTable()) { } }
    public partial class LMS_MakeCargo_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_MakeCargo_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_MakeCargo_InfoDataTable()) { } }
    public partial class LMS_ModuleRT_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_ModuleRT_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_ModuleRT_InfoDataTable()) { } }
    public partial class LMS_NetWork_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_NetWork_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_NetWork_InfoDataTable()) { } }
    public partial class LMS_NetWorkCost_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_NetWorkCost_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_NetWorkCost_InfoDataTable()) { } }
    public partial class LMS_OilCard_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_OilCard_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_OilCard_InfoDataTable()) { } }
    public partial class LMS_OperationLog_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_OperationLog_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_OperationLog_InfoDataTable()) { } }
    public partial class LMS_Operatior_LevelTableAdapter : LogisticsMSTableAdapter { public LMS_Operatior_LevelTableAdapter() : base(new LogisticsMSDataSet.LMS_Operatior_LevelDataTable()) { } }
    public partial class LMS_Order_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Order_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Order_InfoDataTable()) { } }
    public partial class LMS_OrderDetails_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_OrderDetails_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_OrderDetails_InfoDataTable()) { } }
    public partial class LMS_OrderExpenses_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_OrderExpenses_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_OrderExpenses_InfoDataTable()) { } }
    public partial class LMS_Payment_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Payment_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Payment_InfoDataTable()) { } }
    public partial class LMS_PaymentDetails_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_PaymentDetails_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_PaymentDetails_InfoDataTable()) { } }
    public partial class LMS_Personnel_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Personnel_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Personnel_InfoDataTable()) { } }
    public partial class LMS_PersonnelGroup_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_PersonnelGroup_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_PersonnelGroup_InfoDataTable()) { } }
    public partial class LMS_Post_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Post_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Post_InfoDataTable()) { } }
    public partial class LMS_Province_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Province_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Province_InfoDataTable()) { } }
    public partial class LMS_ReceiptDetails_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_ReceiptDetails_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_ReceiptDetails_InfoDataTable()) { } }
    public partial class LMS_Receiver_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Receiver_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Receiver_InfoDataTable()) { } }
    public partial class LMS_Sign_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Sign_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Sign_InfoDataTable()) { } }
    public partial class LMS_SystemParame_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_SystemParame_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_SystemParame_InfoDataTable()) { } }
    public partial class LMS_TransExpenses_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_TransExpenses_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_TransExpenses_InfoDataTable()) { } }
    public partial class LMS_Transfer_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Transfer_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Transfer_InfoDataTable()) { } }
    public partial class LMS_TransferArrival_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_TransferArrival_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_TransferArrival_InfoDataTable()) { } }
    public partial class LMS_TransferDetails_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_TransferDetails_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_TransferDetails_InfoDataTable()) { } }
    public partial class LMS_TransLog_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_TransLog_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_TransLog_InfoDataTable()) { } }
    public partial class LMS_TStorage_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_TStorage_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_TStorage_InfoDataTable()) { } }
    public partial class LMS_UOilCardDetails_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_UOilCardDetails_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_UOilCardDetails_InfoDataTable()) { } }
    public partial class LMS_WareContract_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_WareContract_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_WareContract_InfoDataTable()) { } }
    public partial class LMS_Warehouse_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_Warehouse_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_Warehouse_InfoDataTable()) { } }
    public partial class LMS_WarePartition_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_WarePartition_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_WarePartition_InfoDataTable()) { } }
    public partial class LMS_WareShelf_InfoTableAdapter : LogisticsMSTableAdapter { public LMS_WareShelf_InfoTableAdapter() : base(new LogisticsMSDataSet.LMS_WareShelf_InfoDataTable()) { } }
}

#pragma warning restore 1591

/*
 * Reads and writes car, car dispatch, common cargo and company rows through MyDBOperation: it
 * loads rows into a DataTable, changes them, and turns them into INSERT or UPDATE text with
 * ConvertToSQLInsert or ConvertToSQLUpDate. Most write methods return null on success and a
 * message or code string otherwise, so callers test for null. The SetCarStatus overloads only
 * build UPDATE text. The three-argument SetTransCarStatus executes that text directly, and
 * CreateCarUseInfo runs it in one ExecuteSqlList batch with its log insert. Several lookup methods
 * join car rows to network, carrier and status tables in a temporary DataSet and swap ID columns
 * for names through ReplaceTableColumn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LorvaBex.Code.vData;
using LMS.Frame.TableFrame;
using LMS.Frame;
using LMS.Frame.SystemFrame;
using System.Data.SqlClient;


namespace LMS.Data.Operation
{
    public partial class ClinetDBOperation:IDisposable
    {
        #region 汽车信息
        /// <summary>
        /// Inserts a new car unless one with the same license number already exists in the same
        /// network. Returns null on success, a message when a match is found, and another message
        /// when the insert affects no rows.
        /// </summary>
        public string CreateCarInfo(string LicenseNumber, string CarSzie, string FrameNo, string EngineNo, string OperatingNo, 
            string CarType, int CarrierID, string LocationNo, double TotalLoad, double StandrdLoad, double RealLoad, double MaxCube, 
            DateTime BuyTime, double BuyPrice, int StatusID, int NetWorkID)
        {
            // Single quotes in the license number are doubled so that a value such as AB'1 stays
            // one SQL literal. A null number is searched as an empty string.
            string Sql = string.Format("Select * from LMS_Cars_Info where LicenseNumber='{0}' AND NetWorkID={1}", (LicenseNumber ?? "").Replace("'", "''"), NetWorkID);
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Cars_Info";
            // No match means the car is new. The empty result table also supplies the column
            // schema for the new row.
            if (Data.Rows.Count == 0)
            {
                DataRow Row = Data.NewRow();
                Row["LicenseNumber"] = LicenseNumber;
                Row["CarSize"] = CarSzie;
                Row["FrameNo"] = FrameNo;
                Row["EngineNo"] = EngineNo;
                Row["OperatingNo"] = OperatingNo;
                Row["CarType"] = CarType;
                Row["CarrierID"] = CarrierID;
                Row["LocationNo"] = LocationNo;
                Row["TotalLoad"] = TotalLoad;
                Row["StandrdLoad"] = StandrdLoad;
                Row["RealLoad"] = RealLoad;
                Row["MaxCube"] = MaxCube;
                Row["BuyTime"] = BuyTime;
                Row["BuyPrice"] = BuyPrice;
                Row["StatusID"] = StatusID;
                Row["NetWorkID"] = NetWorkID;
                // A new car starts in its home network, so the current network column gets the
                // same value.
                Row["NowNetWorkID"] = NetWorkID;
                Row["CreateTime"] = DateTime.Now;
                Row["EditTime"] = DateTime.Now;
                // The row is never added to Data; it only serves as the source for the INSERT
                // text.
                Sql = LorvaBex.Code.ConvertTo.ConvertToSQLInsert(Row, true);
                // The result of ExecuteSql is read as an affected-row count, so zero or less is
                // reported as a failed insert.
                if (MyDBOperation.ExecuteSql(Sql) > 0)
                {
                    return null;
                }
                else
                {
                    return "创建车辆信息错误!";
                }
            }
            else
            {
                return "车辆信息已存在";
            }
        }

        /// <summary>
        /// Overwrites an existing car's fields by ID. The stored license number, status and
        /// creation time are written back unchanged, so an edit never alters them, and status
        /// changes go through the SetCarStatus overloads. Returns null on success, a code string
        /// when the update affects no rows, and a message when the ID does not match exactly one
        /// row.
        /// </summary>
        public string EditCarInfo(int CarID,string LicenseNumber, string CarSzie, string FrameNo, string EngineNo, string OperatingNo,
           string CarType, int CarrierID, string LocationNo, double TotalLoad, double StandrdLoad, double RealLoad, double MaxCube,
           DateTime BuyTime, double BuyPrice, int StatusID, int NetWorkID)
        {
            string Sql = string.Format("Select * from LMS_Cars_Info where ID={0}", CarID);
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Cars_Info";
            // Exactly one row is required; zero rows give the not-found message.
            if (Data.Rows.Count == 1)
            {
                DataRow Row = Data.Rows[0];
                Row["LicenseNumber"] = Row["LicenseNumber"];
                Row["CarSize"] = CarSzie;
                Row["FrameNo"] = FrameNo;
                Row["EngineNo"] = EngineNo;
                Row["OperatingNo"] = OperatingNo;
                Row["CarType"] = CarType;
                Row["CarrierID"] = CarrierID;
                Row["LocationNo"] = LocationNo;
                Row["TotalLoad"] = TotalLoad;
                Row["StandrdLoad"] = StandrdLoad;
                Row["RealLoad"] = RealLoad;
                Row["MaxCube"] = MaxCube;
                Row["BuyTime"] = BuyTime;
                Row["BuyPrice"] = BuyPrice;
                Row["StatusID"] = Row["StatusID"];
                Row["NetWorkID"] = NetWorkID;
                // Setting both network columns to the given value also moves the car's current
                // network back to that value.
                Row["NowNetWorkID"] = NetWorkID;
                Row["CreateTime"] = Row["CreateTime"];
                Row["EditTime"] = DateTime.Now;
                // The WHERE clause is built from CarID, so the update targets the same row that
                // was loaded above.
                Sql = LorvaBex.Code.ConvertTo.ConvertToSQLUpDate(Row, " where ID=" + CarID, true);
                if (MyDBOperation.ExecuteSql(Sql) > 0)
                {
                    return null;
                }
                else
                {
                    return "0X4000001";
                }
            }
            else
            {
                return "车辆信息不存在";
            }
        }

        /// <summary>
        /// Uses the same lookup and insert as CreateCarInfo but returns a number. That number is
        /// the ID column of an existing match, the positive scalar result of the insert, or -1 when
        /// that result is zero or below.
        /// </summary>
        public int CreateCarNoInfo(string LicenseNumber, string CarSzie, string FrameNo, string EngineNo, string OperatingNo,
            string CarType, int CarrierID, string LocationNo, double TotalLoad, double StandrdLoad, double RealLoad, double MaxCube,
            DateTime BuyTime, double BuyPrice, int StatusID, int NetWorkID)
        {
            string Sql = string.Format("Select * from LMS_Cars_Info where LicenseNumber='{0}' AND NetWorkID={1}", (LicenseNumber ?? "").Replace("'", "''"), NetWorkID);
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Cars_Info";
            if (Data.Rows.Count == 0)
            {
                DataRow Row = Data.NewRow();
                Row["LicenseNumber"] = LicenseNumber;
                Row["CarSize"] = CarSzie;
                Row["FrameNo"] = FrameNo;
                Row["EngineNo"] = EngineNo;
                Row["OperatingNo"] = OperatingNo;
                Row["CarType"] = CarType;
                Row["CarrierID"] = CarrierID;
                Row["LocationNo"] = LocationNo;
                Row["TotalLoad"] = TotalLoad;
                Row["StandrdLoad"] = StandrdLoad;
                Row["RealLoad"] = RealLoad;
                Row["MaxCube"] = MaxCube;
                Row["BuyTime"] = BuyTime;
                Row["BuyPrice"] = BuyPrice;
                Row["StatusID"] = StatusID;
                Row["NetWorkID"] = NetWorkID;
                Row["NowNetWorkID"] = NetWorkID;
                Row["CreateTime"] = DateTime.Now;
                Row["EditTime"] = DateTime.Now;
                Sql = LorvaBex.Code.ConvertTo.ConvertToSQLInsert(Row, true);
                // The insert text runs through ExecuteScalar instead of ExecuteSql, and its result
                // decides success instead of an affected-row count.
                var iReturn = MyDBOperation.ExecuteScalar(Sql);
                if (iReturn > 0)
                {
                    return iReturn;
                }
                else
                {
                    return -1;
                }          
            }
            else
            {
                // When several rows match, the first row's ID is returned.
                return (int)Data.Rows[0]["ID"];
            }
        }

        /// <summary>
        /// Returns every car row with no filter; GetCarUseTable uses it as the car side of its
        /// relation.
        /// </summary>
        public DataTable GetCarTable()
        {
            string Sql = string.Format("Select * from LMS_Cars_Info ");
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Cars_Info";
            return Data;
        }
        /// <summary>
        /// Returns the car with this ID, in a table that is empty when no row matches.
        /// </summary>
        public DataTable GetCarIDTable(int ID)
        {
            string Sql = string.Format("Select * from LMS_Cars_Info where ID={0}", ID);
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Cars_Info";
            return Data;
        }

        /// <summary>
        /// Returns cars in the given status that either belong to the network or are currently in
        /// it. Both the {0} and {1} slots receive NetWorkID, and {2} receives the numeric value of
        /// the status enum.
        /// </summary>
        public DataTable GetCarTable(int NetWorkID, CarStatus vStatus)
        {
            string Sql = string.Format("Select * from LMS_Cars_Info where StatusID={2} AND (NetWorkID={0} OR NowNetWorkID={1})", NetWorkID, NetWorkID,(int)vStatus);
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Cars_Info";
            return Data;
        }
        public DataTable GetCarTable(int NetWorkID, DateTime STime, DateTime ETime)
        {
            // The end of the date window is widened by one day. A range from the 10th to the
            // 12th becomes BuyTime >= the 10th and < the 13th. Only cars with CarrierID 0 are
            // included.
            string Sql = string.Format("Select * from LMS_Cars_Info where (NetWorkID={0} OR NowNetWorkID={0}) AND CarrierID=0 AND BuyTime>='{1}' AND BuyTime<'{2}'", NetWorkID, STime.ToString("yyyy-MM-dd"), ETime.AddDays(1).ToString("yyyy-MM-dd"));
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Cars_Info";
            // A temporary DataSet holds the car rows together with the network, carrier and status
            // tables, so relations can be drawn between them by table name.
            DataSet dsData = new DataSet();
            dsData.Tables.Add(Data);
            dsData.Tables.Add(this.GetNetWorkTable());
            dsData.Tables.Add(this.GetCarrierTable());
            // The status table is copied because a DataTable can belong to only one DataSet at a
            // time, and this set is disposed at the end.
            dsData.Tables.Add(ClinetDBTable.CarStatusTable.Copy());

            // The relation is added with constraint creation off (the false argument), so repeated
            // or unmatched ID values in the car column do not make Add throw.
            DataRelation DataRelation = dsData.Relations.Add("NetWorkReation", dsData.Tables["LMS_Cars_Info"].Columns["NetWorkID"], dsData.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            // ReplaceTableColumn yields a new table in which NetWorkID is replaced using the
            // related NetWorkName. Its name is reset so that later lookups by LMS_Cars_Info find
            // it.
            Data = DataTableOperation.ReplaceTableColumn(DataRelation, "NetWorkID", "NetWorkName");
            Data.TableName = "LMS_Cars_Info";
            // Relations must be cleared before the car table is removed, because a DataSet refuses
            // to remove a table that takes part in a relation. The replacement table is then added
            // under the same name.
            dsData.Relations.Clear();
            dsData.Tables.Remove("LMS_Cars_Info");
            dsData.Tables.Add(Data);
            // The relation name can be reused because Clear removed the previous relation. This
            // pass swaps the current network column in the same way.
            DataRelation = dsData.Relations.Add("NetWorkReation", dsData.Tables["LMS_Cars_Info"].Columns["NowNetWorkID"], dsData.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Data = DataTableOperation.ReplaceTableColumn(DataRelation, "NowNetWorkID", "NetWorkName");
            Data.TableName = "LMS_Cars_Info";
            dsData.Relations.Clear();
            dsData.Tables.Remove("LMS_Cars_Info");
            dsData.Tables.Add(Data);
            // Carrier IDs are mapped against LMS_Carrier_Info. Because the query keeps only rows
            // with CarrierID 0, every car here looks up the same carrier ID.
            DataRelation = dsData.Relations.Add("NetWorkReation", dsData.Tables["LMS_Cars_Info"].Columns["CarrierID"], dsData.Tables["LMS_Carrier_Info"].Columns["ID"], false);
            Data = DataTableOperation.ReplaceTableColumn(DataRelation, "CarrierID", "CarrierName");
            Data.TableName = "LMS_Cars_Info";
            dsData.Relations.Clear();
            dsData.Tables.Remove("LMS_Cars_Info");
            dsData.Tables.Add(Data);
            // Tables["StatusID"] finds the copied status table only if that table carries the name
            // StatusID.
            DataRelation = dsData.Relations.Add("NetWorkReation", dsData.Tables["LMS_Cars_Info"].Columns["StatusID"], dsData.Tables["StatusID"].Columns["ID"], false);
            Data = DataTableOperation.ReplaceTableColumn(DataRelation, "StatusID", "StatusID");
            // The DataSet is disposed after the last pass; the table returned by that pass was
            // never added to it.
            dsData.Dispose();
            return Data;

        }

        /// <summary>
        /// Runs the same name-replacement chain as the date-range GetCarTable, but filters by
        /// status and by CarrierID 0. It also requires both the home and the current network to
        /// equal NetWorkID, so a car away from home is left out.
        /// </summary>
        public DataTable GetCarTypeTable(int NetWorkID, CarStatus vType)
        {
            string Sql = string.Format("Select * from LMS_Cars_Info where NetWorkID={0} AND NowNetWorkID={1} AND StatusID={2} AND CarrierID=0", NetWorkID, NetWorkID, (int)vType);
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Cars_Info";

            DataSet dsData = new DataSet();
            dsData.Tables.Add(Data);
            dsData.Tables.Add(this.GetNetWorkTable());
            dsData.Tables.Add(this.GetCarrierTable());
            dsData.Tables.Add(ClinetDBTable.CarStatusTable.Copy());

            DataRelation DataRelation = dsData.Relations.Add("NetWorkReation", dsData.Tables["LMS_Cars_Info"].Columns["NetWorkID"], dsData.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Data = DataTableOperation.ReplaceTableColumn(DataRelation, "NetWorkID", "NetWorkName");
            Data.TableName = "LMS_Cars_Info";
            dsData.Relations.Clear();
            dsData.Tables.Remove("LMS_Cars_Info");
            dsData.Tables.Add(Data);
            DataRelation = dsData.Relations.Add("NetWorkReation", dsData.Tables["LMS_Cars_Info"].Columns["NowNetWorkID"], dsData.Tables["LMS_NetWork_Info"].Columns["ID"], false);
            Data = DataTableOperation.ReplaceTableColumn(DataRelation, "NowNetWorkID", "NetWorkName");
            Data.TableName = "LMS_Cars_Info";
            dsData.Relations.Clear();
            dsData.Tables.Remove("LMS_Cars_Info");
            dsData.Tables.Add(Data);
            DataRelation = dsData.Relations.Add("NetWorkReation", dsData.Tables["LMS_Cars_Info"].Columns["CarrierID"], dsData.Tables["LMS_Carrier_Info"].Columns["ID"], false);
            Data = DataTableOperation.ReplaceTableColumn(DataRelation, "CarrierID", "CarrierName");
            Data.TableName = "LMS_Cars_Info";
            dsData.Relations.Clear();
            dsData.Tables.Remove("LMS_Cars_Info");
            dsData.Tables.Add(Data);
            DataRelation = dsData.Relations.Add("NetWorkReation", dsData.Tables["LMS_Cars_Info"].Columns["StatusID"], dsData.Tables["StatusID"].Columns["ID"], false);
            Data = DataTableOperation.ReplaceTableColumn(DataRelation, "StatusID", "StatusID");
            dsData.Dispose();
            return Data;
        }

        /// <summary>
        /// Filters by the numeric value of the CarType enum, with no network filter.
        /// </summary>
        public DataTable GetCarTypeTable(CarType vType)
        {
            string Sql = string.Format("Select * from LMS_Cars_Info where CarType={0}",  (int)vType);
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Cars_Info";
            return Data;
        }

        /// <summary>
        /// Returns true when a car with this ID currently has the given status. It also returns
        /// false when the ID does not exist.
        /// </summary>
        public bool CheckCarStatus(int ID, CarStatus vStatus)
        {
            string Sql = string.Format("Select * from LMS_Cars_Info where ID={0} AND StatusID={1}", ID, (int)vStatus);
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Cars_Info";
            if (Data.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Builds, but does not run, the UPDATE text that sets this car's status. Returns null
        /// instead of SQL when the ID does not match exactly one row.
        /// </summary>
        public string SetCarStatus(int ID, CarStatus vStatus)
        {
            string Sql = string.Format("Select * from LMS_Cars_Info where ID={0}", ID);
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Cars_Info";
            if (Data.Rows.Count == 1)
            {
                DataRow Row = Data.Rows[0];
                Row["StatusID"] = (int)vStatus;
                return LorvaBex.Code.ConvertTo.ConvertToSQLUpDate(Row, " where ID=" + ID, true);
            }
            return null;
        }
        /// <summary>
        /// Finds a transport row's car through GetTransTable and returns the status UPDATE text for
        /// it. Returns null when the transport ID does not give exactly one row.
        /// </summary>
        private string SetTransCarStatus(int TransID, CarStatus vStatus)
        {
            DataTable Data = this.GetTransTable(TransID);
            if (Data.Rows.Count == 1)
            {
                int CarID = (int)Data.Rows[0]["CarID"];
                return SetCarStatus(CarID, vStatus);
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// Works like the private SetTransCarStatus, but the returned UPDATE text also sets the
        /// car's current network. Nothing is executed here.
        /// </summary>
        public string GetSetTransCarStatus(int TransID,int NowNetWorkID,CarStatus vStatus)
        {
            DataTable Data = this.GetTransTable(TransID);
            if (Data.Rows.Count == 1)
            {
                int CarID = (int)Data.Rows[0]["CarID"];
                return SetCarStatus(CarID,NowNetWorkID ,vStatus);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Looks up the transport's car and runs the status and current-network update at once.
        /// Returns null on success and a code string when nothing is updated. It also returns null
        /// when the transport ID does not match exactly one row.
        /// </summary>
        public string SetTransCarStatus(int TransID, int NowNetWorkID, CarStatus vStatus)
        {
            DataTable Data = this.GetTransTable(TransID);
            if (Data.Rows.Count == 1)
            {
                int CarID = (int)Data.Rows[0]["CarID"];
                if (MyDBOperation.ExecuteSql(SetCarStatus(CarID, NowNetWorkID, vStatus)) > 0)
                {
                    return null;
                }
                else
                {
                    return "0X4000003";
                }
            }
            return null;
        }
        /// <summary>
        /// Builds UPDATE text that sets both the status and the current network, so moving a car
        /// and changing its state become one statement. Returns null when the ID does not match
        /// exactly one row.
        /// </summary>
        public string SetCarStatus(int ID, int NowNetWorkID, CarStatus vStatus)
        {
            string Sql = string.Format("Select * from LMS_Cars_Info where ID={0}", ID);
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Cars_Info";
            if (Data.Rows.Count == 1)
            {
                DataRow Row = Data.Rows[0];
                Row["StatusID"] = (int)vStatus;
                Row["NowNetWorkID"] = NowNetWorkID;
                return LorvaBex.Code.ConvertTo.ConvertToSQLUpDate(Row, " where ID=" + ID, true);
            }
            return null;
        }
        #endregion
        #region 派车单管理

        /// <summary>
        /// Records a dispatch of a car and marks the car as in use. LicenseNumberID is the car's ID
        /// in LMS_Cars_Info and must have the Standby status. Returns null on success, a code
        /// string when the batch fails, and a message when the car is not on standby.
        /// </summary>
        public string CreateCarUseInfo(int LicenseNumberID, string DriveName, string DriverPhone, string DrivePID,
            DateTime UseTime, DateTime BackTime, string StartAddr, string DestAddr, decimal StartMiles, string Remark,int NetWorkID,int IsAudit,int AuditID)
        {
            // The 1=2 condition returns no rows, only the column schema that NewRow needs.
            string Sql = string.Format("Select * from LMS_CarUseLog_Info where 1=2");
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_CarUseLog_Info";
            if (CheckCarStatus(LicenseNumberID, CarStatus.Standby))
            {
                DataRow Row = Data.NewRow();
                Row["LicenseNumberID"] = LicenseNumberID;
                Row["DriveName"] = DriveName;
                Row["DriverPhone"] = DriverPhone;
                Row["DrivePID"] = DrivePID;
                Row["UseTime"] = UseTime;
                // A back time in 1988 or earlier, such as the default DateTime of year 1, is
                // replaced by the current time.
                Row["BackTime"] = BackTime.Year > 1988 ? BackTime : DateTime.Now;
                Row["StartAddr"] = StartAddr;
                Row["DestAddr"] = DestAddr;
                Row["StartMiles"] = StartMiles;
                // Ending and total mileage start at zero, since only the starting mileage is given
                // when the dispatch is made.
                Row["EndMiles"] = 0;
                Row["TotalMiles"] = 0;
                Row["Remark"] = Remark;
                Row["NetWorkID"] = NetWorkID;
                Row["IsAudit"] = IsAudit;
                Row["AuditID"] = AuditID;
                Row["CreateTime"] = DateTime.Now;
                Row["EditTime"] = DateTime.Now;
                List<string> SqlList = new List<string>();
                SqlList.Add(LorvaBex.Code.ConvertTo.ConvertToSQLInsert(Row, true));
                // The status change is only built here, not executed, so it runs in the same
                // ExecuteSqlList call as the log insert.
                SqlList.Add(this.SetCarStatus(LicenseNumberID,CarStatus.Use));
                // ExecuteSqlList signals success with null, so any other return is reported as
                // failure.
                if (MyDBOperation.ExecuteSqlList(SqlList.ToArray()) == null)
                {
                    return null;
                }
                else
                {
                    return "0X4000001";
                }
            }
            else
            {
                return "当前车辆不可用";
            }

        }

        /// <summary>
        /// Returns the dispatch log of one network, with each row's license number and car size
        /// taken from the car table.
        /// </summary>
        public DataTable GetCarUseTable(int NetWorkID)
        {
            string Sql = string.Format("Select * from LMS_CarUseLog_Info where NetWorkID={0}", NetWorkID);
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_CarUseLog_Info";
            DataSet dsData = new DataSet();
            dsData.Tables.Add(Data);
            dsData.Tables.Add(this.GetCarTable());
            // The log's LicenseNumberID is matched to the car ID. Constraints are off, so the
            // relation can be built even when log rows repeat an ID.
            DataRelation Relation = dsData.Relations.Add("CarRelation", dsData.Tables["LMS_CarUseLog_Info"].Columns["LicenseNumberID"], dsData.Tables["LMS_Cars_Info"].Columns["ID"], false);
            Data = DataTableOperation.GetRelationTable(Relation, new string[] { "LicenseNumber", "CarSize" });
            // Each SetOrdinal(1) pushes the column already at position 1 to the right. After both
            // calls the order starts with the first log column, then LicenseNumber, then CarSize.
            Data.Columns["CarSize"].SetOrdinal(1);
            Data.Columns["LicenseNumber"].SetOrdinal(1);
            return Data;

        }

        #endregion
        #region 常用货物设置
        /// <summary>
        /// Adds a common cargo entry for a customer and receiver pair unless an entry with the same
        /// cargo name and specification exists. The network comes from OperationFrame.NetWorkID,
        /// not from a parameter. Returns null on success or a message string.
        /// </summary>
        public string CreateCommonCargoInfo(int CustomerID, int ReceiverID, string CargoName, string CargoNo, string Specifi, string Packing,
            double CargoWeight, string CargoType, int CargoLevel, string CargoUnit, double CargoCube, string ChargeType, string Remark)
        {
            // Name and specification have their single quotes doubled, and nulls turned into empty
            // strings, before they are placed in quotes.
            string Sql = string.Format("Select * from LMS_CommonCargo_Info where CustomerID={0} AND ReceiverID={1} AND CargoName='{2}' AND Specifi='{3}'", CustomerID, ReceiverID, (CargoName ?? "").Replace("'", "''"), (Specifi ?? "").Replace("'", "''"));
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_CommonCargo_Info";
            if (Data.Rows.Count == 0)
            {
                DataRow Row = Data.NewRow();
                Row["CustomerID"] = CustomerID;
                Row["ReceiverID"] = ReceiverID;
                Row["CargoName"] = CargoName;
                Row["CargoNo"] = CargoNo;
                Row["Specifi"] = Specifi;
                Row["Packing"] = Packing;
                Row["CargoWeight"] = CargoWeight;
                Row["CargoType"] = CargoType;
                Row["CargoLevel"] = CargoLevel;
                Row["CargoUnit"] = CargoUnit;
                Row["CargoCube"] = CargoCube;
                Row["ChargeType"] = ChargeType;
                Row["Remark"] = Remark;
                Row["NetWorkID"] = OperationFrame.NetWorkID;
                Sql = LorvaBex.Code.ConvertTo.ConvertToSQLInsert(Row, true);
                if (MyDBOperation.ExecuteSql(Sql) > 0)
                {
                    return null;
                }
                else
                {
                    return "添加常用货物失败!";
                }

            }
            else
            {
                return "当前货物信息已存在!";
            }
        }
        /// <summary>
        /// Overwrites every field of the cargo entry with this ID, including its network, which is
        /// reset to OperationFrame.NetWorkID. Returns null on success, or a message string when the
        /// update affects no rows or the ID does not match exactly one row.
        /// </summary>
        public string EditCommonCargoInfo(int ID, int CustomerID, int ReceiverID, string CargoName, string CargoNo, string Specifi, string Packing,
            double CargoWeight, string CargoType, int CargoLevel, string CargoUnit, double CargoCube, string ChargeType, string Remark)
        {
            string Sql = string.Format("Select * from LMS_CommonCargo_Info where ID={0}", ID);
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_CommonCargo_Info";
            if (Data.Rows.Count == 1)
            {
                DataRow Row = Data.Rows[0];
                Row["CustomerID"] = CustomerID;
                Row["ReceiverID"] = ReceiverID;
                Row["CargoName"] = CargoName;
                Row["CargoNo"] = CargoNo;
                Row["Specifi"] = Specifi;
                Row["Packing"] = Packing;
                Row["CargoWeight"] = CargoWeight;
                Row["CargoType"] = CargoType;
                Row["CargoLevel"] = CargoLevel;
                Row["CargoUnit"] = CargoUnit;
                Row["CargoCube"] = CargoCube;
                Row["ChargeType"] = ChargeType;
                Row["Remark"] = Remark;
                Row["NetWorkID"] = OperationFrame.NetWorkID;
                Sql = LorvaBex.Code.ConvertTo.ConvertToSQLUpDate(Row, " where ID=" + ID, true);
                if (MyDBOperation.ExecuteSql(Sql) > 0)
                {
                    return null;
                }
                else
                {
                    return "修改常用货物失败!";
                }

            }
            else
            {
                return "当前货物信息不存在!";
            }
        }
        /// <summary>
        /// Deletes by ID using the DeleteValue format, filled with table name, column and value.
        /// Returns null on success and a message when no row is removed.
        /// </summary>
        public string DeleteCommonCargo(int ID)
        {
            string Sql = string.Format(DeleteValue, "LMS_CommonCargo_Info", "ID", ID);
            if (MyDBOperation.ExecuteSql(Sql) > 0)
            {
                return null;
            }
            else
            {
                return "常货物信息不存在!";
            }
        }
        public string DeleteCommonCargo(int CustomerID, int ReceiverID)
        {
            string Sql = string.Format(DeleteValue, "LMS_CommonCargo_Info", "CustomerID", CustomerID);
            // The AND clause is appended to the formatted DeleteValue text, so that text has to
            // end in a condition the clause can extend. Only rows matching both customer and
            // receiver are then deleted.
            Sql += string.Format(" AND {0}={1}", "ReceiverID", ReceiverID);
            if (MyDBOperation.ExecuteSql(Sql) > 0)
            {
                return null;
            }
            else
            {
                return "常货物信息不存在!";
            }
        }
        /// <summary>
        /// Lists the common cargo rows of one network.
        /// </summary>
        public DataTable GetCommonCargoTable(int NetWorkID)
        {
            string Sql = string.Format("Select * from LMS_CommonCargo_Info where NetWorkID={0}", NetWorkID);
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_CommonCargo_Info";
            return Data;
        }
        /// <summary>
        /// Returns the entry with this ID, or an empty table when none matches.
        /// </summary>
        public DataTable GetCommonCargoInfo(int ID)
        {
            string Sql = string.Format("Select * from LMS_CommonCargo_Info where ID={0}", ID);
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_CommonCargo_Info";
            return Data;
        }
        /// <summary>
        /// The 1=2 condition yields an empty table with the cargo columns, for callers that fill in
        /// new rows.
        /// </summary>
        public DataTable GetCommonCargoTableClone()
        {
            string Sql = string.Format("Select * from LMS_CommonCargo_Info where 1=2");
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_CommonCargo_Info";
            return Data;
        }
        #endregion
        #region 公司信息
        /// <summary>
        /// Creates the company row only while LMS_Company_Info is empty, so at most one row is
        /// created this way. Fixed defaults are written for the customer, payment, numbering
        /// template and edit level columns. The logo goes in as an image parameter. Returns null on
        /// success or a message string.
        /// </summary>
        public string CreateCompanyInfo(string _CompanyName, string _CompanyEmail, string _CompanyMobile, string _CompanyAddress, string _CompanyWEB,
            string _CompanyScale, string _CompanyFox, int _SuperCompanyID,byte[] LogoImage)
        {
            string Sql = "Select * from LMS_Company_Info";
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Company_Info";
            if (Data.Rows.Count > 0)
            {
                return "公司信息已存在";
            }
            DataRow Row = Data.NewRow();
            Row["CompanyName"] = _CompanyName;
            Row["CompanyEmail"] = _CompanyEmail;
            Row["CompanyMobile"] = _CompanyMobile;
            Row["CompanyAddress"] = _CompanyAddress;
            Row["CompanyWEB"] = _CompanyWEB;
            Row["CompanyScale"] = _CompanyScale;
            Row["CompanyFox"] = _CompanyFox;
            Row["SuperCompanyID"] = _SuperCompanyID;
            Row["OpenCustomer"] = 0;
            Row["PaymentMode"] = 1;
            // All five numbering columns start with the same template text.
            Row["ConfigOrderNO"]="{网点名称}{网点编号}/{系统日期}/5";
            Row["ConfigTransNO"]="{网点名称}{网点编号}/{系统日期}/5";
            Row["ConfigPaymentNo"]="{网点名称}{网点编号}/{系统日期}/5";
            Row["ConfigPayingNo"]="{网点名称}{网点编号}/{系统日期}/5";
            Row["ConfigDailyNo"]="{网点名称}{网点编号}/{系统日期}/5";
            Row["EditNoLevel"] = 1;
            // The extra CompanyLogo argument goes with the @CompanyLogo parameter built below.
            // That parameter carries the logo bytes as SqlDbType.Image instead of inline text.
            Sql = LorvaBex.Code.ConvertTo.ConvertToSQLInsert(Row, true, "CompanyLogo");
            List<SerSqlParameter> ParameterList = new List<SerSqlParameter>();
            SqlParameter Parameter = new SqlParameter("@CompanyLogo", SqlDbType.Image);
            Parameter.Value = LogoImage;
            ParameterList.Add(new SerSqlParameter(Parameter));
            if (MyDBOperation.ExecuteParamerterSql(Sql, ParameterList.ToArray()) > 0)
            {
                return null;
            }
            else
            {
                return "添加公司信息不成功";
            }
        }

        /// <summary>
        /// Replaces the four numbering templates of one company with a direct UPDATE; ConfigDailyNo
        /// is not part of it. Returns null on success, a code string when no row is updated, and a
        /// message when the ID does not match exactly one row.
        /// </summary>
        public string SetCompayOrderNo(int CompayID,string OrderNo,
            string TransNo,
            string PaymentNo,
            string PayingNo)
        {
            string Sql = string.Format("Select * from LMS_Company_Info where ID={0}", CompayID);
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Company_Info";
            if (Data.Rows.Count == 1)
            {
                DataRow Row = Data.Rows[0];
                // Each template has its quotes doubled, and a null turned into an empty string,
                // before it is quoted.
                Sql = string.Format("UPDATE LMS_Company_Info SET ConfigOrderNO='{0}',ConfigTransNO='{1}',ConfigPaymentNo='{2}',ConfigPayingNo='{3}' where ID={4}", (OrderNo ?? "").Replace("'", "''"), (TransNo ?? "").Replace("'", "''"), (PaymentNo ?? "").Replace("'", "''"), (PayingNo ?? "").Replace("'", "''"),CompayID);
                if (MyDBOperation.ExecuteSql(Sql) > 0)
                {
                    return null;
                }
                else
                {
                    return "0X0000008";
                }
            }
            else
            {
                return "公司信息不存在!";
            }
        }

        /// <summary>
        /// Updates one company's details and logo. OpenCustomer and PaymentMode are set back to 0
        /// and 1 on each edit, while the numbering templates keep their stored values. Exceptions
        /// during the update are caught and their message returned; otherwise null means success.
        /// </summary>
        public string EditCompanyInfo(int _ID,string _CompanyName, string _CompanyEmail, string _CompanyMobile, string _CompanyAddress, string _CompanyWEB,
            string _CompanyScale, string _CompanyFox, int _SuperCompanyID, byte[] LogoImage)
        {
            string Sql = "Select * from LMS_Company_Info where ID="+_ID;
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Company_Info";
            if (Data.Rows.Count == 1)
            {
                DataRow Row =Data.Rows[0];
                // BeginEdit and EndEdit group the field changes into one edit of the row.
                Row.BeginEdit();
                Row["CompanyName"] = _CompanyName;
                Row["CompanyEmail"] = _CompanyEmail;
                Row["CompanyMobile"] = _CompanyMobile;
                Row["CompanyAddress"] = _CompanyAddress;
                Row["CompanyWEB"] = _CompanyWEB;
                Row["CompanyScale"] = _CompanyScale;
                Row["CompanyFox"] = _CompanyFox;
                Row["SuperCompanyID"] = _SuperCompanyID;
                Row["OpenCustomer"] = 0;
                Row["PaymentMode"] = 1;
                Row.EndEdit();
                // A null logo becomes an empty byte array, so the image parameter always has a
                // value.
                if (LogoImage == null)
                {
                    LogoImage = new byte[0];
                }
                try
                {
                    List<SerSqlParameter> ParameterList = new List<SerSqlParameter>();
                    SqlParameter Parameter = new SqlParameter("@CompanyLogo", SqlDbType.Image);
                    Parameter.Value = LogoImage;
                    ParameterList.Add(new SerSqlParameter(Parameter));
                    Sql = LorvaBex.Code.ConvertTo.ConvertToSQLUpDate(Row, " where ID=" + _ID, true, "CompanyLogo");
                    if (MyDBOperation.ExecuteParamerterSql(Sql, ParameterList.ToArray()) > 0)
                    {
                        return null;
                    }
                    else
                    {
                        return "更新公司信息失败";
                    }
                }
                catch (Exception err)
                {
                    return err.Message;
                }
            }
            else
            {
                return "公司信息不存在!";
            }
        }
        /// <summary>
        /// Returns the company row whose SuperCompanyID is 0, or null when there is no such row or
        /// more than one.
        /// </summary>
        public DataRow GetSuperCompanyRow()
        {
            string Sql = "Select * from LMS_Company_Info where SuperCompanyID=0";
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Company_Info";
            if (Data.Rows.Count == 1)
            {
                return Data.Rows[0];
            }
            else
            {
                return null;
            }
            
        }
        /// <summary>
        /// Returns the first company row with this ID, or null when none matches.
        /// </summary>
        public DataRow GetCompanyInfo(int vID)
        {
            string Sql = "Select * from LMS_Company_Info where ID=" + vID;
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Company_Info";
            if (Data.Rows.Count > 0)
            {
                return Data.Rows[0];
            }
            else
            {
                return null;}
            }
        /// <summary>
        /// Works like GetCompanyInfo but returns the whole result table, which is empty when the ID
        /// is unknown.
        /// </summary>
        public DataTable GetCompayTable(int vID)
        {
            string Sql = "Select * from LMS_Company_Info where ID=" + vID;
            DataTable Data = MyDBOperation.FillToDataTable(Sql);
            Data.TableName = "LMS_Company_Info";
            return Data;
        }
        #endregion
    }
}

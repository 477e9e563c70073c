/*
 * Keeps a set of in-memory DataTables in one private DataSet and lets callers add, read, remove
 * and clear tables and add, edit or delete single rows. CreateNewRow, EditTableRow and
 * RemoveTableRow first take a full copy of the target table. If the change throws, they swap that
 * copy back in, so the table returns to its earlier content but moves to the end of the
 * collection. After a successful row change they raise SubmitDataRowEvent and return a status
 * message instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;



namespace LorvaBex.Data.Operation.DBOperation
{
    /// <summary>
    /// 内存级别的表操作
    /// </summary>
    public class BaseTables
    {
        /// <summary>
        /// Handlers get an object (null for adds, the condition column names for edits and deletes)
        /// plus the caller's row and action; the returned string is ignored by every caller here.
        /// </summary>
        public delegate string SubmitDataRowDelegate(object vTableName, DataRowChangeEventArgs RowAction);
        /// <summary>
        /// The only store: every table and row operation below reads or writes this DataSet.
        /// </summary>
        private DataSet dsBaseDB;
        /// <summary>
        /// Backing field for SubmitDataRowEvent; the row methods test it for null and invoke it
        /// directly.
        /// </summary>
        private SubmitDataRowDelegate SubmitDataRow;

        /// <summary>
        /// 提交数据时的事件
        /// </summary>
        public event SubmitDataRowDelegate SubmitDataRowEvent
        {
            add
            {
                // Lock-free add: combine with the current list and publish only if the field is
                // still what was read; if another thread changed it in between, CompareExchange
                // returns the newer value and the loop retries.
                SubmitDataRowDelegate vRef, vOld;
                do
                {
                    vRef = this.SubmitDataRow;
                    vOld = vRef;
                    vRef = (SubmitDataRowDelegate)Delegate.Combine(vRef, value);
                    vRef = System.Threading.Interlocked.CompareExchange(ref SubmitDataRow, vRef, vOld);

                } while (vRef != vOld);
            }
            remove
            {
                // Same compare-and-retry loop as add, so a concurrent add or remove is never lost.
                SubmitDataRowDelegate vRef, vOld;
                do
                {
                    vRef = this.SubmitDataRow;
                    vOld = vRef;
                    vRef = (SubmitDataRowDelegate)Delegate.Remove(vRef, value);
                    vRef = System.Threading.Interlocked.CompareExchange(ref SubmitDataRow, vRef, vOld);

                } while (vRef != vOld);
            }

        }

        /// <summary>
        /// 构造表
        /// </summary>
        public BaseTables()
        {
            dsBaseDB = new DataSet();
        }

        /// <summary>
        /// 通过数表的索引来返回一个表
        /// </summary>
        /// <param name="vIndex"></param>
        /// <returns>DataTable</returns>
        public DataTable this[int vIndex]
        {
            get
            {
                // An index outside 0..Count-1 yields null instead of an exception.
                if (vIndex >= 0 && vIndex < this.dsBaseDB.Tables.Count)
                {
                    return this.dsBaseDB.Tables[vIndex];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 通过表名来检索表
        /// </summary>
        /// <param name="vTableName"></param>
        /// <returns></returns>
        public DataTable this[string vTableName]
        {
            get
            {

                // Returns a detached copy, so edits to the result never reach the store; the name
                // must exist, because the collection gives null for an unknown name and Copy then
                // throws.
                return this.dsBaseDB.Tables[vTableName].Copy();
            }
        }

        /// <summary>
        /// 返回表的数量
        /// </summary>
        public int Count
        {
            get
            {
                return this.dsBaseDB.Tables.Count;
            }
        }


        #region 操作表的一些方法
        /// <summary>
        /// 往表集里添加一个表
        /// </summary>
        /// <param name="vTable"></param>
        public void Add(DataTable vTable)
        {
            // The table itself is stored, not a copy, so later changes the caller makes to it show
            // up here; a duplicate name throws.
            this.dsBaseDB.Tables.Add(vTable);
        }

        /// <summary>
        /// Stops at the first table that throws; tables added before it stay added.
        /// </summary>
        public void AddRang(DataTable[] vTable)
        {
            for (int i = 0; i < vTable.Length; i++)
            {
                this.dsBaseDB.Tables.Add(vTable[i]);
            }
        }
        /// <summary>
        /// 添加DataSet作为一张表（换句话说，向现在的DataSet后面添加DataSet内的数据）----这样就真正地隐藏了DataSet层
        /// </summary>
        /// <param name="vDataSet"></param>
        public void Add(DataSet vDataSet)
        {
            for (int i = 0; i < vDataSet.Tables.Count; i++)
            {
                // Copies each table so the source DataSet keeps its own tables and the stored ones
                // are independent of it.
                this.dsBaseDB.Tables.Add(vDataSet.Tables[i].Copy());
            }
        }

        /// <summary>
        /// 通过表名来从表集里删除表
        /// </summary>
        /// <param name="vTableName"></param>
        public void Remove(string vTableName)
        {
            // Throws if no table has this name.
            this.dsBaseDB.Tables.Remove(vTableName);

        }
        /// <summary>
        /// 通过索引来从表集里删除表
        /// </summary>
        /// <param name="vIndex"></param>
        public void RemoveAt(int vIndex)
        {
            this.dsBaseDB.Tables.RemoveAt(vIndex);
        }



        /// <summary>
        /// 清除表集里所有表的数据
        /// </summary>

        public void Clear()
        {
            // Removes every row from every table but keeps the tables and their columns.
            this.dsBaseDB.Clear();
        }

        /// <summary>
        /// 创建框架的内存数据集
        /// </summary>
        /// <returns></returns>
        public DataSet CopyToDataSetFramework()
        {
            // Clone copies the schema of all tables with no rows.
            return this.dsBaseDB.Clone();
        }

        /// <summary>
        /// 创建框架的内存数据表
        /// </summary>
        /// <param name="vName"></param>
        /// <returns></returns>
        public DataTable CopyToDataTableFramework(string vName)
        {
           // Schema-only copy of one table; its TableName is the same as the stored table's.
           return this.dsBaseDB.Tables[vName].Clone();
        }

        /// <summary>
        /// 检索表名
        /// </summary>
        /// <returns></returns>
        public string[] GetTablesName()
        {
            List<string> Tables = new List<string>();
            for (int i = 0; i < this.dsBaseDB.Tables.Count; i++)
            {
                Tables.Add(this.dsBaseDB.Tables[i].TableName);
            }
            return Tables.ToArray();
        }
        #endregion

        #region 数据的增删改
        /// <summary>
        /// 创建一个新行
        /// </summary>
        public string CreateNewRow(DataRow vRow ,string vTableName)
        {
            DataTable vTable;
            string vResult;
            // Snapshot for rollback; the name is set again so the restored table can still be
            // found by vTableName.
            vTable = (DataTable)this.dsBaseDB.Tables[vTableName].Copy();
            vTable.TableName = vTableName;

            try
            {
                 
                // ImportRow copies the values and row state of vRow, so vRow may belong to any
                // table with matching columns.
                this.dsBaseDB.Tables[vTableName].ImportRow(vRow);
                
                if (this.SubmitDataRow != null)        //通知表已进行修改
                {
                    // The event gets the caller's vRow, not the imported copy.
                    this.SubmitDataRow(null, new DataRowChangeEventArgs(vRow, DataRowAction.Add));
                }
                vResult = "添加数据成功!";
            }
            catch (System.Exception vEX)
            {
                
                // Rollback: the live table is replaced by the snapshot, which is added at the end
                // and changes table indexes. For example, a table at index 0 of three moves to
                // index 2.
                this.dsBaseDB.Tables.Remove(vTableName);
                this.dsBaseDB.Tables.Add(vTable);
                vResult = "添加数据出错:" + vEX.Message;
            }
            return vResult;
        }

        /// <summary>
        /// 修改指定范围的数据行的内容,如果只指定一个条件,则修改一行,否则就修改指定的多行
        /// </summary>
        /// <param name="vRow">用来修改的画有修改行的画面数据行</param>
        /// <param name="vTableName">表名</param>
        /// <param name="Condition">条件<param>
        public string EditTableRow(DataRow vRow, string vTableName,params string[] Condition)
        {
            DataTable vTable;
            bool vSign;
            int vRowCold;
            DataRow vCopyRow;
            string vResult;
            vTable = (DataTable)this.dsBaseDB.Tables[vTableName].Copy();
            vTable.TableName = vTableName;
            
            try
            {
                // Scans rows in order and stops at the first match; only that one row is changed,
                // whatever the number of conditions.
                for (int Hr = 0; Hr < this.dsBaseDB.Tables[vTableName].Rows.Count; Hr++)     //查找表中符合条件的行
                {
                    vSign = false;
                    // Deleted rows are skipped because reading their current values throws.
                    if (this.dsBaseDB.Tables[vTableName].Rows[Hr].RowState == DataRowState.Deleted)
                        continue;
                    // A row matches only if every named column equals the same column of vRow;
                    // with no conditions vSign stays false, so nothing matches and the not-found
                    // message is returned.
                    for (vRowCold = 0; vRowCold < Condition.Length; vRowCold++)
                    {
                        // Values are compared as strings, so int 5 and "5" match, and DBNull
                        // matches an empty string.
                        if (!string.Equals(this.dsBaseDB.Tables[vTableName].Rows[Hr][Condition[vRowCold]].ToString(),vRow[Condition[vRowCold]].ToString()))
                        {
                            vSign = false;
                            break;
                        }
                        else
                            vSign = true;
                    }

                    if (!vSign)
                        continue;


                    vCopyRow = this.dsBaseDB.Tables[vTableName].Rows[Hr];

                    vCopyRow.BeginEdit();
                    // Copies all values by position, so vRow must have the same column count and
                    // order as the table.
                    vCopyRow.ItemArray = vRow.ItemArray;
                    vCopyRow.EndEdit();

                    if (this.SubmitDataRow != null)        //通知表已进行修改
                    {
                        this.SubmitDataRow(Condition, new DataRowChangeEventArgs(vRow, DataRowAction.Change));
                    }


                    vResult = "修改数据成功!";
                    return vResult;
                }




                vResult = "修改未成功,未找到相关数据!";
            }
            catch (System.Exception vEX)
            {
                // Same rollback as in CreateNewRow: the snapshot replaces the live table at the
                // end of the collection.
                this.dsBaseDB.Tables.Remove(vTableName);
                this.dsBaseDB.Tables.Add(vTable);
                vResult = "修改数据出错:" + vEX.Message;
            }

            return vResult;
        }


        #endregion
        
        /// <summary>
        /// 删除指定范围的数据行的内容,如果只指定一个条件,则删除一行,否则就删除指定的多行
        /// </summary>
        /// <param name="vRow">要删除的行</param>
        /// <param name="vTableName">表名</param>
        /// <param name="Condition">条件<param>
        public string RemoveTableRow(DataRow vRow, string vTableName, params string[] Condition)
        {
            DataTable vTable;
            bool vSign;
            int vRowCold;
            DataRow vCopyRow;
            string vResult;

            vTable = (DataTable)this.dsBaseDB.Tables[vTableName].Copy();
            vTable.TableName = vTableName;

            try
            {

                // Deletes only the first live row whose condition columns match vRow, using the
                // same string comparison as EditTableRow.
                for (int Hr = 0; Hr < this.dsBaseDB.Tables[vTableName].Rows.Count; Hr++)     //查找表中符合条件的行
                {
                    vSign = false;
                    if (this.dsBaseDB.Tables[vTableName].Rows[Hr].RowState == DataRowState.Deleted)
                        continue;
                    for (vRowCold = 0; vRowCold < Condition.Length; vRowCold++)
                    {
                        if (!string.Equals(this.dsBaseDB.Tables[vTableName].Rows[Hr][Condition[vRowCold]].ToString(),
                            vRow[Condition[vRowCold]].ToString()))
                        {
                            vSign = false;
                            break;
                        }
                        else
                            vSign = true;
                    }

                    if (!vSign)
                        continue;
                    else if (vSign)
                    {
                        vCopyRow = this.dsBaseDB.Tables[vTableName].Rows[Hr];

                        // Delete marks a loaded row as Deleted, which later scans skip; a row
                        // still in the Added state is removed from the table at once.
                        vCopyRow.Delete();
                        if (this.SubmitDataRow != null)        //通知表已进行修改
                        {
                            this.SubmitDataRow(Condition, new DataRowChangeEventArgs(vRow, DataRowAction.Delete));
                        }
                        vResult = "删除数据成功!";
                        return vResult;
                    }


                }

                vResult = "删除数据未成功,未找到相关数据!";
            }
            catch (System.Exception vEX)
            {
                // Rollback: the snapshot, taken before the scan, comes back at the end of the
                // table collection.
                this.dsBaseDB.Tables.Remove(vTableName);
                this.dsBaseDB.Tables.Add(vTable);
                vResult = "删除数据出错:" + vEX.Message;
            }

            return vResult;
        }


    }
}

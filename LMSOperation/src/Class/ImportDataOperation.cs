/*
 * Imports departments from an Excel file in two passes. It reads the sheet, maps its columns
 * through vTableFrame.InDepartment, rejects duplicate names, and inserts with SuperID 0 only the
 * departments not already stored. It then reloads the table and sets each department's SuperID to
 * the ID of the department named in its original SuperID cell. The return value is a summary
 * message or null, and ErrMsg collects per-row update errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using LorvaBex.Code.vData;
using LMS.Data.Operation;

namespace LMS.Operation.Class
{
    internal abstract class ImportDataOperation
    {
        public static string ImportDepartment(string _FilePath,out string[] ErrMsg)
        {
           ClinetDBOperation vDbOperation = new ClinetDBOperation();
            DataSet vData = new DataSet();
            vData.Tables.Add(vDbOperation.GetDepartmentTable());
            List<string> vListErrMsg = new List<string>();
            DataTable vTable = null;
                // A missing file throws rather than returning a message, so callers must catch it.
                if (File.Exists(_FilePath))
                {
                    vTable = DataTableOperation.ExcelToDataTable(_FilePath);
                    vTable = DataTableOperation.ReplaceTableColumn(vTable, LMS.Frame.TableFrame.vTableFrame.InDepartment);
                    
                    // CreateTime, EditTime and MangerID are filled for each new row below; ID is
                    // not set here.
                    vTable.Columns.Add("ID", typeof(int));
                    vTable.Columns.Add("CreateTime", typeof(DateTime));
                    vTable.Columns.Add("EditTime", typeof(DateTime));
                    vTable.Columns.Add("MangerID",typeof(int));
                }
                else
                {
                    throw new Exception("文件不存在!");
                }

                if (vTable.Rows.Count == 0)
                {
                    ErrMsg = vListErrMsg.ToArray();
                    return "无导入数据!";
                }

                string ErrData = null;
                // Counting distinct Departmentname values finds duplicates in the file; for
                // example, rows A, B, A give 2 distinct names against 3 rows.
                int vCustomerRowCount = vTable.DefaultView.ToTable(true, new string[] { "Departmentname" }).Rows.Count;
                if (vCustomerRowCount != vTable.Rows.Count)
                {
                     ErrMsg = vListErrMsg.ToArray();
                    return "当前部门信息出现重复!";
                }
                // Records each department's parent name from the SuperID column before that column
                // is replaced by an int column; names are unique by this point, so Add cannot
                // collide.
                Dictionary<string,string> vComIDSuper = new Dictionary<string,string>();
                foreach (DataRow RowValue in vTable.Rows)
                {
                    vComIDSuper.Add(RowValue["Departmentname"].ToString(), RowValue["SuperID"].ToString());
                }
                vTable.Columns.Remove("SuperID");
                vTable.Columns.Add("SuperID",typeof(int));

                try
                {
                    DataTable vRowsTb = vData.Tables["LMS_Department_Info"].Clone();

                    vData.Tables.Clear();
                    vData.Tables.Add(vDbOperation.GetDepartmentTable());
                    foreach (DataRow RowValue in vTable.Rows)
                    {
                        // Single quotes are doubled so that names containing them work inside the
                        // Select filter literal.
                        DataRow[] vCompanyRows = vData.Tables["LMS_Department_Info"].Select("Departmentname='" + RowValue["Departmentname"].ToString().Replace("'", "''") + "'");
                        if (vCompanyRows.Length > 0)
                        {
                            // Names already stored are dropped from the insert, but their parent
                            // links are still processed below from vComIDSuper.
                            RowValue.Delete();
                        }
                        else
                        {
                            RowValue.BeginEdit();
                            // Parents are linked in the second pass, because a parent's ID is only
                            // known after it has been inserted.
                            RowValue["SuperID"] = 0;
                            RowValue["CreateTime"] = DateTime.Now;
                            RowValue["EditTime"] = DateTime.Now;
                            RowValue["MangerID"] = 0;
                            RowValue.EndEdit();
                            vRowsTb.ImportRow(RowValue);
                        }
                    }
                    if (vRowsTb.Rows.Count > 0)
                    {
                        // Rows are inserted in one call, and the table is then reloaded so that
                        // the new rows carry their database IDs.
                        ErrData = vDbOperation.CreateDepartmentRows(vRowsTb.Select());
                        vData.Tables.Clear();
                        vData.Tables.Add(vDbOperation.GetDepartmentTable());
                    }
                    else
                    {
                        ErrData = null;
                    }
                    // An insert error is thrown and caught below, which turns it into the general
                    // import-failed message.
                    if (ErrData != null)
                    {
                        throw new Exception(ErrData);
                    }

                    foreach (KeyValuePair<string, string> RowValue in vComIDSuper)
                    {
                        // A parent name without exactly one match is skipped, which leaves SuperID
                        // at 0 for a new row.
                        DataRow[] vReComID = vData.Tables["LMS_Department_Info"].Select("Departmentname='" + RowValue.Value.Replace("'", "''") + "'");
                        if (vReComID.Length == 1)
                        {
                            int vSuperID = (int)vReComID[0]["ID"];
                            DataRow[] vCustomerRows = vData.Tables["LMS_Department_Info"].Select("Departmentname='" + RowValue.Key.Replace("'", "''") + "'");
                            if (vCustomerRows.Length == 1)
                            {
                                vCustomerRows[0].BeginEdit();
                                vCustomerRows[0]["SuperID"] = vSuperID;
                                vCustomerRows[0].EndEdit();
                                // Each update is written immediately with a filter on the row's
                                // ID; failures are added to vListErrMsg and the loop continues.
                                string vStrWhere = string.Format(" where ID={0}", vCustomerRows[0]["ID"]);
                                ErrData = vDbOperation.UpDateDepartment(vCustomerRows[0], vStrWhere);
                                if (ErrData != null)
                                {
                                    ErrData = string.Format("导入{0}时出错! 出错信息{1} \r\n", vCustomerRows[0]["Departmentname"], ErrData);
                                    vListErrMsg.Add(ErrData);
                                }
                            }
                            else
                            {
                                // More than one stored row with this name stops the import, and
                                // updates already written stay in place.
                                ErrMsg = vListErrMsg.ToArray();
                                return "职位信息出现重名!";
                            }
                        }
                    }
                    ErrMsg = vListErrMsg.ToArray();
                    return null;
                }
                catch
                {
                    ErrMsg = vListErrMsg.ToArray();
                    return "导入文件出错,请检查数据后重新导入!";
                }
        }
    }
}

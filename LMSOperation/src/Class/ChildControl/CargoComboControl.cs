/*
 * Grid combo box cell for choosing cargo that, after a pick, copies the cargo's details from a
 * DataTable into the other cells of the same grid row. The table constructor lists the values of
 * the DispNumber column and hooks DropDown. Each drop-down attaches the TextChanged handler, which
 * looks up the text in the CargoName column, fills nine columns on exactly one match, and then
 * detaches itself. A separate constructor takes a plain list of values and can restrict input to
 * that list; the parameterless constructor leaves CargoTable null and attaches nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevComponents.DotNetBar.SuperGrid;
using System.Data;
using System.Windows.Forms;
namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 货物选择下拉框
    /// </summary>
    class CargoComboControl : GridComboBoxExEditControl
    {
        DataTable CargoTable = null;
        public CargoComboControl(DataTable vTable,string DispNumber)
        {
            CargoTable = vTable;
            DataRow[] RowList = vTable.Select();
            // The visible list comes from the DispNumber column, while the lookups below search
            // CargoName, so a choice fills the row only when its text equals exactly one CargoName
            // value.
            IEnumerable<string> NumberList = RowList.Select(dbs => dbs[DispNumber].ToString());
            DataSource = NumberList.ToList();
            this.DropDown += new EventHandler(CargoComboControl_DropDown);
        }

        void CargoComboControl_TextChanged(object sender, EventArgs e)
        {
            if (this.Text.Trim().Length > 0)
            {
                // Single quotes are doubled so that a name containing an apostrophe remains a
                // valid DataTable filter literal.
                DataRow[] RowList = CargoTable.Select("CargoName='" + this.Text.Replace("'", "''") + "'");
                // Zero matches, or more than one, leave the grid row unchanged.
                if (RowList.Length == 1)
                {
                    EditorCell.GridRow["CargoNo"].Value = RowList[0]["CargoNo"].ToString();
                    EditorCell.GridRow["Specifi"].Value = RowList[0]["Specifi"].ToString();
                    EditorCell.GridRow["Packing"].Value = RowList[0]["Packing"].ToString();
                    EditorCell.GridRow["CargoWeight"].Value = RowList[0]["CargoWeight"].ToString();
                    EditorCell.GridRow["CargoType"].Value = RowList[0]["CargoType"].ToString();
                    EditorCell.GridRow["CargoLevel"].Value = RowList[0]["CargoLevel"].ToString();
                    EditorCell.GridRow["CargoUnit"].Value = RowList[0]["CargoUnit"].ToString();
                    EditorCell.GridRow["CargoCube"].Value = RowList[0]["CargoCube"].ToString();
                    EditorCell.GridRow["ChargeType"].Value = RowList[0]["ChargeType"].ToString();
                }
             
            }
            // Detaching here limits the fill to the first text change after a drop-down; each
            // DropDown adds one subscription and each run removes one.
            this.TextChanged -= CargoComboControl_TextChanged;
        }
        public CargoComboControl()
            : base()
        {

        }

        void CargoComboControl_DropDown(object sender, EventArgs e)
        {
            this.TextChanged += new EventHandler(CargoComboControl_TextChanged);
        }

        /// <summary>
        /// Performs the same lookup and copy as the TextChanged handler, for a string
        /// SelectedValue; it detaches itself after running, and any exception is discarded.
        /// </summary>
        void CargoComboControl_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (SelectedValue != null)
                {
                    if (SelectedValue.GetType() == typeof(string))
                    {
                        DataRow[] RowList = CargoTable.Select("CargoName='" + SelectedValue.ToString().Replace("'", "''") + "'");
                        if (RowList.Length == 1)
                        {
                            EditorCell.GridRow["CargoNo"].Value = RowList[0]["CargoNo"].ToString();
                            EditorCell.GridRow["Specifi"].Value = RowList[0]["Specifi"].ToString();
                            EditorCell.GridRow["Packing"].Value = RowList[0]["Packing"].ToString();
                            EditorCell.GridRow["CargoWeight"].Value = RowList[0]["CargoWeight"].ToString();
                            EditorCell.GridRow["CargoType"].Value = RowList[0]["CargoType"].ToString();
                            EditorCell.GridRow["CargoLevel"].Value = RowList[0]["CargoLevel"].ToString();
                            EditorCell.GridRow["CargoUnit"].Value = RowList[0]["CargoUnit"].ToString();
                            EditorCell.GridRow["CargoCube"].Value = RowList[0]["CargoCube"].ToString();
                            EditorCell.GridRow["ChargeType"].Value = RowList[0]["ChargeType"].ToString();
                        }
                    }
                }
                this.SelectedValueChanged -= CargoComboControl_SelectedValueChanged;
            }
            catch
            {
            } 
        }
        /// <summary>
        /// 请中值进行初始化
        /// </summary>
        /// <param name="value">值集合</param>
        public CargoComboControl(IEnumerable<string> value, bool SelectMode)
        {
            try
            {
                this.DataSource = value;
                if (SelectMode)
                {
                    // DropDownList lets the user pick only from the supplied values; otherwise the
                    // base style applies, and any exception during setup is discarded.
                    base.DropDownStyle = ComboBoxStyle.DropDownList;
                }
            }
            catch
            { }
        }
    }
}

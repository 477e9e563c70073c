/*
 * Combo box editor for grid cells whose constructors fill the list in one of three ways: one
 * column of a DataTable copied as strings, the table itself with display and value members, or a
 * string sequence. Two of the constructors can switch to DropDownList, so that only listed items
 * can be chosen.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using System.Data;
using LorvaBex.vControl.Forms;
namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// CreatePerpose:通用列表Editor
    /// </summary>
    class GeneralComboBoxControl : GridComboBoxExEditControl
    {
        public GeneralComboBoxControl()
            : base()
        { }
        public GeneralComboBoxControl(DataTable vTable, string DispNumber)
            : base()
        {
            // Select() with no filter returns every row; each value in column DispNumber is turned
            // into a string, so DBNull becomes an empty string.
            List<string> ListTable = (from dbs in vTable.Select() select dbs[DispNumber].ToString()).ToList();
            this.DataSource = ListTable;
        }
        public GeneralComboBoxControl(DataTable vTable, string DispNumber, bool DownMode)
            : base() 
        {
            List<string> ListTable = (from dbs in vTable.Select() select dbs[DispNumber].ToString()).ToList();
            this.DataSource = ListTable;
            if (DownMode)
            {
                this.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }
        public GeneralComboBoxControl(DataTable vTable, string DispNumber, string ValueNumber, bool DownMode)
            : base()
        {
            this.DataSource = vTable;
            this.DisplayMember = DispNumber;
            this.ValueMember = ValueNumber;
            if (DownMode)
            {
                this.DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }
        public GeneralComboBoxControl(IEnumerable<string> value) : base()
        {
            this.DataSource = value;
        }
    }
}

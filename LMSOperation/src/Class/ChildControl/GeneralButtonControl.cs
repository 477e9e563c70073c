/*
 * Grid button cell that opens a form of a type chosen at construction, passing the row's DataRow
 * to it.
 */
using System;
using System.Data;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.vControl.Forms;
using System.Windows.Forms;
namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 通用按钮
    /// </summary>
    class GeneralButtonControl : GridButtonXEditControl
    {
        Type MyCreateCargoForm = null;
        public GeneralButtonControl(Type vform)
        {
            this.Click += new EventHandler(CargoButtonControl_Click);
            MyCreateCargoForm = vform;
        }

        void CargoButtonControl_Click(object sender, EventArgs e)
        {
            DataRowView Row = (DataRowView)EditorCell.GridRow.DataItem;
            if (Row != null)
            {
                ZenneZoForm MyInputOrderForm = null;
                // CreateInstance needs a public constructor on that type that takes a DataRow, and
                // the result must be a ZenneZoForm or the cast throws; the form is shown modally
                // and disposed once it closes.
                MyInputOrderForm = (ZenneZoForm)Activator.CreateInstance(MyCreateCargoForm, Row.Row);
                MyInputOrderForm.StartPosition = FormStartPosition.CenterScreen;
                MyInputOrderForm.ShowDialog();
                MyInputOrderForm.Dispose();
            }
        }
    }

}

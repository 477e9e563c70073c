/*
 * Grid cell button that opens a modal form of the type given at construction. It passes the
 * clicked row's DataRow and the grid panel's DataMember to that form's constructor.
 */
using System;
using DevComponents.DotNetBar.SuperGrid;
using System.Data;
using System.Windows.Forms;

namespace LMS.Operation.Class.ChildControl
{
    //Create Perpose:通用签收按钮
    internal class OrderSignButtonControl
        : GridButtonXEditControl
    {
        Type MyCreateCargoForm;
        public OrderSignButtonControl(Type vform)
        {
            this.Click += CargoButtonControl_Click;
            MyCreateCargoForm = vform;
        }
        void CargoButtonControl_Click(object sender, EventArgs e)
        {
            DataRowView vDataRow = (DataRowView)this.EditorCell.GridRow.DataItem;
            if (vDataRow != null)
            {

                // Activator picks a constructor that matches these two arguments; the created type
                // must derive from LorvaBexSoftForm, or the cast throws.
                LorvaBex.vControl.Forms.LorvaBexSoftForm frmCargo = (LorvaBex.vControl.Forms.LorvaBexSoftForm)Activator.CreateInstance(MyCreateCargoForm, vDataRow.Row, this.EditorCell.GridPanel.DataMember);
                frmCargo.StartPosition = FormStartPosition.CenterScreen;
                frmCargo.ShowDialog();
                frmCargo.Dispose();
            }
        }
    }
}

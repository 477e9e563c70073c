/*
 * A form that shows only a single top-docked label set up by the designer half of the class.
 */
using DevComponents.DotNetBar;
using LorvaBex.Service;
using LorvaBex.vControl.Forms;
using System.Windows.Forms;

namespace LMS.Operation.ChildBusiness.ChildDispatch
{
    /// <summary>
    /// 创建调度单窗体
    /// </summary>
    public partial class CreateDispatchForm : ZenneZoForm
    {
        public CreateDispatchForm()
        {
            // Creates the label and applies the form's size, title and layout before it is shown.
            InitializeComponent();
        }
    }
}

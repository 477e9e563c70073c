/*
 * Builds an empty form; the designer sets only its size, double buffering and title.
 */
using System.Windows.Forms;
using LorvaBex.vControl.Forms;

namespace LMS.Operation.ChildFinance
{
    public partial class NetWorkAccountForm : ZenneZoForm
    {

        public NetWorkAccountForm()
        {
            InitializeComponent();
        }
    }
}

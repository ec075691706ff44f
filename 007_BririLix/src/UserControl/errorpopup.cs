/*
 * Shows a borderless popup form with a fixed heading and a message line, which the caller can
 * replace, and a button that closes it.
 */
using System; 
using System.Windows.Forms;  
using DevExpress.XtraTab; 
using DevExpress.XtraEditors; 
using DevExpress.XtraGrid.Views.Grid; 
using DevExpress.XtraGrid.Views.Layout; 
using DevExpress.XtraGrid.Columns; 
using ReelClassLibrary; 
using DevExpress.XtraBars; 
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Base; 
using DevExpress.XtraGrid.Menu;  
  
 
namespace BririLix.UserControl
{
    public partial class errorpopup : XtraForm
    {

        public errorpopup()
        {
            InitializeComponent();
        }

        public errorpopup(string mesaj)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates labeltitle; this replaces its default
            // text with the caller's message.
            labeltitle.Text = mesaj;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

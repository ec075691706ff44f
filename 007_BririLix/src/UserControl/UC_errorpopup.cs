/*
 * Shows txthata in the popup's message label when Doldur runs; the close button only sets
 * kapatildi.
 */
using System;
using System.Windows.Forms;

namespace BririLix.UserControl
{
    public partial class UC_errorpopup : DevExpress.XtraEditors.XtraUserControl
    {
        public string txthata;
        public bool kapatildi;

        public UC_errorpopup()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Call after setting txthata; later changes need another call.
        /// </summary>
        public void Doldur()
        {
            labeltitle.Text = this.txthata;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.kapatildi = true;
        }
    }
}

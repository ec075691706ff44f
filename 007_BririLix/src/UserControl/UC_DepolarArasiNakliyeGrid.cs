/*
 * Hosts a grid with sorting, the filter editor and the group panel turned off, and exposes the
 * grid and view as public fields.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using ReelClassLibrary.MIKRO.ORTAK;
using BririLix.SharedForms;
using BririLix.Sistem;
using TeldaRia;
using System.Windows.Forms;

namespace BririLix.UserControl
{
    public partial class UC_DepolarArasiNakliyeGrid : DevExpress.XtraEditors.XtraUserControl
    {
        public UC_DepolarArasiNakliyeGrid()
        {
            InitializeComponent();
        }
    }
}

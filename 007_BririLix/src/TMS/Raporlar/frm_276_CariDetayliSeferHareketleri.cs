/*
 * Connects a report template control to a report object. The constructor creates the report object
 * and subscribes to the control's list click. On load, the report object is initialized with the
 * form and handed to the control. Each list click shows a loading indicator, fetches a table from
 * the report object and binds it to the control.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BririLix.SharedForms;
using TeldaRia;

namespace BririLix.TMS.Raporlar
{
    public partial class frm_276_CariDetayliSeferHareketleri : DevExpress.XtraEditors.XtraForm
    {
        RaporSablonlar.CariDetayliSeferHareketleri _cariDetayliSeferHareketleri;
        public frm_276_CariDetayliSeferHareketleri()
        {
            InitializeComponent();

            _cariDetayliSeferHareketleri = new RaporSablonlar.CariDetayliSeferHareketleri();

            uC_RaporSablon.ListeleClick += UC_RaporSablon_ListeleClick;
        }
        private void UC_RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            Loading.Show(TeldaRia.Utilities.Oturum.o, this);

            // Listele runs synchronously on the UI thread, so the form stays blocked until the
            // table returns.
            var dt = _cariDetayliSeferHareketleri.Listele();

            uC_RaporSablon.SetDataSource(dt);

            Loading.Close();
        }

        private void frm_276_CariDetayliSeferHareketleri_Load(object sender, EventArgs e)
        {
            // Init is called with this form before the report object is passed to the control
            // along with the form's title.
            _cariDetayliSeferHareketleri.Init(this);
            uC_RaporSablon.Yerlestir(this, _cariDetayliSeferHareketleri, this.Text);
        }
    }
}

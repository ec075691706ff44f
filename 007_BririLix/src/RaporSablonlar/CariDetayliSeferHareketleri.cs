/*
 * Turns the typed account id into a number for mdl_275_CariDetayliSeferler, both to list the
 * report and to look up the title on Enter. The model is created once in Init and shared by both
 * paths, so Init must run before Listele or any key press.
 */
using System.Data;
using System.Windows.Forms;
using ZallaNix.TMS.Raporlar;
using TeldaRia;
using static TeldaRia.Utilities.Oturum;

namespace BririLix.RaporSablonlar
{
    /// <summary>
    /// Report filter of an account's detailed trips (276): the account's id; Enter on it shows the
    /// account's title.
    /// </summary>
    public partial class CariDetayliSeferHareketleri : DevExpress.XtraEditors.XtraUserControl
    {
        Form _form;
        mdl_275_CariDetayliSeferler _mdl;

        public CariDetayliSeferHareketleri()
        {
            InitializeComponent();
        }

        public void Init(Form form)
        {
            _form = form;
            _mdl = new mdl_275_CariDetayliSeferler(o, o.session);
        }

        public DataTable Listele()
        {
            var cari = new mdl_275_CariDetayliSeferler.CariSecimi { CurrentAccountId = Tools.Tamsayi(txtCariId.Text) };
            return RaporSablonOrtak.Tablo(_form, this, _mdl.Listele(cari));
        }

        private void txtCariId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            DataTable dt = RaporSablonOrtak.Tablo(_form, this, _mdl.CariSeferBul(o, Tools.Tamsayi(txtCariId.Text)));
            // Rows[0] is read only when a table with at least one row came back. Otherwise the
            // title is cleared, so a title from an earlier id does not linger.
            txtUnvan.Text = dt != null && dt.Rows.Count > 0 ? Tools.getstring(dt.Rows[0]["Title"]) : string.Empty;
        }
    }
}

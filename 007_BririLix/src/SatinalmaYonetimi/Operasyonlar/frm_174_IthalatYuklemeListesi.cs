/*
 * Shows a report template control filled from a two-date-range data source. The constructor
 * creates the source and subscribes to the template's list click. On Load, the source is
 * initialized with this form and placed into the template under the form's title. Each list click
 * then shows a loading indicator, gets a table from the source and binds it to the template.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BririLix.RaporSablonlar;
using BririLix.SharedForms;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_174_IthalatYuklemeListesi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created in the constructor, so it exists by the time the Load handler calls Init and
        /// Yerlestir on it.
        /// </summary>
        BririLix.RaporSablonlar.IkiTarihArasi _ikiTarihArasi;
        public frm_174_IthalatYuklemeListesi()
        {
            InitializeComponent();
            _ikiTarihArasi = new RaporSablonlar.IkiTarihArasi();
            // Subscribed after InitializeComponent, because RaporSablon is only created there.
            RaporSablon.ListeleClick += RaporSablon_ListeleClick;
        }
        private void RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o,this);
                var dt = _ikiTarihArasi.Listele();
                RaporSablon.SetDataSource(dt);
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // Shows the exception's full text, including the stack trace.
                MessageBox.Show(ex.ToString());
            }
        }
        private void frm_174_IthalatYuklemeListesi_Load(object sender, EventArgs e)
        {
            // Init runs on the source before Yerlestir hands it to the template.
            _ikiTarihArasi.Init(this);
            RaporSablon.Yerlestir(this, _ikiTarihArasi, this.Text);
        }
    }
}

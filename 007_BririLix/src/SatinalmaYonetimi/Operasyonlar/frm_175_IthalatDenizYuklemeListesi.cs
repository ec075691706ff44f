/*
 * Shows a report template control filled from a sea-shipment import data source, with the same
 * flow as the two-date-range list. The source is created in the constructor and prepared on Load.
 * Each list click gets a table from it and binds that table to the template.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BririLix.RaporSablonlar;
using BririLix.SharedForms;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_175_IthalatDenizYuklemeListesi : DevExpress.XtraEditors.XtraForm
    {
        BririLix.RaporSablonlar.IthalatDenizYukleme _IthalatDenizYukleme;
        public frm_175_IthalatDenizYuklemeListesi()
        {
            InitializeComponent();
            _IthalatDenizYukleme = new RaporSablonlar.IthalatDenizYukleme();
            // Subscribed after InitializeComponent, which creates RaporSablon.
            RaporSablon.ListeleClick += RaporSablon_ListeleClick;
        }
        private void RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            // The loading indicator is given the session value and this form.
            BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            var dt = _IthalatDenizYukleme.Listele();
            RaporSablon.SetDataSource(dt);
            BririLix.SharedForms.Loading.Close();
        }
        private void frm_175_IthalatDenizYuklemeListesi_Load(object sender, EventArgs e)
        {
            // Init runs before the template receives the source.
            _IthalatDenizYukleme.Init(this);
            RaporSablon.Yerlestir(this, _IthalatDenizYukleme, this.Text);
        }
    }
}

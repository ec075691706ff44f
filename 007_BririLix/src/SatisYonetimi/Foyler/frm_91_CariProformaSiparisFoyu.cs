/*
 * Shows a report template whose rows come from a CariProformaSiparisFoyu object. The constructor
 * routes that object's status-change and name-keydown events, and the template's list button, into
 * one refresh handler. That handler shows a loading overlay, asks the object for a table and binds
 * it to the template. On load, the object is initialised with this form and then placed into the
 * template.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpreadsheet.Commands;
using BririLix.SharedForms;
using TeldaRia;
using System;
using System.Windows.Forms;
using BririLix.RaporSablonlar;

namespace BririLix.SatisYonetimi.Foyler
{
    public partial class frm_91_CariProformaSiparisFoyu : XtraForm
    {
        public frm_91_CariProformaSiparisFoyu()
        {
            InitializeComponent();
            _cariProformaSiparisFoyu = new CariProformaSiparisFoyu();
            _cariProformaSiparisFoyu.DurumuSelectedIndexChanged += _cariProformaSiparisFoyu_DurumuSelectedIndexChanged;
            _cariProformaSiparisFoyu.CariIsmiKeydown += _cariProformaSiparisFoyu_CariIsmiKeydown;
            RaporSablon.ListeleClick += RaporSablon_ListeleClick;
        }

        private void RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            // The table comes from the object's current state, so each trigger lists again with
            // whatever it now holds.
            var dt = _cariProformaSiparisFoyu.Listele();
            RaporSablon.SetDataSource(dt);
            Loading.Close();
        }

        /// <summary>
        /// Created once in the constructor, so event wiring there can use it before Load runs.
        /// </summary>
        private readonly CariProformaSiparisFoyu _cariProformaSiparisFoyu;

        private void _cariProformaSiparisFoyu_CariIsmiKeydown(object sender, EventArgs e)
        {
            // The handler ignores both arguments, so passing null is enough.
            RaporSablon_ListeleClick(null,null);
        }

        private void _cariProformaSiparisFoyu_DurumuSelectedIndexChanged(object sender, EventArgs e)
        {
            RaporSablon_ListeleClick(null, null);
        }

        private void frm_91_CariProformaSiparisFoyu_Load(object sender, EventArgs e)
        {
            // Init gets this form before Yerlestir hands the same object and the form title to the
            // template.
            _cariProformaSiparisFoyu.Init(this);
            RaporSablon.Yerlestir(this, _cariProformaSiparisFoyu, Text);
        }
    }
}

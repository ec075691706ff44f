/*
 * Shows a report template control filled with a DataTable from a FinansalStokAnalizFoyu object.
 * The constructor sends both the template's list click and the object's DepoKeyDown event to one
 * handler. Load calls Init and then Yerlestir to set up the object and place it in the template.
 * Each listing shows a loading indicator while the data is fetched and bound.
 */
using BririLix.SharedForms;
using System;
using System.Data;
using System.Windows.Forms;

namespace BririLix.StokYonetimi.Foyler
{
    public partial class frm_89_FinansalStokAnalizFoyu : DevExpress.XtraEditors.XtraForm
    {
        private BririLix.RaporSablonlar.FinansalStokAnalizFoyu _finansalStokAnalizFoyu;

        public frm_89_FinansalStokAnalizFoyu()
        {
            InitializeComponent();

            _finansalStokAnalizFoyu = new BririLix.RaporSablonlar.FinansalStokAnalizFoyu();
            _finansalStokAnalizFoyu.DepoKeyDown += _finansalStokAnalizFoyu_DepoKeyDown;

            RaporSablon.ListeleClick += RaporSablon_ListeleClick;
        }

        void RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            Loading.Show(TeldaRia.Utilities.Oturum.o, this);

            DataTable list = _finansalStokAnalizFoyu.Listele();
            RaporSablon.SetDataSource(list);

            Loading.Close();
        }

        void _finansalStokAnalizFoyu_DepoKeyDown(object sender, EventArgs e)
        {
            // A DepoKeyDown refreshes the report just as the list button does; the handler never
            // reads the null arguments.
            RaporSablon_ListeleClick(null, null);
        }

        private void frm_89_FinansalStokAnalizFoyu_Load(object sender, EventArgs e)
        {
            _finansalStokAnalizFoyu.Init(this);
            RaporSablon.Yerlestir(this, _finansalStokAnalizFoyu, this.Text);
        }
    }
}

/*
 * Hosts a StokSiparisFoyu report template in RaporSablon. A Durumu selection change, a StokIsmi
 * key down and the Listele click all reload it through RaporSablon_ListeleClick, which runs
 * Listele and passes the DataTable to SetDataSource while Loading is shown.
 */
using System;

namespace BririLix.StokYonetimi.Foyler
{
    public partial class frm_87_StokSiparisFoy : DevExpress.XtraEditors.XtraForm
    {
        RaporSablonlar.StokSiparisFoyu _stokSiparisFoyu;
        public frm_87_StokSiparisFoy()
        {
            InitializeComponent();
            _stokSiparisFoyu = new RaporSablonlar.StokSiparisFoyu();
            _stokSiparisFoyu.DurumuSelectedIndexChanged += _stokSiparisFoyu_DurumuSelectedIndexChanged;
            _stokSiparisFoyu.StokIsmiKeydown += _stokSiparisFoyu_StokIsmiKeydown;
            RaporSablon.ListeleClick += RaporSablon_ListeleClick;
        }

        private void _stokSiparisFoyu_StokIsmiKeydown(object sender, EventArgs e)
        {
            // Passes a null sender and null arguments, which RaporSablon_ListeleClick never reads.
            RaporSablon_ListeleClick(null, null);
        }

        private void _stokSiparisFoyu_DurumuSelectedIndexChanged(object sender, EventArgs e)
        {
            RaporSablon_ListeleClick(null, null);
        }

        private void RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o,this);
            System.Data.DataTable dt = _stokSiparisFoyu.Listele();
            RaporSablon.SetDataSource(dt);
            SharedForms.Loading.Close();
        }

        private void frm_87_StokSiparisFoy_Load(object sender, EventArgs e)
        {
            // Unlike frm_86, no stock code is passed and nothing is listed on Load; the first rows
            // appear only after one of the three triggers.
            _stokSiparisFoyu.Init(this);
            RaporSablon.Yerlestir(this, _stokSiparisFoyu,this.Text);
        }
    }
}

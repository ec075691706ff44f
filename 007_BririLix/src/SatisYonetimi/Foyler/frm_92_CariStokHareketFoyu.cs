/*
 * Shows a customer stock-movement report. A report template control hosts a CariStokHareketFoyu
 * filter object, and the form refreshes the template's data when the template's list button is
 * clicked or when the filter raises its customer-name keydown event. The constructor that takes a
 * customer code also reads that customer and fills the filter with its code, title and a date
 * range.
 */
using Utilities = TeldaRia.Utilities;
using CARI_HESAPLAR_MDL = ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL;
using ReelClassLibrary.MIKRO.Tables;
using BririLix.SharedForms;
using BririLix.Sistem;
using ZallaNix.MIKRO;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Data;
using System.Windows.Forms;
using BririLix.UserControl;
using BririLix.RaporSablonlar;

namespace BririLix.SatisYonetimi.Foyler
{
    public partial class frm_92_CariStokHareketFoyu : DevExpress.XtraEditors.XtraForm
    {

        CariStokHareketFoyu _cariStokHareketFoyu;
        object _cariProformaSiparisFoyu;
        CARI_HESAPLAR_MDL mdlcari;
        BririLix.UserControl.UC_RaporSablon RaporSablon;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();

        public frm_92_CariStokHareketFoyu()
        {
            InitializeComponent();
            _cariStokHareketFoyu = new CariStokHareketFoyu();
            _cariStokHareketFoyu.CariIsmiKeydown += _cariStokHareketFoyu_CariIsmiKeydown;
            RaporSablon.ListeleClick += RaporSablon_ListeleClick;
        }

        public frm_92_CariStokHareketFoyu(string VarsayilanCari)
        {
            InitializeComponent();
            _cariStokHareketFoyu = new CariStokHareketFoyu();
            _cariStokHareketFoyu.CariIsmiKeydown += _cariStokHareketFoyu_CariIsmiKeydown;
            RaporSablon.ListeleClick += RaporSablon_ListeleClick;

            mdlcari = new CARI_HESAPLAR_MDL();

            // On success Sonuc holds the customer record as JSON; on failure it holds the message
            // shown to the user.
            DefaultReturn sonuc = mdlcari.ReadData(Utilities.Oturum.o, VarsayilanCari);

            if (!sonuc.Basarili)
            {
                Loading.Close();
                // The form stays disabled while the warning box is open.
                Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                CARI_HESAPLAR Cari = Newtonsoft.Json.JsonConvert.DeserializeObject<CARI_HESAPLAR>(sonuc.Sonuc);
                // Both dates are today, so the initial range covers a single day.
                _cariStokHareketFoyu.Bilgiler(VarsayilanCari, Cari.CariUnvan, DateTime.Now.Date, DateTime.Now.Date);
            }
        }

        private void RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);
            DataTable tablo = new DataTable();
            tablo = _cariStokHareketFoyu.Listele();
            RaporSablon.SetDataSource(tablo);
            Loading.Close();
        }

        private void _cariStokHareketFoyu_CariIsmiKeydown(object sender, EventArgs e)
        {
            // Forwards to the list handler, which ignores its sender and args, so nulls are fine.
            RaporSablon_ListeleClick(null, null);
        }

        private void frm_92_CariStokHareketFoyu_Load(object sender, EventArgs e)
        {
            // Init runs before Yerlestir, which places the filter object inside the template using
            // the form's caption.
            _cariStokHareketFoyu.Init(this);
            RaporSablon.Yerlestir(this, _cariStokHareketFoyu, Text);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using BririLix.RaporSablonlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.UretimYonetimi.Raporlar;
using TeldaRia;
using static TeldaRia.Utilities.Oturum;

namespace BririLix.UserControl
{
    /// <summary>
    /// Report filter of the serial number state of purchase orders (248): an account, then the
    /// orders of that account picked from its order list; the report reads the picked orders.
    /// </summary>
    public partial class UC_POSeriNoDurumRaporu : DevExpress.XtraEditors.XtraUserControl
    {
        Form _form;
        mdl_248_POSeriNoDurumRaporu _mdl;
        CARI_HESAPLAR_MDL _mdlcari = new CARI_HESAPLAR_MDL();
        /// <summary>
        /// The picked orders' keys (the first column of the order list).
        /// </summary>
        List<string> _siparisler = new List<string>();

        public UC_POSeriNoDurumRaporu()
        {
            InitializeComponent();
        }

        public void Init(Form form)
        {
            _form = form;
            _mdl = new mdl_248_POSeriNoDurumRaporu(o, o.session);
        }

        public DataTable Listele()
        {
            return RaporSablonOrtak.Tablo(_form, this, _mdl.Listele(_siparisler));
        }

        private void txtcarikodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SharedForms.Loading.Show(o, _form);
            string kod = RaporSablonOrtak.Sec(_form, this, _mdlcari.CariKodArama(o, RaporSablonOrtak.MenuNo(_form), txtcarikodu.Text));
            if (kod == null) return;
            txtcarikodu.Text = kod;
            txtcarikodu_KeyDown(null, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// A new account clears the orders picked for the previous one.
        /// </summary>
        private void txtcarikodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return || string.IsNullOrEmpty(txtcarikodu.Text)) return;
            string unvan = RaporSablonOrtak.Isim(_form, this, _mdlcari.ReadData(o, txtcarikodu.Text), "cari_unvan1");
            if (unvan != null) txtcariunvani.Text = unvan;
            _siparisler.Clear();
            txtsiparisler.Text = string.Empty;
        }

        private void txtsiparisler_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SharedForms.Loading.Show(o, _form);
            DataTable dt = RaporSablonOrtak.Tablo(_form, this, _mdl.SiparisListele(txtcarikodu.Text));
            SharedForms.Loading.Close();
            if (dt == null) return;
            using (F10 f10 = new F10(dt, Size, Location, true))
            {
                f10.ShowDialog();
                if (!f10.selected) return;
                int[] satirlar = f10.GetSelectedRows();
                _siparisler = satirlar.Select(s => Tools.getstring(f10.GetRowCellValue(s, 0))).Distinct().ToList();
                txtsiparisler.Text = _siparisler.Count + " sipariş";
            }
        }
    }
}

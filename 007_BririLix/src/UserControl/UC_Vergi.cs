using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BririLix.UserControl
{
    /// <summary>
    /// The VAT (vergi) of a stock card: the menu's VAT list from VERGI_MDL, valued by VergiPointer,
    /// as UC_DovizCinsi does for currencies.
    /// </summary>
    public partial class UC_Vergi : DevExpress.XtraEditors.XtraUserControl
    {
        private ZallaNix.MIKRO.MDL.VERGI_MDL mdlvergi;
        private Form Form;
        private int MenuNo;
        private BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();

        /// <summary>The chosen VAT's pointer; 0 when nothing is chosen.</summary>
        public int VergiPointer
        {
            get { return TeldaRia.Tools.Tamsayi(lookupvergi.EditValue); }
        }

        public UC_Vergi()
        {
            InitializeComponent();
        }

        public void Init(Form _form, int _menuNo)
        {
            Form = _form;
            MenuNo = _menuNo;
            mdlvergi = new ZallaNix.MIKRO.MDL.VERGI_MDL();
            var defaultReturn = mdlvergi.VergiListesi(TeldaRia.Utilities.Oturum.o, MenuNo);
            if (defaultReturn.Basarili == false)
            {
                Form.Enabled = false;
                tl.MesajGoster(Form.Text, defaultReturn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Form.Enabled = true;
                return;
            }

            var _ds = JsonConvert.DeserializeObject<List<VERGI>>(defaultReturn.Sonuc);
            lookupvergi.Properties.DataSource = _ds;
            lookupvergi.Properties.ValueMember = "VergiPointer";
            lookupvergi.Properties.DisplayMember = "VergiIsim";
        }

        public void Set(int vergiPointer)
        {
            lookupvergi.EditValue = vergiPointer;
        }

        public void Temizle()
        {
            lookupvergi.EditValue = null;
        }
    }
}

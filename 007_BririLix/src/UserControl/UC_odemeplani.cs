using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Data;
using System.Windows.Forms;
using Oturum = TeldaRia.Utilities.Oturum;

namespace BririLix.UserControl
{
    /// <summary>
    /// The payment plan of a document: the plan (ODEME_PLANLARI) picked from the menu's list or set
    /// by number, and its due date, the reference date plus the plan's average days (odp_ortgun).
    /// Enter in the box raises ODP_KeyDown, so the screen can move on to its next field.
    /// </summary>
    public partial class UC_odemeplani : BaseUserControl
    {
        Form _form;
        int _menuNo;
        Sistem.Tools _tl = new Sistem.Tools();
        ODEME_PLANLARI_MDL _mdl = new ODEME_PLANLARI_MDL();

        public event EventHandler ODP_KeyDown;

        public ODEMEPLANI OdemePlani { get; set; } = new ODEMEPLANI();
        public DateTime ReferansTarih { get; set; }
        public REEL_Boolean TarihFormati { get; set; }

        public UC_odemeplani()
        {
            InitializeComponent();
        }

        public void Init(Form form, DateTime referansTarih, int menuNo)
        {
            _form = form;
            _menuNo = menuNo;
            Temizle(referansTarih);
        }

        /// <summary>Reads plan odpNo and works out its due date from tarih; an unknown plan leaves it empty.</summary>
        public void OdemePlaniniAyarla(DateTime tarih, int odpNo)
        {
            ReferansTarih = tarih;
            ODEMEPLANI plan = new ODEMEPLANI { OdemePlaniNo = odpNo };
            if (odpNo > 0)
            {
                DefaultReturn dr = _mdl.ReadData(Oturum.o, odpNo);
                if (dr.Basarili)
                {
                    ODEME_PLANLARI odp = JsonConvert.DeserializeObject<ODEME_PLANLARI>(dr.Sonuc);
                    plan.OdemePlaniKodu = odp.odp_kodu;
                    plan.OdemePlanAdi = odp.odp_adi;
                    plan.GunSayisi = odp.odp_ortgun;
                }
            }
            plan.Vade = ReferansTarih.Date.AddDays(plan.GunSayisi);
            OdemePlani = plan;
            Goster();
        }

        public void Temizle(DateTime referansTarih)
        {
            OdemePlaniniAyarla(referansTarih, 0);
        }

        public void SetFocus()
        {
            txtodemeplani.Focus();
        }

        public void SetReadOnly(bool readOnly)
        {
            txtodemeplani.Properties.ReadOnly = readOnly;
        }

        private void Goster()
        {
            txtodemeplani.Text = OdemePlani.OdemePlaniKodu ?? "";
            lblodemeplaniadi.Text = (OdemePlani.OdemePlanAdi ?? "") + "  " + OdemePlani.Vade.ToShortDateString();
        }

        private void txtodemeplani_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (txtodemeplani.Properties.ReadOnly)
                return;
            try
            {
                DefaultReturn dr = _mdl.OdemePlaniArama(Oturum.o, _menuNo);
                if (!dr.Basarili)
                {
                    _tl.ShowErrorMessage(_form, Text, dr.Sonuc);
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                using (F10 frm = new F10(dt))
                {
                    frm.ShowDialog();
                    if (frm.selected)
                        OdemePlaniniAyarla(ReferansTarih, Tools.Tamsayi(frm.GetRowCellValue(frm.gridviewf10.FocusedRowHandle, "odp_no")));
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, Text, ex.ToString());
            }
        }

        private void txtodemeplani_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                ODP_KeyDown?.Invoke(this, EventArgs.Empty);
            else if (e.KeyCode == Keys.F10)
                txtodemeplani_ButtonClick(sender, null);
        }
    }
}

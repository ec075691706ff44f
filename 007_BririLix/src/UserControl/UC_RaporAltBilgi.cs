/*
 * Turns the toolbar and main menu built in InitializeComponent into a user control whose host
 * reacts through public events instead of through the bar items. Each designer-wired item handler
 * raises one public event, with this control as sender. Menu entries that repeat a toolbar button
 * call that button's handler with null arguments, so both places raise the same event. Three
 * toolbar toggles first store their checked state in fields, exposed as read-only properties, so
 * the host can read the new state inside its handler. An event is raised only when it has at least
 * one subscriber.
 */
using System;
using DevExpress.XtraBars;

namespace BririLix.UserControl
{
    public partial class UC_RaporAltBilgi : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the last value of btnchkdiptoplam.Checked. It starts false and is written only in
        /// btnchkdiptoplam_CheckedChanged, and only while btnDipToplamClick has a subscriber.
        /// </summary>
        bool _DipToplam = false;
        bool _GroupBy = false;
        bool _GorunumKaydet = false;
        /// <summary>
        /// Subscribers of btnDipToplamClick read this to learn the toggle state. The menu path
        /// through btndiptoplam_ItemClick raises the same event without touching it, so it keeps
        /// the last toolbar value.
        /// </summary>
        public bool DipToplam { get { return _DipToplam; } }
        public bool GroupBy { get { return _GroupBy; } }
        public bool GorunumKaydet { get { return _GorunumKaydet; } }
        /// <summary>
        /// InitializeComponent creates every bar item and attaches the handlers below. Events can
        /// therefore fire only after construction, once the host has subscribed.
        /// </summary>
        public UC_RaporAltBilgi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised by the toolbar Yenile button and the Yenile menu entry, which are both bound to
        /// F5 in the designer. The args are the item click arguments, or null when the menu path is
        /// used.
        /// </summary>
        public event EventHandler btnlisteleClick;
        private void btnlistele_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Skips raising when nobody has subscribed. The same null check guards every event in
            // this class.
            if (btnlisteleClick != null)
            {
                btnlisteleClick(this, e);
            }
        }
        /// <summary>
        /// Passing null for e means subscribers get null EventArgs when refresh comes from the
        /// menu. A handler that casts e to ItemClickEventArgs must check for null first.
        /// </summary>
        private void btnmenu_yenile_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnlistele_ItemClick(null, null);
        }

        /// <summary>
        /// Shared by btndiptoplam, the Dip Toplam menu entry and the btnchkdiptoplam toggle. Only
        /// the toggle path sets DipToplam before raising it.
        /// </summary>
        public event EventHandler btnDipToplamClick;       
        private void btnmenu_diptoplam_ItemClick(object sender, ItemClickEventArgs e)
        {
            btndiptoplam_ItemClick(null, null);
        }
        private void btndiptoplam_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnDipToplamClick != null)
            {
                btnDipToplamClick(this, e);
            }
        }

        /// <summary>
        /// Raised by the btnchkgroup toggle and, through btngruplama_ItemClick, by the column
        /// grouping menu entry. GroupBy changes only on the toggle path.
        /// </summary>
        public event EventHandler btnGroupByClick;
        /// <summary>
        /// InitializeComponent attaches no bar item to this handler. Within this class it is
        /// reached only from btnmenu_kolonagoregrupla_ItemClick, which passes null arguments.
        /// </summary>
        private void btngruplama_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnGroupByClick != null)
            {
                btnGroupByClick(this, e);
            }
        }

        private void btnmenu_kolonagoregrupla_ItemClick(object sender, ItemClickEventArgs e)
        {
            btngruplama_ItemClick(null, null);
        }        

        /// <summary>
        /// Raised by both the toolbar Tümünü aç button (Ctrl+A) and its menu entry. From the menu,
        /// e is null.
        /// </summary>
        public event EventHandler btntumunuacItemClick;
        private void btntumunuac_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btntumunuacItemClick != null)
            {
                btntumunuacItemClick(this, e);
            }
        }
        private void btnmenu_tumunuac_ItemClick(object sender, ItemClickEventArgs e)
        {
            btntumunuac_ItemClick(null, null);
        }

        public event EventHandler btntumunukapatItemClick;
        private void btntumunukapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btntumunukapatItemClick != null)
            {
                btntumunukapatItemClick(this, e);
            }
        }
        private void btnmenu_tumunukapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            btntumunukapat_ItemClick(null, null);
        }

        /// <summary>
        /// Raised by four handlers: btngorunumsakla, the Görünüm sakla submenu item, the
        /// btnchkgorunumsakla toggle and btnmenu_sadecegecerlikullanici. Only the toggle updates
        /// GorunumKaydet before raising it.
        /// </summary>
        public event EventHandler btngorunumsaklaItemClick;
        private void btngorunumsakla_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btngorunumsaklaItemClick != null)
            {
                btngorunumsaklaItemClick(this, e);
            }
        }
        /// <summary>
        /// Attached to the BarSubItem btnmenu_gorunumsakla itself. Among its child entries, only
        /// btnmenu_sadecegecerlikullanici has its own handler here.
        /// </summary>
        private void btnmenu_gorunumsakla_ItemClick(object sender, ItemClickEventArgs e)
        {
            btngorunumsakla_ItemClick(null, null);
        }
        /// <summary>
        /// Raised from both the toolbar Varsayılana geri dön button and its menu entry. Restoring
        /// the default layout is left entirely to the subscriber.
        /// </summary>
        public event EventHandler btnvarsayilanItemClick;        
        private void btnvarsayilan_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnvarsayilanItemClick != null)
            {
                btnvarsayilanItemClick(this, e);
            }
        }
        private void btnmenu_varsayilanadon_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnvarsayilan_ItemClick(null, null);
        }
        /// <summary>
        /// Raised only by the toolbar Kayıt Hikayesi button (Ctrl+G). There is no menu duplicate.
        /// </summary>
        public event EventHandler btnkayithikayesiItemClick;        
        private void btnkayithikayesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnkayithikayesiItemClick != null)
            {
                btnkayithikayesiItemClick(this, e);
            }
        }
        /// <summary>
        /// Only the Kapat menu entry raises this. The control itself closes nothing; the subscriber
        /// decides what closing means.
        /// </summary>
        public event EventHandler btnmenu_kapatItemClick;
        private void btnmenu_kapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnmenu_kapatItemClick != null)
            {
                btnmenu_kapatItemClick(this, e);
            }
        }
        public event EventHandler btndetayagirItemClick;        
        private void btndetayagir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btndetayagirItemClick != null)
            {
                btndetayagirItemClick(this, e);
            }
        }
        public event EventHandler btntumalanlarItemClick;        
        private void btntumalanlar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btntumalanlarItemClick != null)
            {
                btntumalanlarItemClick(this, e);
            }
        }
        public event EventHandler btnyardimcitabloItemClick;        
        private void btnyardimcitablo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnyardimcitabloItemClick != null)
            {
                btnyardimcitabloItemClick(this, e);
            }
        }
        public event EventHandler btnyazbozItemClick;
        private void btnyazboz_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnyazbozItemClick != null)
            {
                btnyazbozItemClick(this, e);
            }
        }
        public event EventHandler btneklidosyaItemClick;
        private void btneklidosya_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btneklidosyaItemClick != null)
            {
                btneklidosyaItemClick(this, e);
            }
        }
        /// <summary>
        /// Önceki and Sonraki are separate events, and the control keeps no record position of its
        /// own. Any navigation state lives in the subscriber.
        /// </summary>
        public event EventHandler btnoncekiItemClick;        
        private void btnonceki_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnoncekiItemClick != null)
            {
                btnoncekiItemClick(this, e);
            }
        }
        public event EventHandler btnsonrakiItemClick;
        private void btnsonraki_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnsonrakiItemClick != null)
            {
                btnsonrakiItemClick(this, e);
            }
        }
        public event EventHandler btnyazdirItemClick;
        private void btnyazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnyazdirItemClick != null)
            {
                btnyazdirItemClick(this, e);
            }
        }
        public event EventHandler btnbaskionizlemeItemClick;
        private void btnbaskionizleme_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnbaskionizlemeItemClick != null)
            {
                btnbaskionizlemeItemClick(this, e);
            }
        }
        public event EventHandler btnbaskidizaynItemClick;        
        private void btnbaskidizayn_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnbaskidizaynItemClick != null)
            {
                btnbaskidizaynItemClick(this, e);
            }
        }
        public event EventHandler btnsayfaayariItemClick;
        private void btnsayfaayari_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnsayfaayariItemClick != null)
            {
                btnsayfaayariItemClick(this, e);
            }
        }
        /// <summary>
        /// These four menu handlers reuse the toolbar printing handlers. Yazdır, Baskı önizleme,
        /// Baskı dizaynı and Sayfa ayarları therefore raise the same event from either place, with
        /// null args from the menu.
        /// </summary>
        private void btnmenu_yazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnyazdir_ItemClick(null, null);
        }
        private void btnmenu_baskionizleme_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnbaskionizleme_ItemClick(null, null);
        }
        private void btnmenu_baskidizayn_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnbaskidizayn_ItemClick(null, null);
        }
        private void btnmenu_sayfaAyari_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnsayfaayari_ItemClick(null, null);
        }
        /// <summary>
        /// The export and report events from here on have no toolbar duplicates. They pass the real
        /// click arguments through.
        /// </summary>
        public event EventHandler btnmenu_excel_xlsxItemClick;
        private void btnmenu_excel_xlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnmenu_excel_xlsxItemClick != null)
            {
                btnmenu_excel_xlsxItemClick(this, e);
            }
        }
        public event EventHandler btnmenu_excel_xlsItemClick;        
        private void btnmenu_excel_xls_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnmenu_excel_xlsItemClick != null)
            {
                btnmenu_excel_xlsItemClick(this, e);
            }
        }
        public event EventHandler btnmenu_htmlaktarimItemClick;        
        private void btnmenu_htmlaktarim_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnmenu_htmlaktarimItemClick != null)
            {
                btnmenu_htmlaktarimItemClick(this, e);
            }
        }
        public event EventHandler btnmenu_txtaktarimItemClick;        
        private void btnmenu_txtaktarim_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnmenu_txtaktarimItemClick != null)
            {
                btnmenu_txtaktarimItemClick(this, e);
            }
        }
        public event EventHandler btnmenu_xmlaktarimItemClick;        
        private void btnmenu_xmlaktarim_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnmenu_xmlaktarimItemClick != null)
            {
                btnmenu_xmlaktarimItemClick(this, e);
            }
        }
        public event EventHandler btnmenu_aktarimozellikleriItemClick;        
        private void btnmenu_aktarimozellikleri_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnmenu_aktarimozellikleriItemClick != null)
            {
                btnmenu_aktarimozellikleriItemClick(this, e);
            }
        }
        public event EventHandler btnmenu_raportasarimItemClick;
        private void btnmenu_raportasarim_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnmenu_raportasarimItemClick != null)
            {
                btnmenu_raportasarimItemClick(this, e);
            }
        }
        public event EventHandler btnmenu_rapordokumItemClick;
        private void btnmenu_rapordokum_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnmenu_rapordokumItemClick != null)
            {
                btnmenu_rapordokumItemClick(this, e);
            }
        }
        public event EventHandler btnmenu_standartraporItemClick;
        private void btnmenu_standartrapor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnmenu_standartraporItemClick != null)
            {
                btnmenu_standartraporItemClick(this, e);
            }
        }
        public event EventHandler btnmenu_raporozellikleriItemClick;        
        private void btnmenu_raporozellikleri_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnmenu_raporozellikleriItemClick != null)
            {
                btnmenu_raporozellikleriItemClick(this, e);
            }
        }
        /// <summary>
        /// The subscriber check also wraps the assignment. With no btnDipToplamClick subscriber,
        /// the checkbox can change while DipToplam keeps its old value. The field is written before
        /// raising so the handler sees the new state. For example, checking the box with one
        /// subscriber sets DipToplam to true and then calls that handler.
        /// </summary>
        private void btnchkdiptoplam_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (btnDipToplamClick != null)
            {
                _DipToplam = btnchkdiptoplam.Checked;
                btnDipToplamClick(this, e);
            }
        }
        /// <summary>
        /// Same order as the total toggle: GroupBy takes btnchkgroup.Checked first, then
        /// btnGroupByClick fires, and only while a subscriber exists.
        /// </summary>
        private void btnchkgroup_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (btnGroupByClick != null)
            {
                _GroupBy = btnchkgroup.Checked;
                btnGroupByClick(this, e);
            }
        }        
        /// <summary>
        /// Sender is always this control, so a subscriber cannot tell this toggle from the other
        /// save paths by sender. GorunumKaydet changes only here, and only when
        /// btngorunumsaklaItemClick has a subscriber.
        /// </summary>
        private void btnchkgorunumsakla_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (btngorunumsaklaItemClick != null)
            {
                _GorunumKaydet = btnchkgorunumsakla.Checked;
                btngorunumsaklaItemClick(this, e);
            }
        }

        /// <summary>
        /// Unlike the other menu duplicates, this raises the event itself with its own click
        /// arguments instead of null. It also leaves GorunumKaydet unchanged.
        /// </summary>
        private void btnmenu_sadecegecerlikullanici_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btngorunumsaklaItemClick != null)
            {        
                btngorunumsaklaItemClick(this, e);
            }
        }
    }
}

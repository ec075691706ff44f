/*
 * A WinForms user control for entering a stock-movement document: header fields (serial, sequence,
 * dates, account, responsibility centre, warehouse, project, currency), a line grid bound to
 * _dataLines, and an embedded payment-plan control. Init must run before anything else; it creates
 * the model objects, loads the currency list and, only if that succeeds, builds the grid editors
 * and then calls SetParameters and Calculate. Leaving the serial field fetches the next sequence
 * number, and confirming a sequence number loads that document through _mdlsth. When the loaded
 * document has lines, _eskiEvrak becomes true, which later stops an account selection from
 * overwriting the payment plan and currency.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK.ENUM.MikroERP;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.UserControl
{
    public partial class UC_MikroIrsaliyeEvrak : DevExpress.XtraEditors.XtraUserControl
    {
        #region "Property"
        private Form _form;
        private int _menuNo;
        private STOKHAREKETTIP _tip;
        private STOKHAREKETCINS _cins;
        private NORMALIADE _normalIade;
        /// <summary>
        /// Init sets these four values, and they stay fixed for the control's lifetime; _evrakTipi,
        /// _cins and _normalIade are passed to every document check and lookup made in
        /// spinEvrakSira_KeyDown, and _evrakTipi also to the sequence-number request.
        /// </summary>
        private STOKHAREKETEVRAKTIPI _evrakTipi;
        /// <summary>
        /// The grid is bound directly to this list, so edits in the grid land here. It stays null
        /// until Init gets past a successful currency load.
        /// </summary>
        private List<IRSALIYE_SATIR> _dataLines;

        private Sistem.Tools _tl;
        private CARI_HESAPLAR_MDL _mdlcari;
        private STOK_HAREKETLERI_MDL _mdlsth;
        private PROJELER_MDL _mdlproje;
        private STOKLAR_MDL _mdlstok;
        private DOVIZLER_MDL _mdlDoviz;
        private SORUMLULUK_MERKEZLERI_MDL _mdlsrm;
        private DEPOLAR_MDL _mdldepo;
        private JalmeRia.Params _params;

        /// <summary>
        /// Init sets this to false just before GorunumYukle runs; if it is still false afterwards,
        /// the grid columns are best-fitted instead.
        /// </summary>
        private bool _isAppearanceExist;

        public List<IRSALIYE_SATIR> Lines
        {
            // Returns the live list the grid edits, not a snapshot, so a caller sees later grid
            // changes and must not replace rows while the grid is editing.
            get { return _dataLines; }
        }

        public string SrmKodu
        {
            get { return txtsrmkodu.Text; }
        }

        public string BelgeNumarasi
        {
            get { return txtbelgeno.Text; }
        }

        public DateTime BelgeTarihi
        {
            // Only the date part is returned, so a value of 14:30 on a given day compares equal to
            // midnight of that day.
            get { return dtbelgetarihi.DateTime.Date; }
        }

        /// <summary>
        /// Column editors created in Init and attached to grid columns by property name. Their
        /// handlers run for whichever grid row is being edited.
        /// </summary>
        private RepositoryItemButtonEdit _btnkod;
        private RepositoryItemButtonEdit _btnisim;
        private RepositoryItemCalcEdit _miktar1;
        private RepositoryItemCalcEdit _miktar2;
        private RepositoryItemCalcEdit _miktar3;
        private RepositoryItemCalcEdit _miktar4;
        private RepositoryItemButtonEdit _btnprojekodu;
        #endregion

        #region "Controls"
        private DevExpress.XtraLayout.LayoutControl layoutControlEvrak;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public DevExpress.XtraEditors.TextEdit txtseri;
        public DevExpress.XtraEditors.DateEdit dttarih;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupLeft;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRight;
        public DevExpress.XtraEditors.TextEdit txtbelgeno;
        public DevExpress.XtraEditors.DateEdit dtbelgetarihi;
        public DevExpress.XtraEditors.ButtonEdit txtcarikod;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.ButtonEdit txtcariunvan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEvrakSeri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEvrakTarihi;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBelgeNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBelgeTarihi;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCariKod;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCariUnvan;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEvrak;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraGrid.GridControl gridControlIrsaliye;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIrsaliye;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGrid;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGrid;
        private DevExpress.XtraEditors.ButtonEdit txtplasiyerismi;
        private DevExpress.XtraEditors.ButtonEdit txtplasiyerkodu;
        private DevExpress.XtraEditors.ButtonEdit txtdepoismi;
        private DevExpress.XtraEditors.ButtonEdit txtdepono;
        public DevExpress.XtraEditors.ButtonEdit txtsrmismi;
        public DevExpress.XtraEditors.ButtonEdit txtsrmkodu;
        private DevExpress.XtraEditors.ButtonEdit txtprojeismi;
        private DevExpress.XtraEditors.ButtonEdit txtprojekodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProjeKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProjeAdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSrmMerkezi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        public UC_odemeplani UC_ODP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOdemePlani;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDepoNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDepoIsmi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPlasiyerKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPlasiyerAdi;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFooter;
        public DevExpress.XtraEditors.DateEdit dtKabulTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKabulTarihi;
        public DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        public DevExpress.XtraEditors.ButtonEdit buttonEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SpinEdit spinEvrakSira;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEvrakSira;
        private DevExpress.XtraEditors.GridLookUpEdit lookupDoviz;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDoviz;
        private DevExpress.XtraEditors.TextEdit txtAraToplam;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.TextEdit txtIskontoToplam;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.TextEdit txtYekunToplam;
        private DevExpress.XtraEditors.TextEdit txtKDVToplam;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        #endregion

        #region "Public Methods"
        public void SrmKoduFocus()
        {
            txtsrmkodu.Focus();
        }

        public void BelgeNumarasiFocus()
        {
            txtbelgeno.Focus();
        }

        /// <summary>
        /// Init resets both flags; _eskiEvrak is set to true when a sequence number loads a
        /// document that already has lines.
        /// </summary>
        private bool _hataliKod = false;
        private bool _eskiEvrak = false;

        private System.ComponentModel.IContainer components = null;

        public UC_MikroIrsaliyeEvrak()
        {
            InitializeComponent();
            // The sequence box starts empty rather than at 0, so no sequence appears until
            // txtseri_Leave fills one in.
            spinEvrakSira.EditValue = null;
        }

        /// <summary>
        /// Formu kullanmak için ilk başlangıçta çalışacak gerekli kodlar.
        /// </summary>
        /// <param name="form"></param>
        /// <param name="menuNo"></param>
        public void Init(Form form, int menuNo, STOKHAREKETTIP tip, STOKHAREKETCINS cins, NORMALIADE normalIade, STOKHAREKETEVRAKTIPI evrakTipi)
        {
            // Every call creates fresh model and parameter objects, which replaces any that an
            // earlier Init call left.
            _tl = new Sistem.Tools();
            _mdlsth = new STOK_HAREKETLERI_MDL();
            _mdlcari = new CARI_HESAPLAR_MDL();
            _mdlproje = new PROJELER_MDL();
            _mdlstok = new STOKLAR_MDL();
            _mdlDoviz = new DOVIZLER_MDL();
            _mdlsrm = new SORUMLULUK_MERKEZLERI_MDL();
            _mdldepo = new DEPOLAR_MDL();
            _params = new JalmeRia.Params();

            _form = form;
            _menuNo = menuNo;
            _tip = tip;
            _cins = cins;
            _normalIade = normalIade;
            _evrakTipi = evrakTipi;

            //Başlangıç Değerleri;
            dttarih.EditValue = DateTime.Now.Date;
            dtbelgetarihi.EditValue = DateTime.Now.Date;

            // The payment plan starts from today's date. Its ODP_KeyDown moves focus on to the
            // warehouse or salesperson field.
            UC_ODP.Init(_form, DateTime.Now.Date, _menuNo);
            UC_ODP.ODP_KeyDown += UC_ODP_ODP_KeyDown;
            var doviz = _mdlDoviz.DovizListesi(Oturum.o);
            // When the currency list can't be read, only a warning is shown. The grid setup,
            // SetParameters and Calculate are all skipped, so _dataLines stays null. The form is
            // disabled only while the message is up.
            if (!doviz.Basarili)
            { _form.Enabled = false; _tl.ShowWarningMessage(_form, _form.Text, doviz.Sonuc); _form.Enabled = true; }
            else
            {
                // Sonuc carries the JSON text of the currency list. Because ValueMember is
                // DovizNo, the lookup's EditValue is a currency number, which is the kind of value
                // txtcarikod_KeyDown assigns.
                List<DOVIZLER> dovizler = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DOVIZLER>>(doviz.Sonuc);
                lookupDoviz.Properties.DataSource = dovizler;
                lookupDoviz.Properties.ValueMember = "DovizNo";
                lookupDoviz.Properties.DisplayMember = "DovizSebolveAdi";
                // Popup columns are generated from the DOVIZLER properties, and headers are
                // hidden. The popup is resized to fit its content.
                lookupDoviz.Properties.View.PopulateColumns();
                lookupDoviz.Properties.View.OptionsView.ShowColumnHeaders = false;
                lookupDoviz.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;

                #region "Grid Hazırlama İşlemleri"
                _isAppearanceExist = false;
                _dataLines = new List<IRSALIYE_SATIR>();
                // A List<T> raises no change notifications, so rows added to _dataLines in code
                // only appear once the grid view is refreshed.
                gridControlIrsaliye.DataSource = _dataLines;
                // Columns are generated from the IRSALIYE_SATIR properties. This has to come
                // before the Columns["Kod"] and similar lookups below, because those rely on
                // columns with these exact names.
                gridViewIrsaliye.PopulateColumns();
                GorunumYukle();

                if (!_isAppearanceExist)
                {
                    gridViewIrsaliye.BestFitColumns();
                }

                //Kod
                _btnkod = new RepositoryItemButtonEdit();
                // F10 fires the same ButtonClick as clicking the button, so the keyboard and the
                // mouse open the same search.
                _btnkod.Buttons[0].Shortcut = new KeyShortcut(Shortcut.F10);
                _btnkod.Buttons[0].Kind = ButtonPredefines.Redo;
                _btnkod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnkod_ButtonClick);
                // Only the code column also listens for KeyDown, so that key presses while typing
                // a code reach btnkod_KeyDown.
                _btnkod.KeyDown += new KeyEventHandler(btnkod_KeyDown);
                gridViewIrsaliye.Columns["Kod"].ColumnEdit = _btnkod;
                //Isim
                _btnisim = new RepositoryItemButtonEdit();
                _btnisim.Buttons[0].Shortcut = new KeyShortcut(Shortcut.F10);
                _btnisim.Buttons[0].Kind = ButtonPredefines.Redo;
                _btnisim.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnisim_ButtonClick);
                gridViewIrsaliye.Columns["Isim"].ColumnEdit = _btnisim;
                //Miktar 1
                _miktar1 = new RepositoryItemCalcEdit();
                _miktar1.EditValueChanged += new EventHandler(_miktar1_EditValueChanged);
                // In buffered mode the change event fires once the value has been still for 500
                // ms, not on every keystroke. For example, typing 125 quickly raises one event
                // with 125 rather than three events with 1, 12 and 125.
                _miktar1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
                _miktar1.EditValueChangedDelay = 500;
                _miktar1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // N2 only affects how the value is shown: 3.456 is displayed as 3.46, while the
                // stored value stays 3.456.
                _miktar1.DisplayFormat.FormatString = "N2";
                gridViewIrsaliye.Columns["Miktar1"].ColumnEdit = _miktar1;
                //Miktar 2
                _miktar2 = new RepositoryItemCalcEdit();
                _miktar2.EditValueChanged += new EventHandler(_miktar2_EditValueChanged);
                _miktar2.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
                _miktar2.EditValueChangedDelay = 500;
                _miktar2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                _miktar2.DisplayFormat.FormatString = "N2";
                gridViewIrsaliye.Columns["Miktar2"].ColumnEdit = _miktar2;
                //Miktar 3
                _miktar3 = new RepositoryItemCalcEdit();
                _miktar3.EditValueChanged += new EventHandler(_miktar3_EditValueChanged);
                _miktar3.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
                _miktar3.EditValueChangedDelay = 500;
                _miktar3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                _miktar3.DisplayFormat.FormatString = "N2";
                gridViewIrsaliye.Columns["Miktar3"].ColumnEdit = _miktar3;
                //Miktar 4
                _miktar4 = new RepositoryItemCalcEdit();
                _miktar4.EditValueChanged += new EventHandler(_miktar4_EditValueChanged);
                _miktar4.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
                _miktar4.EditValueChangedDelay = 500;
                _miktar4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                _miktar4.DisplayFormat.FormatString = "N2";
                gridViewIrsaliye.Columns["Miktar4"].ColumnEdit = _miktar4;
                //Proje Kodu
                _btnprojekodu = new RepositoryItemButtonEdit();
                _btnprojekodu.Buttons[0].Shortcut = new KeyShortcut(Shortcut.F10);
                _btnprojekodu.Buttons[0].Kind = ButtonPredefines.Redo;
                _btnprojekodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnprojekodu_ButtonClick);
                gridViewIrsaliye.Columns["ProjeKodu"].ColumnEdit = _btnprojekodu;

                // Both flags are reset here so that a repeated Init starts from a new, unloaded
                // document.
                _hataliKod = false;
                _eskiEvrak = false;
                #endregion

                this.Text = _form.Text;
                // The caret starts in the serial field, so the first time the user leaves it,
                // txtseri_Leave runs and proposes a sequence number.
                txtseri.Select();

                // SetParameters comes after the grid setup because it can call the
                // responsibility-centre and warehouse Enter handlers. Calculate then runs once
                // over the still-empty line list.
                SetParameters();
                Calculate();
            }
        }

        /// <summary>
        /// Fatura başlamadan ayarlanması gerekli paramatereler bu kod altında toplandı.
        /// </summary>
        public void SetParameters()
        {
            //Evrak Serisi
            var par = _params.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.EvrakSeri);
            // Each parameter is read for this menu number and the logged-in user. A null result
            // means the parameter isn't set, and the control keeps its designer state; for
            // example, the serial field stays editable.
            if (par != null)
            {
                txtseri.Text = Tools.getstring(par.sonuc);
            }
            //Evrak Seri Kod Blok
            par = _params.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.EvrakSeriEnabled);
            if (par != null)
            {
                // Only a value of 0 locks the field; any other number unlocks it. So "0" makes the
                // serial read-only, while "1" or "2" leave it editable.
                if (Tools.Tamsayi(par.sonuc) == 0)
                {
                    txtseri.ReadOnly = true;
                }
                else
                {
                    txtseri.ReadOnly = false;
                }
            }
            //Sorumluluk Merkezi Kodu
            par = _params.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.SrmKodu);
            if (par != null)
            {
                txtsrmkodu.Text = Tools.getstring(par.sonuc);
                // This calls the field's own Enter handler directly, with a null sender, so the
                // preset code gets the same lookup a user's Enter would trigger. That handler
                // therefore has to accept a null sender.
                txtsrmkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
            }
            //Sorumluluk Merkezi Kodu Blok
            par = _params.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.SrmKoduEnabled);
            if (par != null)
            {
                if (Tools.Tamsayi(par.sonuc) == 0)
                {
                    // The responsibility-centre fields are disabled, unlike the serial and
                    // warehouse fields, which are made read-only. Disabled fields can't receive
                    // focus, while read-only ones still can.
                    txtsrmkodu.Enabled = false;
                    txtsrmismi.Enabled = false;
                }
                else
                {
                    txtsrmkodu.Enabled = true;
                    txtsrmismi.Enabled = true;
                }
            }
            //Depo Numarası
            par = _params.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.DepoNo);
            if (par != null)
            {
                // Only a warehouse number above 0 is filled in and looked up; a parameter value of
                // 0 leaves the field as it is.
                if (Tools.Tamsayi(par.sonuc) > 0)
                {
                    txtdepono.Text = Tools.getstring(par.sonuc);
                    txtdepono_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
            }
            //Depo No Blok
            par = _params.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.DepoNoEnabled);
            if (par != null)
            {
                if (Tools.Tamsayi(par.sonuc) == 0)
                {
                    txtdepono.ReadOnly = true;
                    txtdepoismi.ReadOnly = true;
                }
                else
                {
                    txtdepono.ReadOnly = false;
                    txtdepoismi.ReadOnly = false;
                }
            }
            //Proje Numarası Blok
            par = _params.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.ProjeNoEnabled);
            if (par != null)
            {
                if (Tools.Tamsayi(par.sonuc) == 0)
                {
                    // Never hides both project items and lets the layout close the gap, while
                    // Always shows them again.
                    layoutControlItemProjeKodu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemProjeAdi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    layoutControlItemProjeKodu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItemProjeAdi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
        }
        #endregion

        #region "Event Settings"
        private void UC_ODP_ODP_KeyDown(object sender, EventArgs e)
        {
            // The check is on Enabled, but SetParameters only toggles ReadOnly on the warehouse
            // field, so a read-only warehouse field still receives focus here.
            if (txtdepono.Enabled)
            {
                txtdepono.Focus();
            }
            else
            {
                txtplasiyerkodu.Focus();
            }
        }

        /// <summary>
        /// Evrak Sira Numarasına Ulaştığında Fatura Bilgilerini Aşağıya Yazar....
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spinEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or a forward Tab starts loading; Shift+Tab is excluded, so stepping backwards
            // out of the field loads nothing.
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                // First the serial and sequence pair is checked against the document type, kind
                // and normal/return setting. Any failure stops the load with the returned message.
                var evrakKontrol = _mdlsth.IrsaliyeEvrakMenuKontrol(Oturum.o, _evrakTipi, _cins, _normalIade, txtseri.Text, Tools.Tamsayi(spinEvrakSira.Value));
                if (!evrakKontrol.Success)
                {
                    _tl.ShowWarningMessage(_form, _form.Text, evrakKontrol.Message);
                }
                else
                {
                    #region "Evrak Bilgileri Ve Satırlarını Getirme"
                    var evrakBilgisi = _mdlsth.IrsaliyeEvrakGetir(Oturum.o, _evrakTipi, _cins, _normalIade, txtseri.Text, Tools.Tamsayi(spinEvrakSira.Value));
                    if (!evrakBilgisi.Basarili)
                    {
                        _tl.ShowWarningMessage(_form, _form.Text, evrakBilgisi.Sonuc);
                    }
                    else
                    {
                        // Sonuc carries the document as JSON, with the header fields and a Lines
                        // collection.
                        IRSALIYE_EVRAK evrak = Newtonsoft.Json.JsonConvert.DeserializeObject<IRSALIYE_EVRAK>(evrakBilgisi.Sonuc);
                        // A document with no lines counts as a new sequence number; the header
                        // fields and _dataLines are left untouched.
                        if (evrak.Lines.Count == 0)
                        {
                            //Eski Bir Evrak Değil
                            _eskiEvrak = false;
                        }
                        else
                        {
                            _eskiEvrak = true;
                            //Evrak Master Kısmını Kontrol Ettirme
                            EvrakBilgileriniYerlestir(evrak);
                            // A single line with a non-empty SthFatGuid makes the whole document
                            // read-only. For example, with three lines where only one has that
                            // Guid, EvrakReadOnly(true) is called.
                            if (_dataLines.Any(x => x.SthFatGuid != Guid.Empty))
                            { EvrakReadOnly(true); }
                            else
                            { EvrakReadOnly(false); }
                        }
                        Calculate();
                        // Once a sequence number has been processed, the serial and sequence
                        // fields are disabled, so the document being worked on can't be switched
                        // by editing them.
                        spinEvrakSira.Enabled = false;
                        txtseri.Enabled = false;
                    }
                    #endregion
                }
            }
        }

        private void spinEvrakSira_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Marking Tab as an input key lets spinEvrakSira_KeyDown receive Tab; otherwise focus
            // would move on before the load check runs.
            if (e.KeyCode == Keys.Tab && !e.Shift) { e.IsInputKey = true; }
        }

        /// <summary>
        /// Evrak serisinden sonra maksimum evrak numarasına göre evrak sira numarasına yazar...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtseri_Leave(object sender, EventArgs e)
        {
            try
            {
                // This runs on every exit from the serial field and overwrites whatever sequence
                // number was typed with the one returned for the current serial text.
                var evrakSiraNo = _mdlsth.EvrakSiraAl(Oturum.o, _evrakTipi, txtseri.Text);
                if (!evrakSiraNo.Basarili) { _tl.ShowWarningMessage(_form, _form.Text, evrakSiraNo.Sonuc); return; }
                // Sonuc is converted with Tools.Tamsayi before it goes into the spin editor.
                spinEvrakSira.EditValue = Tools.Tamsayi(evrakSiraNo.Sonuc);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }

        /// <summary>
        /// btn_ButtonClick event handler
        /// </summary>F10'a Basıldığında Çalışan Metod
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The loading indicator stays up while the account search runs and is closed
                // before the picker dialog opens.
                Loading.Show(Oturum.o, _form);

                var cari = _mdlcari.CariKodArama(Oturum.o, _menuNo, txtcarikod.Text);
                if (!cari.Basarili) { _tl.ShowWarningMessage(_form, _form.Text, cari.Sonuc); return; }

                // The search result arrives as JSON and is turned into a DataTable for the F10
                // picker, which is sized and placed using the form's size and location. The form
                // is disabled while the picker is open modally.
                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(cari.Sonuc);
                F10 f = new F10(dt, _form.Size, _form.Location);
                Loading.Close();
                _form.Enabled = false;
                f.ShowDialog();
                // Column 0 of the chosen row becomes the account code. The Enter handler is then
                // called directly, so the account name, payment plan and currency are filled in
                // just as if the user had pressed Enter.
                if (f.selected) { txtcarikod.Text = Tools.getstring(f.GetValue(0)); txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter)); }
                f.Dispose();
                _form.Enabled = true;
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
            }
        }
        /// <summary>
        /// txt KeyDown Event Handler
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // An empty code does nothing: no lookup, no message and no change of focus.
                    if (!string.IsNullOrEmpty(txtcarikod.Text))
                    {
                        var cari = _mdlcari.ReadData(Oturum.o, txtcarikod.Text);
                        if (!cari.Basarili)
                        {
                            _tl.ShowWarningMessage(_form, _form.Text, cari.Sonuc);
                            txtcarikod.Focus();
                        }
                        else
                        {
                            //Cari Okundu
                            CARI_HESAPLAR c = Newtonsoft.Json.JsonConvert.DeserializeObject<CARI_HESAPLAR>(cari.Sonuc);
                            txtcariunvan.Text = c.CariUnvan;
                            // The payment plan and currency are taken from the account only for a
                            // new document; a loaded document keeps the values it was saved with.
                            if (!_eskiEvrak)
                            {
                                UC_ODP.OdemePlaniniAyarla(dttarih.DateTime.Date, c.cari_odemeplan_no);
                                // Only currency numbers below 255 are applied. For example, 0 or 1
                                // set the lookup, while 255 leaves the current currency unchanged.
                                if (Tools.Tamsayi(c.cari_doviz_cinsi) < 255)
                                {
                                    lookupDoviz.EditValue = Tools.Tamsayi(c.cari_doviz_cinsi);
                                }
                            }
                            txtcariunvan.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    _tl.ShowErrorMessage(_form, _form.Text, ex.ToString());
                }
            }
        }

        private void txtplasiyerismi_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or a forward Tab on the salesperson name first calls SatirEkle and then
            // GridFocus, in that order.
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                SatirEkle();
                GridFocus();
            }
        }
        #endregion
    }
}

/*
 * Drives a goods-acceptance form whose header describes the delivering vendor, vehicle, driver and
 * ramp times, and whose grid holds lines copied from the vendor's open order documents. The
 * constructor builds the lookup models, binds the grid to the shared list dsStok and calls
 * SetParameters, which fills default series, responsibility center and the next sequence number.
 * Load either pulls an existing record by _Guid or stamps today's dates. Lookups share one
 * pattern: call a model, deserialize the JSON table in Sonuc and show it in an F10 dialog while
 * the form is disabled. Save packs the header and dsStok into one model object, sends it, then
 * resets the form through btnyeni_ItemClick.
 */
using System;
using CARI_HESAPLAR = ReelClassLibrary.MIKRO.Tables.CARI_HESAPLAR;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Reel.Core.Constants.Messages;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZallaNix.SatınAlmaYonetimi.Operasyonlar;
using ZallaNix.MIKRO.MDL;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK.ENUM;
using WelmeVia.MIKRO.Ortak;
using BririLix.UserControl;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars.Ribbon;
using BririLix.SharedForms;
using ReelClassLibrary.PririLia.DisTicaret;
using Microsoft.CSharp.RuntimeBinder;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Printing.Model;
using TeldaRia;
using DevExpress.XtraEditors.Repository;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_244_YurticiMalKabul : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region Tanımlar
        Sistem.Tools tl = new Sistem.Tools();
        JalmeRia.Params p = new JalmeRia.Params();
        /// <summary>
        /// Document-level model, used to load and save the record, list selectable vendors, list
        /// the vendor's open order documents and fetch their lines.
        /// </summary>
        mdl_244_YurticiMalKabul _mdl;
        REEL_OSR_MDL mdlosr;
        CARI_HESAPLAR_MDL mdlcari;
        PROJELER_MDL mdlproje;
        SORUMLULUK_MERKEZLERI_MDL mdlsorumlulukmerkezi;
        DEPOLAR_MDL mdldepo;
        ODEME_PLANLARI_MDL mdlodemeplan;
        CARI_PERSONEL_TANIMLARI_MDL mdlcaripersonel;

       /// <summary>
       /// Backing list for gridControlEvrak; each grid row is one of these objects, so edits in the
       /// grid land here. Load and New assign a new list instance, which is why RefreshGrid rebinds
       /// instead of only refreshing.
       /// </summary>
       List<mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME_SATIR> dsStok = new List<mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME_SATIR>();

        /// <summary>
        /// Guid.Empty means a new document; any other value is the record that Load fetches through
        /// GetByGuid.
        /// </summary>
        Guid _Guid = new Guid();
        string _formAdi = "Yurt İçi Mal Kabul";


        /// <summary>
        /// Guid.Empty opens a blank form, any other value opens that saved record for editing; only
        /// the caption differs here, the loading itself waits for the Load event.
        /// </summary>
        public frm_244_YurticiMalKabul(Guid Guid)
        {
            InitializeComponent();
            _Guid = Guid;
            if (_Guid == Guid.Empty)
            {
                this.Text = "Yeni " + this._formAdi;
            }
            else
            {
                this.Text = this._formAdi + " Düzenle";
            }

            // Every model must exist before SetParameters below, which uses mdlsorumlulukmerkezi
            // directly and mdlosr through txtSeri_Leave.
            this._mdl = new mdl_244_YurticiMalKabul(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            this.mdlosr = new REEL_OSR_MDL();
            this.mdlcari = new CARI_HESAPLAR_MDL();
            this.mdlsorumlulukmerkezi = new SORUMLULUK_MERKEZLERI_MDL();
            this.mdldepo = new DEPOLAR_MDL();
            this.mdlcaripersonel = new CARI_PERSONEL_TANIMLARI_MDL();
            this.mdlodemeplan = new ODEME_PLANLARI_MDL();
            this.mdlproje = new PROJELER_MDL();
            // The designer gives every search button an F10 shortcut; turning off the ribbon's F10
            // menu key lets that key reach the editors instead of opening the ribbon menu.
            this.ribbon.Manager.UseF10KeyForMenu = false;

            gridControlEvrak.DataSource = dsStok;
            // Supplies the unbound RowNumber column, which has no property in the line objects.
            this.gridViewEvrak.CustomUnboundColumnData += GridViewEvrak_CustomUnboundColumnData;

            this.SetParameters();

            // With the text editor hidden the Eksik Miktar cell shows only its button, so a click
            // opens nothing for typing and is routed to ClcEksikMiktar_Click.
            this.clcEksikMiktar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            clcEksikMiktar.Click += ClcEksikMiktar_Click;
        }

        /// <summary>
        /// Reads EksikMiktar from the focused row, through getdeci, and reacts only when it is
        /// greater than zero; zero or negative shortages do nothing.
        /// </summary>
        private void ClcEksikMiktar_Click(object sender, EventArgs e)
        {
            string _tabloadi = "EksikMiktar";
            Decimal decks = TeldaRia.Tools.getdeci(gridViewEvrak.GetRowCellValue(gridViewEvrak.FocusedRowHandle, gridViewEvrak.Columns[_tabloadi]));
            if (decks > 0)
            {
                MessageBox.Show("Popup Açılacak");
            }
        }

        /// <summary>
        /// Numbers rows from 1 on screen. Sorting, filtering and grouping are switched off in the
        /// designer, so row handles follow list order: list index 0 gets handle 0 and shows 1,
        /// index 4 shows 5.
        /// </summary>
        private void GridViewEvrak_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "RowNumber" && e.IsGetData)
            {
                e.Value = view.GetRowHandle(e.ListSourceRowIndex) + 1;
                return;
            }
        }


        #endregion

        #region Methodlar
        /// <summary>
        /// Loads this user's defaults for form 244: the document series and the responsibility
        /// center, then resolves the center's name. It ends by asking for the next sequence of the
        /// series, so the series must be in txtSeri before that call. Also run by New after the
        /// header is cleared.
        /// </summary>
        public void SetParameters()
        {


            JalmeRia.Params.Parametre parseri = this.p.ParametreOku(TeldaRia.Utilities.Oturum.o, 244, TeldaRia.Utilities.Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.Varsayilan_Evrak_Seri);
            this.txtSeri.Text = TeldaRia.Tools.getstring(parseri.sonuc);

            JalmeRia.Params.Parametre psrmkodu = this.p.ParametreOku(TeldaRia.Utilities.Oturum.o, 244, TeldaRia.Utilities.Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.Varsayılan_Sorumluluk_Merkezi);
            this.txtSrmKodu.Text = TeldaRia.Tools.getstring(psrmkodu.sonuc);

            TeldaRia.DefaultReturn rtn = this.mdlsorumlulukmerkezi.ReadData(TeldaRia.Utilities.Oturum.o, this.txtSrmKodu.Text);
            // On a failed lookup txtSrmAdi is left untouched rather than cleared; New clears it
            // beforehand, so after a reset it stays empty.
            if (rtn.Basarili)
            {
                SORUMLULUK_MERKEZLERI obj = JsonConvert.DeserializeObject<SORUMLULUK_MERKEZLERI>(rtn.Sonuc);
                this.txtSrmAdi.Text = obj.som_isim;
            }
            // Reuses the Leave handler to fetch the sequence; it reads neither argument, so nulls
            // are accepted.
            txtSeri_Leave(null, null);

            JalmeRia.Params.Parametre p10026 = this.p.ParametreOku(TeldaRia.Utilities.Oturum.o, 244, TeldaRia.Utilities.Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.Yerelden_Evrak_No);

        }


        /// <summary>
        /// Assigning null first forces the grid to drop the old binding; a List&lt;T&gt; raises no
        /// change events, and dsStok may now be a different instance, so RefreshData alone would
        /// not show the new rows.
        /// </summary>
        private void RefreshGrid()
        {
            gridControlEvrak.DataSource = null;
            gridControlEvrak.DataSource = dsStok;
            gridViewEvrak.RefreshData();
        }



        #endregion

        /// <summary>
        /// Runs after the constructor has already filled defaults; for an existing record GetByGuid
        /// overwrites them with stored values, otherwise only the dates are set and focus goes to
        /// the vendor code.
        /// </summary>
        private async void frm_244_YurticiMalKabul_Load(object sender, EventArgs e)
        {
            if (_Guid != Guid.Empty) await this.GetByGuid();
            else
            {
                lblID.Caption = string.Empty;

                dtEvrakTarihi.EditValue = DateTime.Now.Date;
                dtBelgeTarihi.EditValue = DateTime.Now.Date;
                txtCariKodu.Select();
            }
        }
        /// <summary>
        /// Contains no await, so the body runs to completion synchronously on the UI thread during
        /// Load. The record comes back as JSON in Sonuc with an Evrak header and a Detay line list.
        /// </summary>
        private async Task GetByGuid()
        {
            try
            {
                TeldaRia.DefaultReturn rtn = this._mdl.YuklemeEvrakGetir(_Guid);
                if (!rtn.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME evrak = JsonConvert.DeserializeObject<mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME>(rtn.Sonuc);

                if (evrak != null)
                {
                    // The status-bar caption keeps the record's identity; save reads it back into
                    // KayitGuid, and New blanks it so the next save is treated as a new record.
                    lblID.Caption = evrak.Evrak.KayitGuid.ToString();
                    dtEvrakTarihi.EditValue = evrak.Evrak.EvrakTarihi;
                    txtCariKodu.Text = evrak.Evrak.SaticiCariKodu;
                    // Replays the Enter path of the vendor code so the vendor's title, e-waybill
                    // flag and the matching document-number layout are applied as for a fresh
                    // pick.
                    txtCariKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                    // A loaded record already has lines from this vendor, so both vendor fields
                    // are locked; New unlocks them.
                    lytCariKodu.Enabled = false;
                    lytCariUnvan.Enabled = false;
                    // Set after the replayed lookup, so the title stored with the document wins
                    // over the current title on the vendor card.
                    txtCariUnvan.Text = evrak.Evrak.SaticiCariUnvan;
                    txtSeri.Text = evrak.Evrak.EvrakSeri;
                    txtSira.Text = TeldaRia.Tools.getstring(evrak.Evrak.EvrakSira);
                    txtPlaka.Text = TeldaRia.Tools.getstring(evrak.Evrak.AracPlaka);
                    txtRampa.Text = TeldaRia.Tools.getstring(evrak.Evrak.Rampa);
                    txtYükTipi.Text = TeldaRia.Tools.getstring(evrak.Evrak.Yuktipi);
                    txtAracTipi.Text = TeldaRia.Tools.getstring(evrak.Evrak.AracTipi);
                    // Time values pass through getdate before reaching the time editors; save
                    // reads them back the same way.
                    timeGiris.Time = TeldaRia.Tools.getdate(evrak.Evrak.RampaGirisSaati);
                    timeCikis.Time = TeldaRia.Tools.getdate(evrak.Evrak.RampaCikisSaati);
                    txtSurucuAdSoyad.Text = evrak.Evrak.SurucuAdSoyad;
                    txtTcVkn.Text = TeldaRia.Tools.getstring(evrak.Evrak.SurucuTc);
                    txtCepTel.Text = TeldaRia.Tools.getstring(evrak.Evrak.SurucuCepTelefon);
                    // Replaces the list instance, so the grid must be rebound next.
                    dsStok = evrak.Detay;
                    RefreshGrid();
                }

            }
            catch (Exception ext)
            {

            }
        }
        #region Form Button İşlemleri

        /// <summary>
        /// Adds lines from one or more open order documents of the chosen vendor. A vendor code is
        /// required first. The chosen F10 rows are read by their ID column, each document's lines
        /// are fetched and appended to dsStok in order, with no check against lines already in the
        /// grid.
        /// </summary>
        private void btnsatirekle_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                if (string.IsNullOrEmpty(txtCariKodu.Text))
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Satıcı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    txtCariKodu.Focus();
                    return;
                }
                // The loading screen covers the server call and is closed before the modal list
                // opens, so the two never overlap.
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn rtn = this._mdl.AcikSiparisEvrakListesi(txtCariKodu.Text);
                if (!rtn.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(rtn.Sonuc);
                F10 f10 = new F10(dt, this.Size, this.Location, true, false);
                // Shows a filter row so a long list of open documents can be narrowed.
                f10.gridviewf10.OptionsView.ShowAutoFilterRow = true;

                SharedForms.Loading.Close();
                // The form stays disabled while the dialog is open and is re-enabled after it is
                // disposed.
                this.Enabled = false;
                f10.ShowDialog();

                if (f10.selected == true)
                {
                    int[] selectedrows = f10.GetSelectedRows();
                    for (int i = 0; i < selectedrows.Count(); i++)
                    {

                        Guid evrakId = TeldaRia.Tools.getguid(f10.GetRowCellValue(selectedrows[i], "ID"));

                        // One call per selected document; if a call fails, lines already appended
                        // from earlier documents remain in dsStok, and the method returns before
                        // the grid is rebound.
                        rtn = this._mdl.StokDetayBilgisi(evrakId);
                        if (!rtn.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            return;
                        }
                        List<mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME_SATIR> satirlar = JsonConvert.DeserializeObject<List<mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME_SATIR>>(rtn.Sonuc);
                        foreach (mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME_SATIR sn in satirlar)
                        {
                            dsStok.Add(sn);
                        }
                        // Once lines from this vendor's orders are in the grid, the vendor can no
                        // longer be changed.
                        lytCariUnvan.Enabled = false;
                        lytCariKodu.Enabled = false;
                    }
                }
                f10.Dispose();
                this.Enabled = true;
                RefreshGrid();
                GridFocus();
            }
            catch (Exception ext)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ext.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }

        }
        /// <summary>
        /// Puts the cursor in the first row's first visible column and opens its editor; with an
        /// empty grid only the grid receives focus.
        /// </summary>
        public void GridFocus()
        {
            gridViewEvrak.Focus();
            if (gridViewEvrak.RowCount > 0)
            {
                gridViewEvrak.FocusedRowHandle = 0;
                gridViewEvrak.FocusedColumn = gridViewEvrak.GetVisibleColumn(0);
                gridViewEvrak.ShowEditor();
            }

        }
        #endregion

        #region Form Events
        private void ribbon_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Asks mdlosr for the next sequence number of the typed series and shows the returned text
        /// as the sequence; on failure the old sequence stays and a message is shown.
        /// </summary>
        private void txtSeri_Leave(object sender, EventArgs e)
        {
            try
            {
                TeldaRia.DefaultReturn rtn = this.mdlosr.YuklemeEvrakSirasiAl(TeldaRia.Utilities.Oturum.o, this.txtSeri.Text);
                if (!rtn.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                txtSira.Text = rtn.Sonuc;
            }
            catch (Exception ext)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ext.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Opens a vendor list filtered by whatever is typed in the code box; column 0 of the
        /// chosen row is taken as the code and the Enter path then fills the rest.
        /// </summary>
        private void txtCariKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn rtn = this._mdl.SaticiCariListesi(this.txtCariKodu.Text);
                if (!rtn.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(rtn.Sonuc);
                F10 f10 = new F10(dt, this.Size, this.Location);

                SharedForms.Loading.Close();
                this.Enabled = false;
                f10.ShowDialog();

                if (f10.selected == true)
                {
                    this.txtCariKodu.Text = TeldaRia.Tools.getstring(f10.GetValue(0));
                    txtCariKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ext)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ext.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Only Enter does anything. An empty code skips the lookup but still moves focus to the
        /// title box. A found vendor sets the title and switches the document-number layout by its
        /// e-waybill flag.
        /// </summary>
        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {

                    if (!string.IsNullOrEmpty(this.txtCariKodu.Text))
                    {
                        TeldaRia.DefaultReturn rtn = this.mdlcari.ReadData(TeldaRia.Utilities.Oturum.o, this.txtCariKodu.Text);
                        if (!rtn.Basarili)
                        {
                            SharedForms.Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.Enabled = true;
                            this.txtCariKodu.Focus();
                            return;
                        }
                        // Sonuc holds the vendor card as JSON; only the title and the e-waybill
                        // flag are used here.
                        CARI_HESAPLAR cari = JsonConvert.DeserializeObject<CARI_HESAPLAR>(rtn.Sonuc);
                        this.txtCariUnvan.Text = cari.CariUnvan;
                        // Any value other than true takes the printed-document branch: e-waybill
                        // No, the matbu series and sequence fields shown, the single Belge No
                        // field hidden.
                        if (cari.cari_eirsaliye_fl == true)
                        {
                            IsEirsaliye.EditValue = ReelClassLibrary.ORTAK.ENUM.EvetHayir.Evet;
                            // For an e-waybill vendor only the single number field is shown, under
                            // the label E-İrsaliye No.
                            lytBelgeNo.Text = "E-İrsaliye No";
                            lytMatbuSeri.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lytMatbuSira.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            lytBelgeNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        else
                        {
                            this.IsEirsaliye.EditValue = ReelClassLibrary.ORTAK.ENUM.EvetHayir.Hayır;
                            lytMatbuSeri.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lytMatbuSira.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lytBelgeNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }

                    this.txtCariUnvan.Focus();
                }
                catch (Exception ext)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ext.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same flow as the code search, but the list is filtered by the typed title; the result
        /// still goes into the code box so the Enter path reloads the title from the vendor card.
        /// </summary>
        private void txtCariUnvan_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn rtn = this._mdl.SaticiCariListesi(this.txtCariUnvan.Text);
                if (!rtn.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(rtn.Sonuc);
                F10 f10 = new F10(dt, this.Size, this.Location);

                SharedForms.Loading.Close();
                this.Enabled = false;
                f10.ShowDialog();

                if (f10.selected == true)
                {
                    this.txtCariKodu.Text = TeldaRia.Tools.getstring(f10.GetValue(0));
                    txtCariKodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ext)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ext.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Resets every header field and the grid to a blank document, then re-reads the user
        /// defaults and the next sequence. Also called after a successful save, with null
        /// arguments, which it never reads.
        /// </summary>
        private void btnyeni_ItemClick(object sender, ItemClickEventArgs e)
        {

            lblID.Caption = string.Empty;
            txtSeri.Enabled = false;
            txtSira.Enabled = false;
            lytCariUnvan.Enabled = true;
            lytCariKodu.Enabled = true;
            txtSeri.Text = string.Empty;
            txtSira.Text = string.Empty;
            txtSrmKodu.Text = string.Empty;
            txtDepoNo.Text = string.Empty;
            txtPlasiyer.Text = string.Empty;
            txtPlasiyerAdi.Text = string.Empty;
            txtDepoAdi.Text = string.Empty;
            txtSrmAdi.Text = string.Empty;
            // Returns the e-waybill flag to its unset state and shows the single document-number
            // field, as the designer does at startup.
            this.IsEirsaliye.EditValue = ReelClassLibrary.ORTAK.ENUM.EvetHayir.Seçiniz;
            lytMatbuSeri.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytMatbuSira.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytBelgeNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            dtEvrakTarihi.EditValue = DateTime.Now.Date;
            dtBelgeTarihi.EditValue = DateTime.Now.Date;
            txtCariKodu.Text = string.Empty;
            txtCariUnvan.Text = string.Empty;
            txtBelgeNo.Text = string.Empty;
            txtPlaka.Text = string.Empty;
            txtTcVkn.Text = string.Empty;
            txtSurucuAdSoyad.Text = string.Empty;
            txtCepTel.Text = string.Empty;
            timeGiris.Time = DateTime.Now.Date;
            timeCikis.Time = DateTime.Now.Date;
            txtRampa.Text = string.Empty;
            txtYükTipi.Text = string.Empty;
            txtAracTipi.Text = string.Empty;

            // A new instance instead of Clear(), so a list handed to a saved model object is not
            // emptied.
            dsStok = new List<mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME_SATIR>();
            RefreshGrid();
            // Must follow the clearing above, because SetParameters writes the defaults back into
            // the series, sequence and responsibility center fields.
            SetParameters();
            txtCariKodu.Select();
        }

        /// <summary>
        /// Searches responsibility centers using the form's Tag converted by Tamsayi plus the typed
        /// code; column 0 of the chosen row is the code and column 1 the name.
        /// </summary>
        private void txtSrmKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn rtn = this.mdlsorumlulukmerkezi.SrmKoduArama(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), this.txtSrmKodu.Text);
                if (!rtn.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(rtn.Sonuc);
                F10 f10 = new F10(dt, this.Size, this.Location);

                SharedForms.Loading.Close();
                this.Enabled = false;
                f10.ShowDialog();

                if (f10.selected == true)
                {
                    this.txtSrmKodu.Text = TeldaRia.Tools.getstring(f10.GetValue(0));
                    this.txtSrmAdi.Text = TeldaRia.Tools.getstring(f10.GetValue(1));
                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ext)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ext.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Depot search passes only the Tag value, so the text already in the depot box does not
        /// filter the list; columns 0 and 1 give number and name.
        /// </summary>
        private void txtDepoNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn rtn = this.mdldepo.DepoArama(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag));
                if (!rtn.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(rtn.Sonuc);
                F10 f10 = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                f10.ShowDialog();

                if (f10.selected == true)
                {
                    this.txtDepoNo.Text = TeldaRia.Tools.getstring(f10.GetValue(0));
                    this.txtDepoAdi.Text = TeldaRia.Tools.getstring(f10.GetValue(1));
                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ext)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ext.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Salesperson search filtered by the typed code; the two empty strings are passed to Arama
        /// as given. Columns 0 and 1 give code and name.
        /// </summary>
        private void txtPlasiyer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                TeldaRia.DefaultReturn rtn = this.mdlcaripersonel.Arama(TeldaRia.Utilities.Oturum.o, "", "", TeldaRia.Tools.Tamsayi(Tag), this.txtPlasiyer.Text);
                if (!rtn.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(rtn.Sonuc);
                F10 f10 = new F10(dt, this.Size, this.Location);

                SharedForms.Loading.Close();
                this.Enabled = false;
                f10.ShowDialog();

                if (f10.selected == true)
                {
                    this.txtPlasiyer.Text = TeldaRia.Tools.getstring(f10.GetValue(0));
                    this.txtPlasiyerAdi.Text = TeldaRia.Tools.getstring(f10.GetValue(1));
                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ext)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ext.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Validates, builds the document and sends it in one call. Checks run in order: sequence
        /// above zero, vendor chosen, every line with Miktar above zero. An empty grid passes the
        /// line check, because Any over no rows is false.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Commits a cell still being edited, so the value typed last is in dsStok before
                // the quantity check and the save.
                gridViewEvrak.PostEditor();
                if (TeldaRia.Tools.Tamsayi(txtSira.Text) <= 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Evrak Sıra Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    txtSira.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtCariKodu.Text))
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Satıcı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    txtCariKodu.Focus();
                    return;
                }
                if (dsStok.Any(x => x.Miktar <= 0))
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Miktar Girilmemiş Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME mdl = new mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME();
                mdl.Evrak = new REEL_OSR_YUKLEME_EVRAK();
                SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                // Taken from the status-bar caption that GetByGuid fills and New blanks, so a
                // loaded record is saved under its own identity.
                mdl.Evrak.KayitGuid = TeldaRia.Tools.getguid(this.lblID.Caption);
                // Fixed values for this form: domestic type 0, no agent or ship, port IDs 0, not
                // approved, road transport.
                mdl.Evrak.Tip = (Int16)0; //Yurtiçi
                mdl.Evrak.EvrakTarihi = dtEvrakTarihi.DateTime.Date;
                mdl.Evrak.EvrakSeri = this.txtSeri.Text;
                mdl.Evrak.EvrakSira = TeldaRia.Tools.Tamsayi(this.txtSira.Text);
                mdl.Evrak.AcentaCariKodu = string.Empty;
                mdl.Evrak.GemiAdi = string.Empty;
                mdl.Evrak.SaticiCariKodu = this.txtCariKodu.Text;
                mdl.Evrak.YuklemeLimaniID = 0;
                mdl.Evrak.VarisLimaniID = 0;
                mdl.Evrak.Onay = false;
                mdl.Evrak.TasimaSekli = TasimaSekli.Kara;
                mdl.Evrak.AracPlaka = TeldaRia.Tools.getstring(this.txtPlaka.Text);
                mdl.Evrak.AracTipi = TeldaRia.Tools.getstring(this.txtAracTipi.Text);
                // The driver ID number is converted with Tamsayi, so it is stored as a number and
                // not as the typed text.
                mdl.Evrak.SurucuTc = TeldaRia.Tools.Tamsayi(this.txtTcVkn.Text);
                mdl.Evrak.SurucuCepTelefon = TeldaRia.Tools.getstring(this.txtCepTel.Text);
                mdl.Evrak.SurucuAdSoyad = TeldaRia.Tools.getstring(this.txtSurucuAdSoyad.Text);
                mdl.Evrak.Yuktipi = TeldaRia.Tools.getstring(this.txtYükTipi.Text);
                mdl.Evrak.Rampa = TeldaRia.Tools.getstring(this.txtRampa.Text);
                mdl.Evrak.RampaCikisSaati = TeldaRia.Tools.getdate(this.timeCikis.Time);
                mdl.Evrak.RampaGirisSaati = TeldaRia.Tools.getdate(this.timeGiris.Time);

                mdl.Detay = new List<mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME_SATIR>();
                // The detail list is dsStok itself, not a copy; New later swaps dsStok for a new
                // list, so this object keeps its lines.
                mdl.Detay = dsStok;
                mdl.Konteyner = new List<REEL_OSR_YUKLEME_KONTEYNER>();

                TeldaRia.DefaultReturn rtn = this._mdl.YuklemeEvrakKaydetYurtIciMalKabul(mdl);
                if (!rtn.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }



                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // A successful save always leaves the form blank for the next document; the saved
                // record is not reopened.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ext)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ext.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Deletes the focused line after a Yes/No prompt that defaults to No. A line with a
        /// YuklemeSatirID is deleted on the server first and stays in the grid if that fails; a
        /// line not yet saved, with Guid.Empty, is only removed locally.
        /// </summary>
        private void btnsatirsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!this.gridViewEvrak.IsValidRowHandle(this.gridViewEvrak.FocusedRowHandle))
                {
                    return;
                }

                if (DevExpress.XtraEditors.XtraMessageBox.Show(InformationMessage.RowsWillBeDeleted + Environment.NewLine + InformationMessage.DoYouApprove, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME_SATIR row = (mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME_SATIR)this.gridViewEvrak.GetFocusedRow();
                if (row.YuklemeSatirID != Guid.Empty)
                {
                    TeldaRia.DefaultReturn rtn = this.mdlosr.YuklemeSatirSil(TeldaRia.Utilities.Oturum.o, row.YuklemeSatirID);
                    if (!rtn.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Enabled = true;
                        return;
                    }
                }
                // Removes the row from the grid and from the bound list dsStok, so the next save
                // no longer sends it.
                this.gridViewEvrak.DeleteRow(this.gridViewEvrak.FocusedRowHandle);
            }
            catch (Exception ext)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ext.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }


        }


        #endregion

        /// <summary>
        /// Enter, or Tab without Shift, moves from series to sequence; Shift+Tab keeps normal
        /// backward navigation.
        /// </summary>
        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                this.txtSira.Focus();
            }
        }

        /// <summary>
        /// Runs on every key press and re-applies the layout for the current e-waybill flag; only
        /// for e-waybill vendors is the number limited to 16 characters.
        /// </summary>
        private void txtBelgeNo_KeyDown(object sender, KeyEventArgs e)
        {

            if ((ReelClassLibrary.ORTAK.ENUM.EvetHayir)IsEirsaliye.EditValue == ReelClassLibrary.ORTAK.ENUM.EvetHayir.Evet)
            {
                txtBelgeNo.Properties.MaxLength = 16;
                lytBelgeNo.Text = "E-İrsaliye No";
                lytMatbuSeri.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lytMatbuSira.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lytBelgeNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lytMatbuSeri.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lytMatbuSira.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lytBelgeNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }


        }

        /// <summary>
        /// Enter, or Tab without Shift, moves on to the document date.
        /// </summary>
        private void txtCariUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                this.dtEvrakTarihi.Focus();
            }
        }

        /// <summary>
        /// When Miktar or KabulMiktar changes, reads Miktar, KabulMiktar and EksikMiktar from the
        /// focused row and reacts only when all three are above zero. Example: 10, 8 and 2 trigger
        /// the message; 10, 10 and 0 do not.
        /// </summary>
        private void gridViewEvrak_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            string _tabloadi = "Miktar";
            string _tabloadi2 = "KabulMiktar";
            string _tabloadi3 = "EksikMiktar";

            if (e.Column.FieldName == _tabloadi || e.Column.FieldName == _tabloadi2)
            {
                Decimal decimk = TeldaRia.Tools.getdeci(gridViewEvrak.GetRowCellValue(gridViewEvrak.FocusedRowHandle, gridViewEvrak.Columns[_tabloadi]));
                Decimal decimk2 = TeldaRia.Tools.getdeci(gridViewEvrak.GetRowCellValue(gridViewEvrak.FocusedRowHandle, gridViewEvrak.Columns[_tabloadi2]));
                Decimal decimk3 = TeldaRia.Tools.getdeci(gridViewEvrak.GetRowCellValue(gridViewEvrak.FocusedRowHandle, gridViewEvrak.Columns[_tabloadi3]));
                if ( decimk > 0 && decimk2 > 0 && decimk3 > 0)
                {
                    MessageBox.Show("Popup Açılacak");
                }
            }
        }
    }
}

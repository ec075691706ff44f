/*
 * Builds an import loading record on a ribbon form, where three in-memory lists (containers, stock
 * lines, stock distribution) each back a grid. The constructor binds each list, generates columns
 * from the list element properties and attaches custom editors, including a currency lookup on the
 * container grid. Stock lines come from open purchase orders of the chosen seller: the user picks
 * several order documents in a picker dialog, and each one's detail lines are appended to the
 * stock list. The stock-code picker in the distribution grid offers only the quantity of each
 * stock line not yet assigned in the containers' own distribution lists. Numeric cell editors post
 * every change at once, so row values and the amount total stay current while typing.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Data;
using DevExpress.Pdf.Native.BouncyCastle.Asn1.X509;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.Columns;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.DisTicaret;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.SharedForms;
using BririLix.Sistem;
using ZallaNix.DataAccess;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using ZPLDotNet;

namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public partial class frm_122_ithalatyukleme : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        ZallaNix.MIKRO.MDL.REEL_OSR_MDL mdlosr;
        ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL mdlcari;
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Backs gridControlKonteyner. Each container also carries its own StokDagilimi list, which
        /// the stock-code picker reads to work out quantities already assigned.
        /// </summary>
        List<REEL_OSR_YUKLEME_KONTEYNER> dsKonteyners = new List<REEL_OSR_YUKLEME_KONTEYNER>();
        /// <summary>
        /// Backs gridControlStok and holds the stock lines appended from open purchase order
        /// details.
        /// </summary>
        List<REEL_OSR_YUKLEME_SATIR> dsStok = new List<REEL_OSR_YUKLEME_SATIR>();
        /// <summary>
        /// Backs gridControlStokDagilimi, a separate list from the per-container StokDagilimi
        /// collections.
        /// </summary>
        List<REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI> dsStokDagilimi = new List<REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI>();
        ZallaNix.DataAccess.LimanDAL LimanDAL;
        /// <summary>
        /// Parameter reader used by GetParameters to fetch the default series for this form and
        /// user.
        /// </summary>
        JalmeRia.Params p = new JalmeRia.Params();
        ZallaNix.DataAccess.DosyaEkleriDAL DosyaEkleriDAL;
        ZallaNix.MIKRO.MDL.DOVIZLER_MDL _mdldoviz;
        ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_117_osryukleme mdlyukleme;
        List<DosyaEkTipleri> dsEkler = new List<DosyaEkTipleri>();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit txtAcenta;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private BririLix.UserControl.Reel_TextEdit txtGemiAdi;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit txtSaticiCariUnvan;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit txtSaticiCariKod;
        private DevExpress.XtraEditors.ButtonEdit txtAcentaUnvan;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtsira;
        private DevExpress.XtraEditors.TextEdit txtseri;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private BririLix.UserControl.Reel_TextEdit txtHatAdi;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dteta;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dtetd;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CalcEdit clcCBM;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit clcBrutAgirlik;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit dttarih;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.BarButtonItem btnkonteynerekle;
        private DevExpress.XtraBars.BarButtonItem btnkonteynersil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btntemizle;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraBars.BarButtonItem btnstokekle;
        private DevExpress.XtraBars.BarButtonItem btnstoksil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.GridLookUpEdit lookupVarisLimani;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GridLookUpEdit lookupYuklemeLimani;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.DateEdit dtvaristarihi;
        private DevExpress.XtraEditors.LabelControl lblID;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlStok;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl gridControlStokDagilimi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStokDagilimi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlKonteyner;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKonteyner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.BarButtonItem btndagilimekle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btndagilimsil;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CalcEdit clcKapSayisi;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CalcEdit clcNetAgirlik;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.DateEdit dtOzenBeyanTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private BririLix.UserControl.Reel_TextEdit txtOzetBeyanNo;
        private DevExpress.XtraBars.BarButtonItem btnattach;
        private DevExpress.XtraBars.BarButtonItem btndraft;
        private DevExpress.XtraBars.BarButtonItem btnOsrAttachments;

        public frm_122_ithalatyukleme()
        {
            InitializeComponent();
            // The session object is passed to the models and DALs that take it, and every later
            // call also passes Utilities.Oturum.o.
            mdlyukleme = new ZallaNix.SatınAlmaYonetimi.Evraklar.mdl_117_osryukleme(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdlosr = new ZallaNix.MIKRO.MDL.REEL_OSR_MDL();
            mdlcari = new ZallaNix.MIKRO.MDL.CARI_HESAPLAR_MDL();
            LimanDAL = new ZallaNix.DataAccess.LimanDAL();
            DosyaEkleriDAL = new ZallaNix.DataAccess.DosyaEkleriDAL(Utilities.Oturum.o);
            _mdldoviz = new ZallaNix.MIKRO.MDL.DOVIZLER_MDL();

            // Sum summary with two decimals, attached to the Tutar column footer further down.
            GridColumnSummaryItem TotalSummaryMiktar = new GridColumnSummaryItem();
            TotalSummaryMiktar.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            TotalSummaryMiktar.DisplayFormat = "{0:N2}";

            // Amount editor showing and editing three decimals. EditValueChanged posts each
            // keystroke to the row, and MouseUp selects all the text so a click followed by typing
            // replaces the old value.
            DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryTutar = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryTutar.EditValueChanged += ClcTutar_EditValueChanged;
            repositoryTutar.MouseUp += ClcTutar_MouseUp;
            // Clearing Buttons removes the calculator dropdown button, so the cell behaves as a
            // plain numeric box.
            repositoryTutar.Buttons.Clear();
            repositoryTutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryTutar.DisplayFormat.FormatString = "N3";
            repositoryTutar.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryTutar.EditFormat.FormatString = "N3";

            // Quantity editor with zero decimals, so N0 shows 12.6 as 13; the stored decimal is
            // whatever the editor posts.
            DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryMiktar = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryMiktar.EditValueChanged += ClcMiktar_EditValueChanged;
            repositoryMiktar.MouseUp += ClcMiktar_MouseUp;
            repositoryMiktar.Buttons.Clear();
            repositoryMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryMiktar.DisplayFormat.FormatString = "N0";
            repositoryMiktar.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryMiktar.EditFormat.FormatString = "N0";

            // Unit price editor using four decimals, wired to the same post-on-change and
            // select-on-click handlers.
            DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryBirimFiyat = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            repositoryBirimFiyat.EditValueChanged += ClcBirimFiyat_EditValueChanged;
            repositoryBirimFiyat.MouseUp += ClcBirimFiyat_MouseUp;
            repositoryBirimFiyat.Buttons.Clear();
            repositoryBirimFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryBirimFiyat.DisplayFormat.FormatString = "N4";
            repositoryBirimFiyat.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryBirimFiyat.EditFormat.FormatString = "N4";


            // PopulateColumns creates one column per public property of the element type. The
            // indexers that follow look columns up by property name and return null if that
            // property does not exist, so setting Summary or ColumnEdit on a missing name would
            // throw here.
            this.gridControlStok.DataSource = dsStok;
            this.gridViewStok.PopulateColumns();
            this.gridViewStok.Columns["Tutar"].Summary.Add(TotalSummaryMiktar);
            this.gridViewStok.Columns["Tutar"].ColumnEdit = repositoryTutar;
            this.gridViewStok.Columns["Miktar"].ColumnEdit = repositoryMiktar;
            this.gridViewStok.Columns["BirimFiyat"].ColumnEdit =repositoryBirimFiyat;

            this.gridControlKonteyner.DataSource = dsKonteyners;
            this.gridViewKonteyner.PopulateColumns();
            this.gridViewKonteyner.Columns["Ebat"].Width = 100;
            this.gridViewKonteyner.Columns["KonteynerNo"].Width = 100;
            this.gridViewKonteyner.Columns["KonsimentoNo"].Width = 100;
            this.gridViewKonteyner.Columns["BirimFiyat"].Width = 100;
            this.gridViewKonteyner.Columns["Doviz"].Width = 100;
            // A VisibleIndex of -1 hides the Plaka column while keeping it bound.
            this.gridViewKonteyner.Columns["Plaka"].VisibleIndex = -1;

            this.gridControlStokDagilimi.DataSource = dsStokDagilimi;
            this.gridViewStokDagilimi.PopulateColumns();
            // Button editor for StokKodu cells. Either the ellipsis click or F10 opens the
            // remaining-stock picker in Btnstokkodu_ButtonClick.
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit popup = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            popup.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10);
            popup.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis;
            popup.ButtonClick += Btnstokkodu_ButtonClick;
            
            this.gridViewStokDagilimi.Columns["StokKodu"].ColumnEdit = popup;
            this.gridViewStokDagilimi.Columns["StokKodu"].Width = 100;
            this.gridViewStokDagilimi.Columns["StokIsmi"].Width = 350;



            // Loads currencies for the Doviz column. On failure only a warning is shown, and the
            // column keeps the default editor that PopulateColumns gave it.
            DefaultReturn Doviz = _mdldoviz.DovizListesi(Utilities.Oturum.o);
            if (!Doviz.Basarili)
            {
                tl.ShowWarningMessage(this, Text, Doviz.Sonuc);
            }
            else
            {
                // The service returns JSON text in Sonuc, which is turned into the DOVIZLER list
                // that feeds the lookup.
                List<ReelClassLibrary.MIKRO.ORTAK.DOVIZLER> lookup = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ReelClassLibrary.MIKRO.ORTAK.DOVIZLER>>(Doviz.Sonuc);
                DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lookupDoviz = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
                lookupDoviz.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10);
                lookupDoviz.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Down;
                // DisableTextEditor lets the user only pick from the dropdown, so no free text can
                // reach the Doviz cell.
                lookupDoviz.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.gridViewKonteyner.Columns["Doviz"].ColumnEdit = lookupDoviz;
                lookupDoviz.DataSource = lookup;
                // The cell stores DovizNo while the grid shows DovizSembolu. An empty cell shows
                // the NullText prompt.
                lookupDoviz.ValueMember = "DovizNo";
                lookupDoviz.DisplayMember = "DovizSembolu";
                lookupDoviz.PopulateViewColumns();
                lookupDoviz.NullText = "Seçiniz..";
            }
        }
        

        void ClcBirimFiyat_MouseUp(object _sender, System.Windows.Forms.MouseEventArgs _e)
        {
            MouseUp(_sender);
        }

        void ClcBirimFiyat_EditValueChanged(object _sender, EventArgs _e)
        {
            UpdateCurrentRow();
        }

        void ClcMiktar_MouseUp(object _sender, System.Windows.Forms.MouseEventArgs _e)
        {
            MouseUp(_sender);
        }

        void ClcMiktar_EditValueChanged(object _sender, EventArgs _e)
        {
            UpdateCurrentRow();
        }

        void ClcTutar_MouseUp(object _sender, System.Windows.Forms.MouseEventArgs _e)
        {
            MouseUp(_sender);
        }

        void ClcTutar_EditValueChanged(object _sender, EventArgs _e)
        {
            UpdateCurrentRow();
        }
        /// <summary>
        /// Shared by all three numeric editors. PostEditor pushes the active editor's value into
        /// the bound object and returns false if validation rejects it. Only on success does
        /// UpdateCurrentRow end the row edit, which makes the Tutar total recalculate.
        /// </summary>
        void UpdateCurrentRow()
        {
            if (this.gridViewStok.PostEditor())
            {
                this.gridViewStok.UpdateCurrentRow();
            }
        }
        /// <summary>
        /// Sender is the in-place CalcEdit created from a repository item, so the cast holds for
        /// the three editors wired above. SelectAll makes the next keystroke overwrite the whole
        /// value.
        /// </summary>
        private void MouseUp(object _sender)
        {
            DevExpress.XtraEditors.CalcEdit calc = (DevExpress.XtraEditors.CalcEdit)_sender;
            calc.SelectAll();
        }
        /// <summary>
        /// Offers, for each stock line, the quantity not yet distributed, and writes the chosen
        /// code, name and quantity into the focused distribution row.
        /// </summary>
        void Btnstokkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Untyped table so the generic F10 picker can show it. Column order matters,
                // because the picker values are read back by index 0, 1 and 2 below.
                System.Data.DataTable dt = new System.Data.DataTable();
                System.Data.DataColumn dcol = new System.Data.DataColumn();
                dcol.DataType = System.Type.GetType("System.String");
                dcol.ColumnName = "StokKodu";
                dcol.Caption = "Stok Kodu";
                dt.Columns.Add(dcol);

                dcol = new System.Data.DataColumn();
                dcol.DataType = System.Type.GetType("System.String");
                dcol.ColumnName = "StokIsmi";
                dcol.Caption = "Stok İsmi";
                dt.Columns.Add(dcol);

                dcol = new System.Data.DataColumn();
                dcol.DataType = System.Type.GetType("System.Decimal");
                dcol.ColumnName = "Miktar";
                dcol.Caption = "Miktar";
                dt.Columns.Add(dcol);



                // For each stock line, the Miktar entries whose StokKodu matches are summed across
                // every container's StokDagilimi. Example: a line of 100 with 30 in one container
                // and 45 in another gives 100 - 75 = 25 offered. A remainder of zero or less
                // leaves the code out of the picker.
                foreach (var item in dsStok)
                {
                    decimal dagilimdakiStok = 0;
                    foreach (var konteyner in dsKonteyners)
                    {
                        foreach (var stokdagilmi in konteyner.StokDagilimi.Where(x =>x.StokKodu == item.StokKodu))
                        {
                            dagilimdakiStok += stokdagilmi.Miktar;
                        }
                    }
                    decimal kalanmiktar = item.Miktar - dagilimdakiStok;
                    if (kalanmiktar> 0)
                    {
                        System.Data.DataRow dr = dt.NewRow();
                        dr["StokKodu"] = item.StokKodu;
                        dr["StokIsmi"] = item.StokIsmi;
                        dr["Miktar"] = kalanmiktar;
                        dt.Rows.Add(dr);
                    }
                }

                // The picker receives the form's size and location, and this form is disabled
                // while it is shown modally so the grids cannot change underneath it.
                BririLix.UserControl.F10 frm10 = new BririLix.UserControl.F10(dt, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                frm10.ShowDialog();
                if (frm10.selected == true)
                {
                    // Values are copied by column index in the table's order. Miktar is filled
                    // with the full remaining quantity, which the user can then lower in the grid.
                    gridViewStokDagilimi.SetFocusedRowCellValue(gridViewStokDagilimi.Columns["StokKodu"], (TeldaRia.Tools.getstring(frm10.GetValue(0))));
                    gridViewStokDagilimi.SetFocusedRowCellValue(gridViewStokDagilimi.Columns["StokIsmi"], (TeldaRia.Tools.getstring(frm10.GetValue(1))));
                    gridViewStokDagilimi.SetFocusedRowCellValue(gridViewStokDagilimi.Columns["Miktar"], (TeldaRia.Tools.getdeci(frm10.GetValue(2))));
                }
                // The picker is disposed and the form re-enabled whether or not a row was chosen.
                frm10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The form's Tag, converted to an integer, and the session user id choose which stored
        /// IthalatYukleme_Seri value is read. The result is converted to a string and written to
        /// the series box.
        /// </summary>
        void GetParameters()
        {
            var par = p.ParametreOku(Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(this.Tag), Utilities.Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.IthalatYukleme_Seri);
            txtseri.Text = TeldaRia.Tools.getstring(par.sonuc);
        }


        /// <summary>
        /// These List&lt;T&gt; sources raise no change notifications. Setting DataSource to null
        /// and back makes the grid rebind and show rows added or removed since the last bind.
        /// </summary>
        void RefreshGridKonteyner()
        {
            gridControlKonteyner.DataSource = null;
            gridControlKonteyner.DataSource = dsKonteyners;
            gridViewKonteyner.RefreshData();
        }
        void RefreshGridStokDagilimi()
        {
            gridControlStokDagilimi.DataSource = null;
            gridControlStokDagilimi.DataSource = dsStokDagilimi;
            gridViewStokDagilimi.RefreshData();
        }
        /// <summary>
        /// BestFitColumns resizes the stock columns to the newly loaded content before the refresh.
        /// </summary>
        void RefreshGridStok()
        {
            gridControlStok.DataSource = null;
            gridControlStok.DataSource = dsStok;
            gridViewStok.BestFitColumns();
            gridViewStok.RefreshData();
        }
        /// <summary>
        /// Appends an empty container preset to the OtuzOnbir size and rebinds so the new row
        /// appears.
        /// </summary>
        private void btnkonteynerekle_ItemClick(object sender, ItemClickEventArgs e)
        {

            dsKonteyners.Add(new REEL_OSR_YUKLEME_KONTEYNER() { Ebat= KonteynerEbatlari.OtuzOnbir });
            RefreshGridKonteyner();
        }

        /// <summary>
        /// Needs a seller code first. It lists that seller's open order documents, lets the user
        /// pick some, fetches each one's stock detail lines and appends them to dsStok.
        /// </summary>
        private void btnstokekle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Returns early with a warning and focus on the seller code when it is empty,
                // because the open-order query is filtered by that code.
                if (string.IsNullOrEmpty(txtSaticiCariKod.Text))
                {
                    Loading.Close();
                    // The same sequence recurs throughout: close the loading overlay, disable the
                    // form, show the modal message, re-enable the form.
                    this.Enabled = false;
                    tl.MesajGoster(Text, "Satıcı Seçiniz!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtSaticiCariKod.Focus();
                    return;
                }
                Loading.Show(Utilities.Oturum.o, this);
                // Result Sonuc is JSON for a DataTable of order documents. Each row must carry an
                // ID column, which is read per selected row below.
                DefaultReturn res = mdlosr.AcikSiparisEvrakListesi(Utilities.Oturum.o, txtSaticiCariKod.Text);
                if (!res.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(Text, res.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                System.Data.DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(res.Sonuc);
                // ShowAutoFilterRow adds a filter row to the picker so a long order list can be
                // narrowed before rows are selected.
                BririLix.UserControl.F10 frm10 = new BririLix.UserControl.F10(dt, this.Size, this.Location, true, false);
                frm10.gridviewf10.OptionsView.ShowAutoFilterRow = true;
                Loading.Close();
                this.Enabled = false;

                frm10.ShowDialog();
                if (frm10.selected == true)
                {
                    // Each selected document ID is converted to a Guid and fetched on its own.
                    // Lines are appended in selection order, and the same document added twice
                    // gives duplicate lines.
                    var selectedrowhandle = frm10.GetSelectedRows();
                    for (int i = 0; i < selectedrowhandle.Count(); i++)
                    {
                        var id = TeldaRia.Tools.getguid(frm10.GetRowCellValue(selectedrowhandle[i], "ID"));
                        res = mdlosr.StokDetayBilgisi(Utilities.Oturum.o, id);
                        // A failed detail call stops the loop at once. Lines already appended from
                        // earlier documents stay in dsStok, and the picker dialog is left
                        // undisposed on this path.
                        if (!res.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(Text, res.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }

                        var StokListesi = Newtonsoft.Json.JsonConvert.DeserializeObject<List<REEL_OSR_YUKLEME_SATIR>>(res.Sonuc);
                        foreach (var stok in StokListesi)
                        {
                            dsStok.Add(stok);
                        }
                    }
                 
                    // After rebinding, the last row is focused with its editor open on the first
                    // visible column, ready for editing.
                    RefreshGridStok();
                    gridViewStok.FocusedRowHandle = gridViewStok.RowCount - 1;
                    gridViewStok.FocusedColumn = gridViewStok.GetVisibleColumn(0);
                    gridViewStok.ShowEditor();
                }
                frm10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any exception in the flow closes the overlay and shows the full exception text,
                // stack trace included, as an error message.
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
    }
}

/*
 * Runs the screen for a road-transport (Kara) loading document, with header fields, a stock-line
 * grid, a container grid and a stock distribution grid for the focused container. Lookups, order
 * lines, reads and saves go through mdlosr, mdlcari and the DAL objects. Each returns a result
 * with Basarili and a JSON Sonuc that the form deserializes before using it. The three grids are
 * bound to in-memory lists, and the distribution list is made the same object as the focused
 * container's StokDagilimi, so rows added there travel with that container when it is saved.
 * Typing a series and number loads an existing document through Yerlestir, while Kaydet checks the
 * header fields, every stock row and the required attachments before sending one REEL_OSR_YUKLEME
 * and then clearing the form through Temizle.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Reel.Core.Constants;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.DisTicaret;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.SharedForms;
using BririLix.Sistem.Kartlar;
using BririLix.UserControl;
using ZallaNix.DataAccess;
using ZallaNix.MIKRO.MDL;
using JalmeRia;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public partial class frm_149_karayukleme : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Message helper for this form. Most warnings go through tl.MesajGoster, and the form is
        /// disabled while each box is open so the user cannot act on the form behind it.
        /// </summary>
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// Service model for the loading document. It lists sellers, agents and open orders,
        /// returns order lines, reads, numbers and saves documents, and deletes saved rows and
        /// containers.
        /// </summary>
        REEL_OSR_MDL mdlosr;
        /// <summary>
        /// Reads one current account by its code. The seller and agent code fields both use it to
        /// fill in their title fields.
        /// </summary>
        CARI_HESAPLAR_MDL mdlcari;
        UlkelerDAL UlkelerDAL;
        GumruklerDAL GumruklerDAL;
        DosyaEkleriDAL DosyaEkleriDAL;
        /// <summary>
        /// Attachment types with their files. Load fills this list, the attachment dialog replaces
        /// it through Frm_SaveCompleted, and DosyaEkiKontrolu reads it at save time.
        /// </summary>
        List<DosyaEkTipleri> dsEkler = new List<DosyaEkTipleri>();
        /// <summary>
        /// Stock lines shown in gridViewStok and sent as the document detail. Temizle and Yerlestir
        /// replace the whole list, so the grid has to be rebound through RefreshGridStok after each
        /// replacement.
        /// </summary>
        List<REEL_OSR_YUKLEME_SATIR> dsStok = new List<REEL_OSR_YUKLEME_SATIR>();
        /// <summary>
        /// Container rows shown in gridViewKonteyner and sent with the document. Each container
        /// carries its own StokDagilimi list.
        /// </summary>
        List<REEL_OSR_YUKLEME_KONTEYNER> dsKonteyners = new List<REEL_OSR_YUKLEME_KONTEYNER>();
        /// <summary>
        /// Rows shown in the distribution grid. After a container is focused, or after a row is
        /// added, this field refers to the same list object as that container's StokDagilimi, so a
        /// row added here is also a row of that container.
        /// </summary>
        List<REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI> dsStokDagilimi = new List<REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI>();
        DOVIZLER_MDL _mdldoviz;
        /// <summary>
        /// Parameter reader used by GetParameters to fetch the default series for this form and
        /// user.
        /// </summary>
        Params p = new Params();
        /// <summary>
        /// Binds each grid to its list and calls PopulateColumns before any column is looked up by
        /// name. The columns only exist after that call, and the Columns["..."] lookups depend on
        /// the row types keeping these property names.
        /// </summary>
        public frm_149_karayukleme()
        {
            InitializeComponent();
            mdlosr = new REEL_OSR_MDL();
            mdlcari = new CARI_HESAPLAR_MDL();
            UlkelerDAL = new UlkelerDAL();
            GumruklerDAL = new GumruklerDAL();
            // Unlike the other DAL objects, the attachment DAL receives the session when it is
            // built.
            DosyaEkleriDAL = new DosyaEkleriDAL(Utilities.Oturum.o);
            dsEkler = new List<DosyaEkTipleri>();
            dsStok = new List<REEL_OSR_YUKLEME_SATIR>();
            _mdldoviz = new DOVIZLER_MDL();
            gridControlStok.DataSource = dsStok;
            gridViewStok.PopulateColumns();
            gridControlKonteyner.DataSource = dsKonteyners;
            gridViewKonteyner.PopulateColumns();
            // Column auto width is off in the designer, so these fixed widths decide how wide the
            // container columns are.
            this.gridViewKonteyner.Columns["Ebat"].Width = 100;
            this.gridViewKonteyner.Columns["KonteynerNo"].Width = 100;
            this.gridViewKonteyner.Columns["KonsimentoNo"].Width = 100;
            this.gridViewKonteyner.Columns["BirimFiyat"].Width = 100;
            this.gridViewKonteyner.Columns["Doviz"].Width = 50;
            this.gridViewKonteyner.Columns["Ebat"].Caption = "Tır Tipi";
            // A VisibleIndex of -1 hides the column but leaves it in the view and in the bound
            // data, so its values are still saved.
            this.gridViewKonteyner.Columns["KonteynerNo"].VisibleIndex = -1;
            this.gridViewKonteyner.Columns["KonsimentoNo"].VisibleIndex = -1;
            // If the currency list fails, only a warning is shown and the whole else branch is
            // skipped. The Doviz column then keeps its default editor, and the distribution grid
            // is neither bound nor given its stock-code button.
            var resultdvz = _mdldoviz.DovizListesi(Utilities.Oturum.o);
            if (!resultdvz.Basarili)
            {
                tl.ShowWarningMessage(this, this.Text, resultdvz.Sonuc);                
            }
            else
            {
                List<DOVIZLER> lsDoviz = JsonConvert.DeserializeObject<List<DOVIZLER>>(resultdvz.Sonuc);
                RepositoryItemGridLookUpEdit rpdoviz = new RepositoryItemGridLookUpEdit();
                // F10 opens the currency dropdown, matching the F10 search buttons on the header
                // fields.
                rpdoviz.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
                rpdoviz.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                // With the text editor hidden, a currency can only be picked from the popup, not
                // typed in.
                rpdoviz.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                gridViewKonteyner.Columns["Doviz"].ColumnEdit = rpdoviz;
                rpdoviz.DataSource = lsDoviz;
                // The cell stores DovizNo and shows DovizSembolu. A row whose currency number has
                // no match in lsDoviz shows the NullText.
                rpdoviz.ValueMember = "DovizNo";
                rpdoviz.DisplayMember = "DovizSembolu";
                rpdoviz.PopulateViewColumns();
                rpdoviz.NullText = "Seçiniz..";
                //konteyner Dağılımı
                gridControlStokDagilimi.DataSource = dsStokDagilimi;
                gridViewStokDagilimi.PopulateColumns();
                // Search button for the StokKodu cells of the distribution grid. Clicking it runs
                // Btnstokkodu_ButtonClick, which offers only the stock that is still unplaced.
                RepositoryItemButtonEdit bt = new RepositoryItemButtonEdit();
                bt.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F10);
                bt.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Search;
                bt.ButtonClick += Btnstokkodu_ButtonClick;
                gridViewStokDagilimi.Columns["StokKodu"].ColumnEdit = bt;
                gridViewStokDagilimi.Columns["StokKodu"].Width = 100;
                gridViewStokDagilimi.Columns["StokIsmi"].Width = 350;
            }
        }

        /// <summary>
        /// A plain List&lt;T&gt; raises no change events. Setting DataSource to null and back
        /// forces the grid to rebind, so added rows and replaced lists become visible.
        /// </summary>
        private void RefreshGridKonteyner()
        {
            gridControlKonteyner.DataSource = null;
            gridControlKonteyner.DataSource = dsKonteyners;
            gridViewKonteyner.RefreshData();
        }

        /// <summary>
        /// Same rebind as RefreshGridKonteyner, for the distribution grid and whatever list
        /// dsStokDagilimi currently points to.
        /// </summary>
        private void RefreshGridStokDagilimi()
        {
            gridControlStokDagilimi.DataSource = null;
            gridControlStokDagilimi.DataSource = dsStokDagilimi;
            gridViewStokDagilimi.RefreshData();
        }

        /// <summary>
        /// Fills the focused distribution row from a picker that lists each stock line still having
        /// quantity left to place in containers. Any exception ends the handler with no message.
        /// </summary>
        private void Btnstokkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //Konteyner Dağılımında Stok Kodu ButtonClick Event
            try
            {
                // The column order here is the order F10 returns the values in: GetValue(0) is the
                // code, 1 the name and 2 the quantity.
                DataTable dt = new DataTable();
                DataColumn col = new DataColumn();
                col.DataType = System.Type.GetType("System.String");
                col.ColumnName = "StokKodu";
                col.Caption = "Stok Kodu";
                dt.Columns.Add(col);

                col = new DataColumn();
                col.DataType = System.Type.GetType("System.String");
                col.ColumnName = "StokIsmi";
                col.Caption = "Stok İsmi";
                dt.Columns.Add(col);

                col = new DataColumn();
                col.DataType = System.Type.GetType("System.Decimal");
                col.ColumnName = "Miktar";
                col.Caption = "Miktar";
                dt.Columns.Add(col);

                // Remaining quantity is the stock line's Miktar minus the quantities already put
                // into every container for the same code. For example, Miktar 100 with 30 in one
                // container and 50 in another leaves 20 to offer.
                foreach (var item in dsStok)
                {
                    decimal kullanilanKonteynerMiktar = 0;
                    decimal kalanMiktar = 0;
                    foreach (var itemKonteyner in dsKonteyners)
                    {
                        // Matching is done by StokKodu only, and the focused container's own rows
                        // are counted too. A row being re-picked therefore counts its current
                        // Miktar as already used.
                        foreach (var itemStokDagilimi in itemKonteyner.StokDagilimi.Where(x=>x.StokKodu == item.StokKodu))
                        {
                            kullanilanKonteynerMiktar += itemStokDagilimi.Miktar;
                        }
                    }
                    kalanMiktar = item.Miktar - kullanilanKonteynerMiktar;
                    // Lines with nothing left, or with more placed than ordered (remaining 0 or
                    // below), are not offered.
                    if (kalanMiktar > 0)
                    {
                        DataRow dr = dt.NewRow();
                        dr["StokKodu"] = item.StokKodu;
                        dr["StokIsmi"] = item.StokIsmi;
                        dr["Miktar"] = kalanMiktar;
                        dt.Rows.Add(dr);
                    }
                }                
                // The picker is sized and placed from this form, and the form stays disabled until
                // the dialog closes.
                F10 fm = new F10(dt, Size, Location);
                Loading.Close();
                this.Enabled = false;
                fm.ShowDialog();
                if (fm.selected)
                {
                    // The code, the name and the full remaining quantity are written into the
                    // focused row. The user can lower Miktar afterwards when the stock is split
                    // across containers.
                    gridViewStokDagilimi.SetFocusedRowCellValue(gridViewStokDagilimi.Columns["StokKodu"], Tools.getstring(fm.GetValue(0)));
                    gridViewStokDagilimi.SetFocusedRowCellValue(gridViewStokDagilimi.Columns["StokIsmi"], Tools.getstring(fm.GetValue(1)));
                    gridViewStokDagilimi.SetFocusedRowCellValue(gridViewStokDagilimi.Columns["Miktar"], Tools.getdeci(fm.GetValue(2)));
                }
                fm.Dispose();
                this.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        #region TekrarEdenTuslar
        /// <summary>
        /// Opens a seller picker filtered by the text already typed in the code field. On selection
        /// the chosen code is written back and the Enter path of txtSaticiCariKod_KeyDown runs,
        /// which fills in the title and moves focus.
        /// </summary>
        private void txtSaticiCariKod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Every path after this Show calls Loading.Close before a message or the picker
                // appears, so the overlay does not sit over a dialog.
                Loading.Show(Utilities.Oturum.o, this);
                var result = mdlosr.SaticiCariListesi(Utilities.Oturum.o, 1, 320, txtSaticiCariKod.Text);
                if (!result.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // The seller list arrives as a JSON table, and F10 shows its columns as they come.
                // Column 0 is read back as the account code.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                F10 fm = new F10(dt, this.Size, this.Location);
                Loading.Close();
                this.Enabled = false;
                fm.ShowDialog();
                if (fm.selected)
                {
                    txtSaticiCariKod.Text = Tools.getstring(fm.GetValue(0));
                    // Passing a null sender works because the KeyDown handler only reads
                    // e.KeyCode.
                    txtSaticiCariKod_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                fm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Only Enter is handled. An empty code skips the lookup but still moves focus to the title
        /// field. A failed lookup keeps focus on the code so it can be corrected, and the title
        /// keeps its old text.
        /// </summary>
        private void txtSaticiCariKod_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                try
                {
                    if(!String.IsNullOrEmpty(txtSaticiCariKod.Text))
                    {
                        var result = mdlcari.ReadData(Utilities.Oturum.o, txtSaticiCariKod.Text);
                        if (!result.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            txtSaticiCariKod.Focus();
                            return;
                        }
                        // Only the title is taken from the account that was read. The code stays
                        // exactly as typed.
                        CARI_HESAPLAR cari = JsonConvert.DeserializeObject<CARI_HESAPLAR>(result.Sonuc);
                        txtSaticiCariUnvan.Text = cari.CariUnvan;
                    }
                    txtSaticiCariUnvan.Focus();
                }
                catch (Exception ex)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same picker as the code button, but filtered by the title text. The choice is written
        /// into the code field and goes through the code's Enter path, so the title shown
        /// afterwards comes from the account read, not from what was typed.
        /// </summary>
        private void txtSaticiCariUnvan_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var result = mdlosr.SaticiCariListesi(Utilities.Oturum.o, 1, 320, txtSaticiCariUnvan.Text);
                if (!result.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                F10 fm = new F10(dt, this.Size, this.Location);
                Loading.Close();
                this.Enabled = false;
                fm.ShowDialog();
                if (fm.selected)
                {
                    txtSaticiCariKod.Text = Tools.getstring(fm.GetValue(0));
                    txtSaticiCariKod_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                fm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Agent picker using AcenteListesi, filtered by the agent code text. A selection flows
        /// into txtAcenta_KeyDown just as the seller picker does.
        /// </summary>
        private void txtAcenta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var result = mdlosr.AcenteListesi(Utilities.Oturum.o, txtAcenta.Text);
                if (!result.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                F10 fm = new F10(dt, this.Size, this.Location);
                Loading.Close();
                this.Enabled = false;
                fm.ShowDialog();
                if (fm.selected)
                {
                    txtAcenta.Text = Tools.getstring(fm.GetValue(0));
                    txtAcenta_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                fm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors the seller Enter handling. The agent is read as a current account, its title
        /// goes to txtAcentaUnvan, and a failed read keeps focus on the code field.
        /// </summary>
        private void txtAcenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (!String.IsNullOrEmpty(txtAcenta.Text))
                    {
                        var result = mdlcari.ReadData(Utilities.Oturum.o, txtAcenta.Text);
                        if (!result.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            txtAcenta.Focus();
                            return;
                        }
                        CARI_HESAPLAR cari = JsonConvert.DeserializeObject<CARI_HESAPLAR>(result.Sonuc);
                        txtAcentaUnvan.Text = cari.CariUnvan;
                    }
                    txtAcentaUnvan.Focus();
                }
                catch (Exception ex)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Agent picker filtered by the title text. The result goes into the code field and then
        /// through the code field's Enter path.
        /// </summary>
        private void txtAcentaUnvan_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var result = mdlosr.AcenteListesi(Utilities.Oturum.o, txtAcentaUnvan.Text);
                if (!result.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                F10 fm = new F10(dt, this.Size, this.Location);
                Loading.Close();
                this.Enabled = false;
                fm.ShowDialog();
                if (fm.selected)
                {
                    txtAcenta.Text = Tools.getstring(fm.GetValue(0));
                    txtAcenta_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                fm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        #endregion

        /// <summary>
        /// Runs in a fixed order: series parameter, countries, customs offices, date, record GUID,
        /// then attachment types. Each failed load returns at once and leaves the later steps
        /// undone. For example, a failed country list leaves the customs lookup and the attachment
        /// list unloaded.
        /// </summary>
        private void frm_149_karayukleme_Load(object sender, EventArgs e)
        {
            GetParameters();
            var result = UlkelerDAL.GetAll(Utilities.Oturum.o);
            if (!result.Basarili)
            {
                tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Countries are stored by Kod and shown by Ad. The captions can only be set after
            // PopulateViewColumns, because the popup columns exist only then.
            List<ULKELER> ds = JsonConvert.DeserializeObject<List<ULKELER>>(result.Sonuc);
            lookupCikisUlkesi.Properties.DataSource = ds;
            lookupCikisUlkesi.Properties.ValueMember = "Kod";
            lookupCikisUlkesi.Properties.DisplayMember = "Ad";
            lookupCikisUlkesi.Properties.PopulateViewColumns();
            lookupCikisUlkesi.Properties.View.OptionsView.ShowAutoFilterRow = true;
            lookupCikisUlkesi.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            lookupCikisUlkesi.Properties.View.Columns["Kod"].Caption = "Ülke Kodu";
            lookupCikisUlkesi.Properties.View.Columns["Ad"].Caption = "Ülke Adı";
            // Clearing EditValue removes the placeholder text set in the designer, so NullText is
            // shown. It also means the blank check on save catches a country that was never
            // picked.
            lookupCikisUlkesi.EditValue = null;
            result = GumruklerDAL.GetAll(Utilities.Oturum.o);
            if (!result.Basarili)
            {
                tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            List<GUMRUKLER> gmrs = JsonConvert.DeserializeObject<List<GUMRUKLER>>(result.Sonuc);
            lookupGumruk.Properties.DataSource = gmrs;
            lookupGumruk.Properties.ValueMember = "Kod";
            lookupGumruk.Properties.DisplayMember = "Ad";
            lookupGumruk.Properties.PopulateViewColumns();
            lookupGumruk.Properties.View.OptionsView.ShowAutoFilterRow = true;
            lookupGumruk.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            lookupGumruk.Properties.View.Columns["Kod"].Caption = "Gümrük Kodu";
            lookupGumruk.Properties.View.Columns["Ad"].Caption = "Gümrük Adı";
            // Cleared for the same reason as the country lookup, so an unpicked customs office
            // counts as blank on save.
            lookupGumruk.EditValue = null;
            dttarih.EditValue = DateTime.Now.Date;
            // The hidden label holds the GUID of the document being edited. Save sends it as
            // KayitGuid and the attachment dialog uses it as the record key. Yerlestir replaces it
            // with the loaded document's GUID.
            this.lblID.Text = System.Guid.NewGuid().ToString();
            List<DosyaEkTipleri> lsekltip = new List<DosyaEkTipleri>();
            // Asks only for the attachment types of the loading document table. The form's Tag is
            // passed as a whole number to choose the settings.
            lsekltip.Add(new DosyaEkTipleri { TableName = "REEL_OSR_YUKLEME_EVRAK" });
            result = DosyaEkleriDAL.DosyaEkTipleriListesi(Utilities.Oturum.o, Tools.Tamsayi(Tag), lsekltip);
            if (!result.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            // Replaces the attachment list with the types just loaded. The attachment dialog later
            // swaps in the list with the files added.
            dsEkler = new List<DosyaEkTipleri>();
            dsEkler = JsonConvert.DeserializeObject<List<DosyaEkTipleri>>(result.Sonuc);
            txtseri.Select();
        }

        /// <summary>
        /// Reads the stored series for this form (Tag), the current user and the loading-document
        /// parameter, and puts it into txtseri. The result is not checked before use.
        /// </summary>
        private void GetParameters()
        {
            var result = p.ParametreOku(Utilities.Oturum.o, Tools.Tamsayi(Tag), Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.ithalatkarayuklemeevragi);
            txtseri.Text = Tools.getstring(result.sonuc);
        }

        /// <summary>
        /// Same rebind as the other refresh methods, plus BestFitColumns, because the stock columns
        /// have no fixed widths.
        /// </summary>
        private void RefreshGridStok()
        {
            gridControlStok.DataSource = null;
            gridControlStok.DataSource = dsStok;
            gridViewStok.BestFitColumns();
            gridViewStok.RefreshData();
        }

        /// <summary>
        /// Adds the lines of one or more open orders of the chosen seller to the stock grid. A
        /// seller is required because the order list is filtered by the seller code.
        /// </summary>
        private void btnsatirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //Satıcı Boş ise Event Kapansın..
                if (String.IsNullOrEmpty(txtSaticiCariKod.Text))
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Satıcı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtSaticiCariKod.Focus();
                    return;
                }
                Loading.Show(Utilities.Oturum.o, this);
                // Lists the seller's open order documents, with the order key in the ID column.
                var result = mdlosr.AcikSiparisEvrakListesi(Utilities.Oturum.o, txtSaticiCariKod.Text);
                if (!result.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                // The picker is read through GetSelectedRows, so several orders can be chosen at
                // once. An auto-filter row is turned on to search long lists.
                F10 fm = new F10(dt, this.Size, this.Location, true, false);
                fm.gridviewf10.OptionsView.ShowAutoFilterRow = true;
                Loading.Close();
                this.Enabled = false;
                fm.ShowDialog();
                if (fm.selected)
                {
                    var selrows = fm.GetSelectedRows();
                    for (int i = 0; i < selrows.Count(); i++)
                    {
                        // Each selected row's ID is the order key that StokDetayBilgisi needs to
                        // return that order's stock lines.
                        Guid recid = Tools.getguid(fm.GetRowCellValue(selrows[i], "ID"));
                        //siparişe stok bilgisi çek...
                        result = mdlosr.StokDetayBilgisi(Utilities.Oturum.o, recid);
                        // Returning here leaves the lines of the orders already processed in
                        // dsStok. They appear at the next grid refresh.
                        if (!result.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        List<REEL_OSR_YUKLEME_SATIR> ds = JsonConvert.DeserializeObject<List<REEL_OSR_YUKLEME_SATIR>>(result.Sonuc);
                        foreach (REEL_OSR_YUKLEME_SATIR row in ds)
                        {
                            // Lines are appended exactly as returned, without merging, so picking
                            // an order that was already added adds its lines a second time.
                            dsStok.Add(row);
                        }
                    }
                    RefreshGridStok();
                    // Focuses the last row and its first visible column and opens the editor, so
                    // the new lines can be edited at once.
                    gridViewStok.FocusedRowHandle = gridViewStok.RowCount - 1;
                    gridViewStok.FocusedColumn = gridViewStok.GetVisibleColumn(0);
                    gridViewStok.ShowEditor();
                }
                fm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }            
        }

        /// <summary>
        /// Checks run in order (header fields, stock rows, package count, attachments), and the
        /// first one that fails shows a message and stops. Only when all pass is the document built
        /// and saved, and then the form is cleared.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits any cell still being edited, so the lists hold what is shown on screen
                // before they are checked and sent.
                gridViewStok.PostEditor();
                gridViewKonteyner.PostEditor();
                gridViewStokDagilimi.PostEditor();
                // The sequence number must come out as a whole number above zero. Empty or
                // non-numeric text does not pass.
                if (Tools.Tamsayi(txtsira.Text) <= 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Evrak Sıra Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtAcenta.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtSaticiCariKod.Text))
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Satıcı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtSaticiCariKod.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtAcenta.Text))
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Acenta Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtAcenta.Focus();
                    return;
                }
                // A lookup passes only with a non-blank EditValue. Because Load and Temizle set it
                // to null, a lookup that was never picked fails here.
                if (String.IsNullOrWhiteSpace(Tools.getstring(lookupCikisUlkesi.EditValue)))
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Çıkış Ülkesini Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    lookupCikisUlkesi.Focus();
                    return;
                }
                if(String.IsNullOrWhiteSpace(txtPostaKodu.Text))
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Posta Kodunu Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtPostaKodu.Focus();
                    return;
                }
                if (String.IsNullOrWhiteSpace(txtPlaka.Text))
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Plaka Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtPlaka.Focus();
                    return;
                }
                if (String.IsNullOrWhiteSpace(Tools.getstring(lookupGumruk.EditValue)))
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Gümrük Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    lookupGumruk.Focus();
                    return;
                }
                // An unset date editor returns a very early date, so any year up to 1900 is
                // treated as not entered.
                if (Tools.getdate(dtetd.DateTime).Year <= 1900)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "ETD Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    dtetd.Focus();
                    return;
                }
                if (Tools.getdate(dteta.DateTime).Year <= 1900)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "ETA Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    dteta.Focus();
                    return;
                }
                // The two weights and the package count must each be above zero. A null editor
                // value does not pass.
                if (Tools.getdeci(clcBrutAgirlik.Value) <= 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Brüt Ağırlık Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    clcBrutAgirlik.Focus();
                    return;
                }
                if (Tools.getdeci(clcNetAgirlik.Value) <= 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Net Ağırlık Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    clcNetAgirlik.Focus();
                    return;
                }
                if (Tools.getdeci(clcKapSayisi.Value) <= 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Kap Sayısını Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    clcKapSayisi.Focus();
                    return;
                }
                #region Grid Control  Kontroller

                #region Stok Gridi Kontroller
                //Fatura Nosu Girilmeyen Satır var ise hata ver...
                List<REEL_OSR_YUKLEME_SATIR> lsfaturanosu = dsStok.FindAll(x => Tools.getstring(x.FaturaNo) == "");
                // Every stock row needs an invoice number. A null invoice number is also treated
                // as blank.
                if (lsfaturanosu.Count > 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Fatura Numarası Boş Olan Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // Width, length, height and coefficient must each be non-zero. The coefficient
                // check also keeps the package-count division below from dividing by zero.
                List<REEL_OSR_YUKLEME_SATIR> lsStokEn = dsStok.FindAll(x => Tools.getdeci(x.StokBoxEn) == 0);
                if(lsStokEn.Count > 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Stok En  Bilgisi Girilmemiş Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                List<REEL_OSR_YUKLEME_SATIR> lsStokBoy = dsStok.FindAll(x => Tools.getdeci(x.StokBoxBoy) == 0);
                if (lsStokBoy.Count > 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Stok Boy Bilgisi Girilmemiş Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                List<REEL_OSR_YUKLEME_SATIR> lsYukseklik = dsStok.FindAll(x => Tools.getdeci(x.StokBoxYukseklik) == 0);
                if (lsYukseklik.Count > 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Stok Yükseklik Bilgisi Girilmemiş Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                List<REEL_OSR_YUKLEME_SATIR> lskatsayi = dsStok.FindAll(x => Tools.getdeci(x.StokBoxkatsayi) == 0);
                if (lskatsayi.Count > 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Stok Katsayı Bilgisi Girilmemiş Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // A unit price of zero or below is rejected, for the same reason the header
                // weights are.
                List<REEL_OSR_YUKLEME_SATIR> lsbirimfiyat = dsStok.FindAll(x => Tools.getdeci(x.BirimFiyat) <= 0);
                if (lsbirimfiyat.Count > 0)
                {
                   Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Birim Fiyatı Girilmemiş Satırlarınız Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // Package count is the sum of Miktar / StokBoxkatsayi over the stock rows. For
                // example, 120/12 + 50/10 gives 10 + 5 = 15, which must equal the entered package
                // count.
                decimal topkap = 0;
                // Rows with this one stock code are left out of the package count.
                foreach (REEL_OSR_YUKLEME_SATIR row in dsStok.Where(x => x.StokKodu != "80.000120"))
                {
                    topkap += row.Miktar / row.StokBoxkatsayi;
                }
                // The decimal sum is compared exactly with a whole number. A fractional total such
                // as 14.5 can never match, so the quantities have to fill whole packages.
                if (topkap != Tools.Tamsayi(clcKapSayisi.Value))
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Kap Sayısı Uyuşmamaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                #endregion

                #endregion

                #region VBYS Kontroler
                // Runs after all field and row checks, so the attachment message appears only once
                // everything else is valid.
                var resultdosyaekikontrolu = DosyaEkiKontrolu();
                if (!resultdosyaekikontrolu.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, resultdosyaekikontrolu.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                #endregion

                //evraka Kayıt at...
                REEL_OSR_YUKLEME evrak = new REEL_OSR_YUKLEME();
                evrak.Evrak = new REEL_OSR_YUKLEME_EVRAK();
                Loading.Show(Utilities.Oturum.o, this);
                // New documents carry the GUID made in Load or Temizle. Documents loaded by
                // Yerlestir carry their stored GUID, so the save targets that same record.
                evrak.Evrak.KayitGuid = Tools.getguid(lblID.Text);
                // Tip 1 and TasimaSekli.Kara are the same values Yerlestir passes when it reads a
                // document, so a saved document can be loaded back by its series and number.
                evrak.Evrak.Tip = 1;
                evrak.Evrak.EvrakTarihi = dttarih.DateTime.Date;
                evrak.Evrak.EvrakSeri = txtseri.Text;
                evrak.Evrak.EvrakSira = Tools.Tamsayi(txtsira.Text);
                evrak.Evrak.SaticiCariKodu = txtSaticiCariKod.Text;
                evrak.Evrak.AcentaCariKodu = txtAcenta.Text;
                evrak.Evrak.UlkeKodu = Tools.getstring(lookupCikisUlkesi.EditValue);
                evrak.Evrak.PostaKodu = txtPostaKodu.Text;
                evrak.Evrak.AracPlaka = txtPlaka.Text;
                evrak.Evrak.GumrukKodu = Tools.getstring(lookupGumruk.EditValue);
                evrak.Evrak.ETD = dtetd.DateTime.Date;
                evrak.Evrak.ETA = dteta.DateTime.Date;
                evrak.Evrak.BrutAgirlik = clcBrutAgirlik.Value;
                evrak.Evrak.NetAgirlik = clcNetAgirlik.Value;
                evrak.Evrak.KapSayisi = Tools.Tamsayi(clcKapSayisi.Value);
                evrak.Evrak.Onay = true;
                evrak.Evrak.TasimaSekli = TasimaSekli.Kara;
                evrak.Detay = new List<REEL_OSR_YUKLEME_SATIR>();
                // The lists themselves are sent, not copies. The containers take their
                // StokDagilimi lists with them.
                evrak.Detay = dsStok;
                evrak.Konteyner = new List<REEL_OSR_YUKLEME_KONTEYNER>();
                evrak.Konteyner = dsKonteyners;
                var result = mdlosr.YuklemeEvrakKaydet(Utilities.Oturum.o, evrak);
                if (!result.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // A successful save clears the whole form for the next document. Temizle reads
                // neither argument, so nulls are fine.
                btntemizle_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Returns a DefaultReturn that fails when no attachment types are loaded, or when a
        /// required type has no files. Each missing type adds one line, so if both are missing the
        /// message has two lines.
        /// </summary>
        private DefaultReturn DosyaEkiKontrolu()
        {
            DefaultReturn rslt = new DefaultReturn();
            StringBuilder sb = new StringBuilder();
            try
            {
                //ds boş ise hata ver..
                if (dsEkler.Count == 0)
                {
                    rslt.Basarili = false;
                    rslt.Sonuc = "Dosya Eklerini Ekleyiniz!";
                    return rslt;                    
                }
                foreach (var row in dsEkler)
                {
                    // Only these two types are required. Others may be left empty.
                    if (row.DosyaTuru == "201-Yurtdisi-TicariFatura" && row.Ekler.Count == 0) { sb.AppendLine("201-Yurtdisi-TicariFatura Ekleyiniz!"); }
                    if (row.DosyaTuru == "202-CekiListesi" && row.Ekler.Count == 0) { sb.AppendLine("202-CekiListesi Ekleyiniz!"); }
                }
                if (sb.Length > 0)
                {
                    rslt.Basarili = false;
                    rslt.Sonuc = sb.ToString();
                    return rslt;
                }
                rslt.Basarili = true;
                return rslt;
            }
            catch (Exception ex)
            {
                rslt.Basarili = false;
                rslt.Sonuc = ex.ToString();
                return rslt;
            }
        }

        /// <summary>
        /// Resets the form for a new document. It unlocks the series and number that
        /// txtsira_KeyDown locked, creates a new record GUID, clears every header editor and
        /// reloads the default series.
        /// </summary>
        private void btntemizle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtseri.Enabled = true;
            txtsira.Enabled = true;
            txtseri.Text = string.Empty;
            txtsira.Text = string.Empty;
            this.lblID.Text = System.Guid.NewGuid().ToString();
            dttarih.EditValue = DateTime.Now.Date;
            txtSaticiCariKod.Text = string.Empty;
            txtSaticiCariUnvan.Text = string.Empty;
            txtAcenta.Text = string.Empty;
            txtAcentaUnvan.Text = string.Empty;
            lookupCikisUlkesi.EditValue = null;
            txtPostaKodu.Text = string.Empty;
            txtPlaka.Text = string.Empty;
            lookupGumruk.EditValue = null;
            dtetd.EditValue = null;
            dteta.EditValue = null;
            clcBrutAgirlik.EditValue = null;
            clcNetAgirlik.EditValue = null;
            clcKapSayisi.EditValue = null;
            // New list objects are created instead of clearing the old ones. Lists that containers
            // or the last saved document still refer to are left as they were.
            dsStok = new List<REEL_OSR_YUKLEME_SATIR>();
            this.RefreshGridStok();
            dsKonteyners = new List<REEL_OSR_YUKLEME_KONTEYNER>();
            this.RefreshGridKonteyner();           
            dsStokDagilimi = new List<REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI>();
            this.RefreshGridStokDagilimi();
            // Runs after the fields are cleared, so the series field gets its stored default back.
            GetParameters();
            txtseri.Select();
        }

        /// <summary>
        /// Fetches the next free sequence for the typed series into txtsira. It runs each time
        /// focus leaves the series field, so returning to the series overwrites a number typed
        /// earlier.
        /// </summary>
        private void txtseri_Leave(object sender, EventArgs e)
        {
            try
            {
                var result = mdlosr.YuklemeEvrakSirasiAl(Utilities.Oturum.o, txtseri.Text);
                if (!result.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                txtsira.Text = result.Sonuc;
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter, or Tab without Shift, locks the series and number and tries to load that
        /// document. Shift+Tab leaves without loading. If no document is found, the form keeps the
        /// typed numbers for a new one.
        /// </summary>
        private void txtsira_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                txtseri.Enabled = false;
                txtsira.Enabled = false;
                Yerlestir();
            }
        }

        /// <summary>
        /// Lets digits and backspace (character code 8) through and suppresses every other
        /// character, including the Enter character. KeyDown still sees Enter.
        /// </summary>
        public void SadeceRakam(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8)
                e.Handled = false;   
            else
                e.Handled = true;
        }

        private void txtsira_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }

        /// <summary>
        /// Marks plain Tab as an input key, so it reaches txtsira_KeyDown instead of only moving
        /// focus.
        /// </summary>
        private void txtsira_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if(e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Reads the road loading document with this series and number (type 1). A failure shows
        /// the service message. A null result leaves the form unchanged, so the numbers are kept
        /// for a new document.
        /// </summary>
        private void Yerlestir()
        {            
            var result = mdlosr.YuklemeEvrakGetir(Utilities.Oturum.o, txtseri.Text, Tools.Tamsayi(txtsira.Text), 1, TasimaSekli.Kara);
            if (!result.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
            else
            {
                REEL_OSR_YUKLEME rsltYukleme = JsonConvert.DeserializeObject<REEL_OSR_YUKLEME>(result.Sonuc);
                if (rsltYukleme != null)
                {
                    // Takes over the stored GUID, so saving and attachments work on this record
                    // instead of the one made in Load.
                    lblID.Text = rsltYukleme.Evrak.KayitGuid.ToString();
                    dttarih.EditValue = rsltYukleme.Evrak.EvrakTarihi;
                    txtSaticiCariKod.Text = rsltYukleme.Evrak.SaticiCariKodu;
                    txtSaticiCariUnvan.Text = rsltYukleme.Evrak.SaticiCariUnvan;
                    txtAcenta.Text = rsltYukleme.Evrak.AcentaCariKodu;
                    txtAcentaUnvan.Text = rsltYukleme.Evrak.AcentaCariUnvan;
                    lookupCikisUlkesi.EditValue = rsltYukleme.Evrak.UlkeKodu;
                    txtPostaKodu.Text = rsltYukleme.Evrak.PostaKodu;
                    txtPlaka.Text = rsltYukleme.Evrak.AracPlaka;
                    lookupGumruk.EditValue = rsltYukleme.Evrak.GumrukKodu;
                    dtetd.EditValue = rsltYukleme.Evrak.ETD;
                    dteta.EditValue = rsltYukleme.Evrak.ETA;
                    clcBrutAgirlik.EditValue = rsltYukleme.Evrak.BrutAgirlik;
                    clcNetAgirlik.EditValue = rsltYukleme.Evrak.NetAgirlik;
                    clcKapSayisi.EditValue = rsltYukleme.Evrak.KapSayisi;
                    // The loaded lists replace the form's lists, so each grid is rebound after its
                    // list is swapped.
                    dsStok = rsltYukleme.Detay;
                    RefreshGridStok();
                    dsKonteyners = rsltYukleme.Konteyner;
                    RefreshGridKonteyner();                  
                    //konteyner stok dagilimi grid doldur
                    dsStokDagilimi = new List<REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI>();                   
                    RefreshGridStokDagilimi();
                    KonteynerStokDagiliminiGoster();
                }
            }
        }

        /// <summary>
        /// Shows the distribution of whichever container gains focus.
        /// </summary>
        private void gridViewKonteyner_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
           KonteynerStokDagiliminiGoster();
        }

        /// <summary>
        /// Nothing changes when no container row is focused. Otherwise dsStokDagilimi becomes the
        /// focused container's own list, so edits and additions in the distribution grid are stored
        /// in that container.
        /// </summary>
        private void KonteynerStokDagiliminiGoster()
        {
            if (!gridViewKonteyner.IsValidRowHandle(gridViewKonteyner.FocusedRowHandle))
            {
                return;
            }
            REEL_OSR_YUKLEME_KONTEYNER secKonteyner = (REEL_OSR_YUKLEME_KONTEYNER)gridViewKonteyner.GetFocusedRow();
            dsStokDagilimi = new List<REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI>();
            dsStokDagilimi = secKonteyner.StokDagilimi;
            RefreshGridStokDagilimi();
        }

        /// <summary>
        /// Opens the attachment dialog for this document's table and GUID. The flag tells the
        /// dialog whether the GUID is empty. Files saved in the dialog come back through
        /// Frm_SaveCompleted.
        /// </summary>
        private void btnattach_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<DosyaEkTipleri> lsDosyaEkTipleri = new List<DosyaEkTipleri>();
            lsDosyaEkTipleri.Add(new DosyaEkTipleri { TableName = "REEL_OSR_YUKLEME_EVRAK", TableKayitGuid = Tools.getguid(lblID.Text) });
            bool evrakkaydedilmedi = false;
            if (Tools.getguid(lblID.Text) == Guid.Empty)
            {
                evrakkaydedilmedi = true;
            }
            frmAttachments fm = new frmAttachments(evrakkaydedilmedi, Tools.Tamsayi(Tag), lsDosyaEkTipleri, dsEkler, true, true, true);
            fm.StartPosition = FormStartPosition.CenterScreen;
            fm.SaveCompleted += Frm_SaveCompleted;
            fm.ShowDialog();
        }

        /// <summary>
        /// Replaces the attachment list with the dialog's list, so the save check sees the files
        /// just added.
        /// </summary>
        private void Frm_SaveCompleted(object sender, EventArgs e)
        {
            frmAttachments fm = sender as frmAttachments;
            dsEkler = new List<DosyaEkTipleri>();
            dsEkler = fm.Ekler;
        }

        /// <summary>
        /// Adds a container row with Ebat set to KonteynerEbatlari.Dtr, then rebinds, because the
        /// list raises no change events.
        /// </summary>
        private void btnkonteynerekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Konteyner Grideye bir satır ekle...
            dsKonteyners.Add(new REEL_OSR_YUKLEME_KONTEYNER { Ebat = KonteynerEbatlari.Dtr });
            RefreshGridKonteyner();
        }

        /// <summary>
        /// Deletes the focused container after a Yes/No question whose default is No. A container
        /// that was already saved is deleted on the server first, and the grid row is removed only
        /// if that works.
        /// </summary>
        private void btnkonteynersil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!gridViewKonteyner.IsValidRowHandle(gridViewKonteyner.FocusedRowHandle))
            {
                return;
            }
            if (XtraMessageBox.Show(Reel.Core.Constants.Messages.InformationMessage.RowsWillBeDeleted + Environment.NewLine + Reel.Core.Constants.Messages.InformationMessage.DoYouApprove, this.Text,
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                               MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            REEL_OSR_YUKLEME_KONTEYNER rw = (REEL_OSR_YUKLEME_KONTEYNER)gridViewKonteyner.GetFocusedRow();
            // An empty YuklemeKonteynerID marks a container that was never saved, so it is removed
            // only from the grid.
            if (rw.YuklemeKonteynerID != Guid.Empty)
            {
                //sql tablosundan sil
                var rslt = mdlosr.IthalatYuklemeKonteynerSatirSil(Utilities.Oturum.o, rw.YuklemeKonteynerID);
                if (!rslt.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rslt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
            }
            //grid den sil
            gridViewKonteyner.DeleteRow(gridViewKonteyner.FocusedRowHandle);
        }

        /// <summary>
        /// A distribution row must belong to a container, so a focused container row is required.
        /// </summary>
        private void btndagilimekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Konteyner Dağılım Grideye bir satır ekle...
            if (!gridViewKonteyner.IsValidRowHandle(gridViewKonteyner.FocusedRowHandle))
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Konteyner Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            // The empty row goes into dsStokDagilimi, and that list becomes the container's
            // StokDagilimi. When dsStokDagilimi already is the container's list this changes
            // nothing. When it is another list, for example the empty one made by Temizle, the
            // container takes that list instead.
            dsStokDagilimi.Add(new REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI { KayitID = Guid.Empty });
            //gride ekle..
            REEL_OSR_YUKLEME_KONTEYNER seckonteyner = (REEL_OSR_YUKLEME_KONTEYNER)gridViewKonteyner.GetFocusedRow();
            seckonteyner.StokDagilimi = new List<REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI>();            
            seckonteyner.StokDagilimi = dsStokDagilimi;
            this.RefreshGridStokDagilimi();
        }

        /// <summary>
        /// Deletes the focused stock line after a Yes/No question whose default is No. A line that
        /// was already saved is deleted on the server first, and the grid row is removed only if
        /// that works.
        /// </summary>
        private void btnsatirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!gridViewStok.IsValidRowHandle(gridViewStok.FocusedRowHandle))
            {
                return;
            }
            if (XtraMessageBox.Show(Reel.Core.Constants.Messages.InformationMessage.RowsWillBeDeleted + Environment.NewLine + Reel.Core.Constants.Messages.InformationMessage.DoYouApprove, this.Text,
                                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                                           MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            REEL_OSR_YUKLEME_SATIR rw = (REEL_OSR_YUKLEME_SATIR)gridViewStok.GetFocusedRow();
            // An empty YuklemeSatirID marks a line added since the last load, so it is removed
            // only from the grid.
            if (rw.YuklemeSatirID != Guid.Empty)
            {
                //sql tablosundan sil
                var rslt = mdlosr.IthalatYuklemeSatirSil(Utilities.Oturum.o, rw.YuklemeSatirID);
                if (!rslt.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, rslt.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
            }
            //grid den sil
            gridViewStok.DeleteRow(gridViewStok.FocusedRowHandle);
        }

        private void btndagilimsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }
    }
}

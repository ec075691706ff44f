/*
 * Builds and saves a document of project-linked lines for one account (cari), using the header
 * editors from the designer part and the bound grid. The header can load an existing document:
 * series is typed, sequence comes from the server on leaving the series box, and Enter/Tab on the
 * sequence fetches the document. It can also start a new one, where the account is chosen or
 * typed, then Enter/Tab on the title locks the account and opens the first row. Rows live in
 * dataSource, a list that is replaced on load and reset, so each replacement is followed by
 * RefreshGrid. lblKayitID's caption holds the document Id as text, with Guid.Empty meaning not yet
 * saved. Saving strips blank rows, validates per row kind and attachments, posts one Evrak, and
 * resets the form through btnyeni_ItemClick.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.Sistem;
using BririLix.Sistem.Kartlar;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BririLix.API.DisTicaretYonetimi.Operasyonlar
{
    public partial class frm_242_Odeme : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Server-facing models created in the constructor with the shared session. Their calls
        /// return a DefaultReturn whose Basarili flag decides the path and whose Sonuc text is
        /// either parsed by the caller (JSON or a plain sequence number) or shown as a message.
        /// </summary>
        mdl_107_osrsiparis mdlosrsiparis;
        mdl_110_osrodeme mdlodeme;
        CARI_HESAPLAR_MDL mdlcari;
        REEL_PROJE_STOKLARI_MDL mdlproje;
        REEL_OSR_MDL mdlosr;
        
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        
        /// <summary>
        /// Bound to gridControl. Because it is reassigned as a new list in several places, the grid
        /// keeps pointing at the old instance until RefreshGrid rebinds it.
        /// </summary>
        List<mdl_110_osrodeme.DATA> dataSource = new List<mdl_110_osrodeme.DATA>();
        /// <summary>
        /// Bound to gridControlStokDevir, which the designer creates hidden; only DetayGetir fills
        /// it.
        /// </summary>
        List<mdl_110_osrodeme.StokDonem> dataSourceDevir = new List<mdl_110_osrodeme.StokDonem>();
        
        /// <summary>
        /// Column editors are shared by every row of their column, so when btnprojekod_ButtonClick
        /// rebuilds cmbcins's items, the new choice list applies to the whole cins column, not just
        /// the focused row.
        /// </summary>
        RepositoryItemImageComboBox cmbcins = new RepositoryItemImageComboBox();
        RepositoryItemImageComboBox cmbOdemeTipi = new RepositoryItemImageComboBox();

        /// <summary>
        /// Domestic orders allow three kinds; the foreign list leaves out PROFORMA_VADELI.
        /// odemeTipleri holds the three payment types offered in the odemetipi column.
        /// </summary>
        List<int> yurticiCinsleri = new List<int>();
        List<int> yurtdisiCinsleri = new List<int>();
        List<int> odemeTipleri = new List<int>();

        /// <summary>
        /// InitializeComponent must run first, and PopulateColumns must run before any
        /// Columns["..."] lookup, because the columns are generated from the property names of
        /// mdl_110_osrodeme.DATA. A renamed property would make those lookups return null. CariKodu
        /// seeds the account field.
        /// </summary>
        public frm_242_Odeme(string CariKodu, object Masraf)
        {
            InitializeComponent();
            mdlosrsiparis = new mdl_107_osrsiparis(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdlodeme = new mdl_110_osrodeme(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdlosr = new REEL_OSR_MDL();
            mdlcari = new CARI_HESAPLAR_MDL();
            mdlproje = new REEL_PROJE_STOKLARI_MDL();

            gridControl.DataSource = dataSource;
            gridView.PopulateColumns();
            gridControlStokDevir.DataSource = dataSourceDevir;
            gridViewStokDevir.PopulateColumns();

            // Stops the ribbon from taking F10 for its menu, so F10 reaches the search-button
            // shortcuts on the header editors and on the project-code cell.
            ribbon.Manager.UseF10KeyForMenu = false;
            RepositoryItemButtonEdit btnprojekod = new RepositoryItemButtonEdit();
            btnprojekod.Buttons[0].Shortcut = new KeyShortcut(Shortcut.F10);
            btnprojekod.Buttons[0].Kind = ButtonPredefines.Search;
            // The project-code cell has no text box, so a project can only be set through the
            // search button, which also fills osrguid, projeAdi and Doviz together.
            btnprojekod.TextEditStyle =TextEditStyles.HideTextEditor;
            btnprojekod.ButtonClick += new ButtonPressedEventHandler(btnprojekod_ButtonClick);
            gridView.Columns["projeKodu"].ColumnEdit = btnprojekod;

            yurticiCinsleri.Add((int)mdl_110_osrodeme.CINS.FASON);
            yurticiCinsleri.Add((int)mdl_110_osrodeme.CINS.PROFORMA);
            yurticiCinsleri.Add((int)mdl_110_osrodeme.CINS.PROFORMA_VADELI);

            yurtdisiCinsleri.Add((int)mdl_110_osrodeme.CINS.FASON);
            yurtdisiCinsleri.Add((int)mdl_110_osrodeme.CINS.PROFORMA);

            cmbcins.SelectedIndexChanged+=cmbcins_SelectedIndexChanged;
            // The cins editor starts with the domestic list; it is narrowed only after a project
            // from a non-domestic order is picked.
            string tur = string.Empty;
            foreach (int item in yurticiCinsleri)
            {
                tur = TeldaRia.Tools.GetEnumDescription((mdl_110_osrodeme.CINS)item);
                cmbcins.Items.Add(new ImageComboBoxItem(tur, (mdl_110_osrodeme.CINS)item, item));
            }
            gridView.Columns["cins"].ColumnEdit = cmbcins;

            odemeTipleri.Add((int)mdl_110_osrodeme.ODEMETIPLERI.PEŞİN_ÖDEME);
            odemeTipleri.Add((int)mdl_110_osrodeme.ODEMETIPLERI.PEŞİNAT);
            odemeTipleri.Add((int)mdl_110_osrodeme.ODEMETIPLERI.VADELİ_ÖDEME);
            foreach (int item in odemeTipleri)
            {
                tur = TeldaRia.Tools.GetEnumDescription((mdl_110_osrodeme.ODEMETIPLERI)item);
                cmbOdemeTipi.Items.Add(new ImageComboBoxItem(tur, (mdl_110_osrodeme.ODEMETIPLERI)item, item));
            }
            gridView.Columns["odemetipi"].ColumnEdit = cmbOdemeTipi;

            RepositoryItemDateEdit clctarih = new RepositoryItemDateEdit();
            // Blank due dates are stored as DateTime.MinValue, and this makes that value show as
            // an empty cell instead of a year-1 date.
            clctarih.NullDate = DateTime.MinValue;
            clctarih.NullText = string.Empty;
            clctarih.ExportMode = ExportMode.DisplayText;
            clctarih.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            clctarih.Mask.EditMask = "dd.MM.yyyy";
            clctarih.Mask.UseMaskAsDisplayFormat = true;
            clctarih.DisplayFormat.FormatType = FormatType.DateTime;
            clctarih.DisplayFormat.FormatString = "dd.MM.yyyy";
            gridView.Columns["vadetarihi"].ColumnEdit = clctarih;

            gridView.Columns["odemetipi"].Width = 100;
            gridView.Columns["projeKodu"].Width = 150;
            gridView.Columns["projeAdi"].Width = 300;
            gridView.Columns["cins"].Width = 75;
            gridView.Columns["vadetarihi"].Width = 100;
            gridView.Columns["tutar"].Width = 75;
            gridView.Columns["borclanmadoviz"].Width = 75;

            // Amounts are shown with two decimals ("N2"), so 1234.5 displays as 1,234.50 in the
            // current culture.
            RepositoryItemCalcEdit clctutar = new RepositoryItemCalcEdit();
            clctutar.MouseUp+=Clctutar_MouseUp;
            gridView.Columns["tutar"].ColumnEdit = clctutar;
            clctutar.DisplayFormat.FormatType = FormatType.Numeric;
            clctutar.DisplayFormat.FormatString = "N2";

            // Reuses the Enter handler to look up the account title; with an empty code it only
            // moves focus to the title box.
            txtcarikod.Text = CariKodu.getstring();
            txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Selecting the whole value on click lets a new amount replace the old one instead of
        /// being inserted into it.
        /// </summary>
        private void Clctutar_MouseUp(object sender, MouseEventArgs e)
        {
            CalcEdit clc = (CalcEdit)sender;
            clc.SelectAll();
        }

        /// <summary>
        /// A change of kind clears the fields whose meaning depends on the kind. Each is set back
        /// to the "not entered" marker that btnkaydet_ItemClick rejects and
        /// gridView_CustomColumnDisplayText blanks: instalments 0, due date MinValue, amount 0 and
        /// borrowing currency -1. PostEditor commits the combo's new value to the row.
        /// </summary>
        private void cmbcins_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                gridView.SetFocusedRowCellValue(gridView.Columns["taksitsayisi"], 0);
                gridView.SetFocusedRowCellValue(gridView.Columns["vadetarihi"], DateTime.MinValue);
                gridView.SetFocusedRowCellValue(gridView.Columns["tutar"], 0);
                gridView.SetFocusedRowCellValue(gridView.Columns["borclanmadoviz"], (mdl_110_osrodeme.BORCLANMA)(-1));
                gridView.PostEditor();
                gridView.RefreshData();
            }
            catch (Exception)
            {
            }            
        }

        /// <summary>
        /// Offers the projects of the current account in the F10 picker. The picked row's columns 0
        /// to 4 are copied to osrguid, projeKodu, projeAdi, the order type and Doviz. The order
        /// type then decides which kinds cmbcins lists: "Yurtiçi Sipariş" gets the three domestic
        /// kinds, and any other text gets the two foreign ones.
        /// </summary>
        void btnprojekod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                DataTable dt = new DataTable();
                DefaultReturn _return = mdlodeme.ProjeArama(txtcarikod.Text, 0);
                if (!_return.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    // The form is disabled while the message box is up and re-enabled once it
                    // returns; the same wrapper is used around every message on this form.
                    tl.MesajGoster(this.Text, _return.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                dt = JsonConvert.DeserializeObject<DataTable>(_return.Sonuc);
                F10 f10 = new F10(dt, this.Size, this.Location);
                // The loading indicator is closed before the modal picker opens, so it does not
                // stay over the dialog.
                SharedForms.Loading.Close();
                f10.ShowDialog();
                if (f10.selected)
                { 
                    gridView.SetFocusedRowCellValue(gridView.Columns["osrguid"], f10.GetValue(0).getstring());
                    gridView.SetFocusedRowCellValue(gridView.Columns["projeKodu"], f10.GetValue(1).getstring());
                    gridView.SetFocusedRowCellValue(gridView.Columns["projeAdi"], f10.GetValue(2).getstring());
                    gridView.SetFocusedRowCellValue(gridView.Columns["Doviz"], f10.GetValue(4).getstring());
                    string siptur = f10.GetValue(3).getstring();
                    cmbcins.Items.Clear();
                    string tur = string.Empty;
                    if (siptur == "Yurtiçi Sipariş")
                    {
                        foreach (int item in yurticiCinsleri)
                        {
                            tur = TeldaRia.Tools.GetEnumDescription((mdl_110_osrodeme.CINS)item);
                            cmbcins.Items.Add(new ImageComboBoxItem(tur, (mdl_110_osrodeme.CINS)item, item));
                        }
                    }
                    else
                    {
                        foreach (int item in yurtdisiCinsleri)
                        {
                            tur = TeldaRia.Tools.GetEnumDescription((mdl_110_osrodeme.CINS)item);
                            cmbcins.Items.Add(new ImageComboBoxItem(tur, (mdl_110_osrodeme.CINS)item, item));
                        }
                    }
                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }    

        /// <summary>
        /// Clearing DataSource first forces a real rebind, which is needed when dataSource has been
        /// replaced by a new list and also when the same list is set again.
        /// </summary>
        void RefreshGrid()
        {
            gridControl.DataSource = null;
            gridControl.DataSource = dataSource;
            gridView.RefreshData();
        }

        void RefreshGridStokDevir()
        {
            gridControlStokDevir.DataSource = null;
            gridControlStokDevir.DataSource = dataSourceDevir;
            gridViewStokDevir.RefreshData();
        }

        /// <summary>
        /// Keeps at most one row without a project: a new default row is added only when none
        /// exists. In both cases the last row is focused and its first visible column opens for
        /// editing, even if the blank row is not the last one.
        /// </summary>
        public void SatirEkle()
        {
            var item = dataSource.Find(x => x.projeKodu.getstring() == string.Empty);
            if (item == null)
            {
                mdl_110_osrodeme.DATA Source = new mdl_110_osrodeme.DATA();
                // New rows default to PEŞİN_ÖDEME with the same "not entered" markers that
                // cmbcins_SelectedIndexChanged writes. Guid.Empty KayitID marks the row as not yet
                // stored on the server.
                Source.odemetipi =  mdl_110_osrodeme.ODEMETIPLERI.PEŞİN_ÖDEME;
                Source.vadetarihi = DateTime.MinValue;
                Source.KayitID = Guid.Empty;
                Source.projeKodu = string.Empty;
                Source.osrguid = Guid.Empty;
                Source.taksitsayisi = 0;                
                Source.borclanmadoviz = (mdl_110_osrodeme.BORCLANMA)(-1);
                dataSource.Add(Source);
                RefreshGrid();
            }
            gridView.FocusedRowHandle = gridView.RowCount - 1;
            gridView.FocusedColumn = gridView.GetVisibleColumn(0);
            gridView.ShowEditor();
        }

        /// <summary>
        /// A row already stored (non-empty KayitID) is deleted on the server first, and if that
        /// fails the grid row is kept. When the deleted row was stored and no rows remain, the
        /// whole document is deleted by series and sequence and the form is reset. Otherwise a
        /// blank row is offered again through SatirEkle.
        /// </summary>
        public void SatirSil()
        {
            if (gridView.FocusedRowHandle < 0) return;
            mdl_110_osrodeme.DATA Talep = (mdl_110_osrodeme.DATA)gridView.GetFocusedRow();
                if (Talep.KayitID != Guid.Empty)
                {
                    DefaultReturn _return = mdlodeme.TalepSatirSil(Talep.KayitID);
                    if (!_return.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, _return.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
                gridView.DeleteRow(gridView.FocusedRowHandle);
                if (dataSource.Count == 0 && Talep.KayitID != Guid.Empty)
                {
                    DefaultReturn _return = mdlodeme.TalepEvrakSil(txtseri.Text, txtsira.Text.Tamsayi());
                    if (!_return.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, _return.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                    else
                    {
                        btnyeni_ItemClick(null, null);
                    }
                }
                else
                {
                    SatirEkle();
                }
        }

        /// <summary>
        /// Same focus steps as the end of SatirEkle, plus moving keyboard focus into the grid so
        /// the opened editor receives typing.
        /// </summary>
        public void GridFocus()
        {
            gridView.Focus();
            gridView.FocusedRowHandle = gridView.RowCount - 1;
            gridView.FocusedColumn = gridView.GetVisibleColumn(0);
            gridView.ShowEditor();
        }

        /// <summary>
        /// Rows can only be added once the code in txtcarikod resolves to an account; on failure
        /// focus returns to the code box.
        /// </summary>
        private void btnsatirekle_ItemClick(object sender, ItemClickEventArgs e)
        {
            DefaultReturn _return = mdlcari.ReadData(Utilities.Oturum.o, txtcarikod.Text);
            if (!_return.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, _return.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                txtcarikod.Focus();
                return;
            }            
            SatirEkle();
        }

        /// <summary>
        /// Searches accounts by the text typed in the code box and shows the matches in the F10
        /// picker. Column 0 of the picked row is the code, which is then resolved through the Enter
        /// handler. The form stays disabled for the whole dialog.
        /// </summary>
        private void txtcarikod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                DataTable dt = new DataTable();
                DefaultReturn _return = mdlosrsiparis.CariArama(2, 320, txtcarikod.Text);
                if (!_return.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, _return.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                dt = new DataTable();
                dt = JsonConvert.DeserializeObject<DataTable>(_return.Sonuc);
                F10 f10 = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                {
                    txtcarikod.Text = f10.GetValue(0).getstring();
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));                    
                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Enter resolves the code to a CARI_HESAPLAR record and shows its CariUnvan. A failed
        /// lookup keeps focus on the code, while an empty code skips the lookup and just moves to
        /// the title box. Other keys are ignored.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (!String.IsNullOrEmpty(txtcarikod.Text))
                    {
                        DefaultReturn _return = mdlcari.ReadData(Utilities.Oturum.o, txtcarikod.Text);
                        if (!_return.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(this.Text, _return.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            txtcarikod.Focus();
                            return;
                        }

                        CARI_HESAPLAR result = JsonConvert.DeserializeObject<CARI_HESAPLAR>(_return.Sonuc);
                        txtcariunvan.Text = result.CariUnvan;
                    }
                    txtcariunvan.Focus();
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                }
            }
        }

        /// <summary>
        /// Runs after the constructor, so a new form starts as an unsaved document dated today,
        /// with a series that EvrakNoSeri derives from today's date.
        /// </summary>
        private void frm_242_Odeme_Load(object sender, EventArgs e)
        {
            lblKayitID.Caption = Guid.Empty.ToString();
            txtseri.Text = mdlodeme.EvrakNoSeri(DateTime.Now.Date);
            dttarih.EditValue = DateTime.Now.Date;
        }

        /// <summary>
        /// Commits the open cell first so a value still being typed is counted. It then drops rows
        /// without a project before validating. Checks run in order: account, at least one row,
        /// amount above zero on each row, kind-specific fields, attachments. The first failure
        /// shows its message and stops.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {                
                gridView.PostEditor();
                dataSource.RemoveAll(x => x.projeKodu == string.Empty);
                if (string.IsNullOrEmpty(txtcarikod.Text))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Cari Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtcarikod.Focus();
                    return;
                }
                if (dataSource.Count == 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Kayıt Edilecek Veri Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                if(dataSource.Any(x => x.tutar.getdeci() <= 0))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Tutar Girmediğiniz Satır Bulunmaktadır!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                // FASON rows need a non-zero instalment count and a chosen borrowing currency (-1
                // means none). For example, a FASON row with taksitsayisi 0 stops the save with
                // that row's project code in the message.
                foreach (var item in dataSource.Where(x => x.cins == mdl_110_osrodeme.CINS.FASON))
                {
                    if (item.taksitsayisi.Tamsayi() == 0)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, item.projeKodu + " Projede Taksit Sayısı Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true; 
                        return;
                    }
                    if ((int)item.borclanmadoviz == -1)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, item.projeKodu + " Projede Borçlanma Döviz Cinsi Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
                // PROFORMA_VADELI rows need a real due date. The MinValue marker has year 1, and
                // any year up to 1900 counts as missing.
                foreach (var item in dataSource.Where(x => x.cins == mdl_110_osrodeme.CINS.PROFORMA_VADELI))
                {
                    if (item.vadetarihi.getdate().Date.Year <= 1900)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(this.Text, item.projeKodu + " Projede Vade Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;
                        return;
                    }
                }
                DefaultReturn _return = DosyaEkiKontrolu();
                if(!_return.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, _return.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                RefreshGrid();
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // A new document is posted with Id Guid.Empty from lblKayitID, while a loaded one
                // carries its server Id. The sequence text is converted with Tamsayi and the date
                // is truncated to the day.
                mdl_110_osrodeme.Evrak _post = new mdl_110_osrodeme.Evrak();
                _post.Id = lblKayitID.Caption.getguid();
                _post.evrakSeri = txtseri.Text.getstring();
                _post.evrakSira = txtsira.Text.Tamsayi();
                _post.cariKod = txtcarikod.Text;
                _post.EvrakTarihi=dttarih.DateTime.Date;
                _post.data = new List<mdl_110_osrodeme.DATA>();
                _post.data = dataSource;
                DefaultReturn re = mdlodeme.TalepKaydet(_post);
                if (!re.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, re.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;                    
                    return;
                }
                tl.MesajGoster(this.Text, re.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a successful save the form is cleared for the next document instead of
                // showing the saved one.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Returns the form to the new-document state: it takes a fresh series for today, clears
        /// the sequence and account, re-enables the header editors, marks the Id as Guid.Empty and
        /// binds a new empty list.
        /// </summary>
        private void btnyeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            txtseri.Text = mdlodeme.EvrakNoSeri(DateTime.Now.Date);
            txtsira.Text = string.Empty;
            txtseri.Enabled = true;
            txtsira.Enabled = true;
            txtcarikod.Text = string.Empty;
            txtcariunvan.Text = string.Empty;
            txtcarikod.Enabled = true;
            txtcariunvan.Enabled = true;
            dttarih.DateTime = DateTime.Now.Date;
            lblKayitID.Caption = Guid.Empty.ToString();
            dataSource = new List<mdl_110_osrodeme.DATA>();
            RefreshGrid();
            txtseri.Focus();
        }

        /// <summary>
        /// Enter or Tab (not Shift+Tab) locks series and sequence and fetches that document. The
        /// two fields stay disabled whether or not the fetch succeeds, until btnyeni_ItemClick
        /// re-enables them. A document with no rows loads nothing.
        /// </summary>
        private void txtsira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || ((e.KeyCode == Keys.Tab)&& !e.Shift))
            {
                txtseri.Enabled = false;
                txtsira.Enabled = false;
                DefaultReturn _return = mdlodeme.TalepEvrakGetir(txtseri.Text, txtsira.Text.Tamsayi() );
                if (!_return.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, _return.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                }
                else
                {
                    mdl_110_osrodeme.Evrak result = JsonConvert.DeserializeObject<mdl_110_osrodeme.Evrak>(_return.Sonuc);
                    if (result.data.Count > 0)
                    {
                        // Account and date are filled first and the title is resolved through the
                        // Enter handler. Then the rows replace dataSource, the Id goes to
                        // lblKayitID so a later save updates this document, and the account fields
                        // are locked.
                        txtcarikod.Text = result.cariKod;
                        dttarih.EditValue = result.EvrakTarihi;
                        txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));                        

                        dataSource = new List<mdl_110_osrodeme.DATA>();
                        dataSource = result.data;
                        lblKayitID.Caption = result.Id.ToString();
                        RefreshGrid();
                        txtcarikod.Enabled = false;
                        txtcariunvan.Enabled = false;
                        gridView.FocusedRowHandle = gridView.RowCount - 1;
                        gridView.FocusedColumn = gridView.GetVisibleColumn(0);
                        gridView.ShowEditor();
                    }
                }
            }
        }

        /// <summary>
        /// Lets digits and Backspace (character code 8) through and swallows every other key press.
        /// </summary>
        public void SadeceRakam(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8)            
                e.Handled = false;            
            else
                e.Handled = true;            
        }

        private void txtsira_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }

        /// <summary>
        /// Every time focus leaves the series box, the server's next sequence for that series
        /// overwrites txtsira. Here Sonuc is the sequence text itself, not JSON.
        /// </summary>
        private void txtseri_Leave(object sender, EventArgs e)
        {
            try
            {
                DefaultReturn _return = mdlodeme.TalepEvrakSiraAl(txtseri.Text);
                if (!_return.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, _return.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }                
                txtsira.Text = _return.Sonuc;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Marks Tab as an input key so txtsira_KeyDown receives it instead of focus simply moving
        /// on; Shift+Tab keeps its normal behaviour.
        /// </summary>
        private void txtsira_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Checks the code in txtcarikod (the title text is not used) and then locks both account
        /// fields. It then opens the first row and puts focus in the grid, so rows are always tied
        /// to one confirmed account.
        /// </summary>
        private void txtcariunvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || ((e.KeyCode == Keys.Tab) && !e.Shift))
            {
                DefaultReturn _return = mdlcari.ReadData(Utilities.Oturum.o, txtcarikod.Text);
                if (!_return.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, _return.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtcarikod.Focus();
                    return;
                }
                txtcarikod.Enabled = false;
                txtcariunvan.Enabled = false;
                SatirEkle();
                GridFocus();
            }
        }

        /// <summary>
        /// Same Tab capture as for the sequence box, so Tab triggers txtcariunvan_KeyDown.
        /// </summary>
        private void txtcariunvan_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && !e.Shift)
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Same flow as the code search, but the search text is the title typed in txtcariunvan;
        /// the picked code still goes through the code box's Enter handler.
        /// </summary>
        private void txtcariunvan_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                DataTable dt = new DataTable();
                DefaultReturn _return = mdlosrsiparis.CariArama(2, 320, txtcariunvan.Text);
                if (!_return.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, _return.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                dt = new DataTable();
                dt = JsonConvert.DeserializeObject<DataTable>(_return.Sonuc);
                F10 f10 = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                {
                    txtcarikod.Text = f10.GetValue(0).getstring();
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Display only: due dates in or before 1900 and instalment counts of zero or less show as
        /// empty cells, while the stored value stays the marker.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "vadetarihi")
            {
                if (e.Value.getdate().Year <= 1900)
                {
                    e.DisplayText = "";
                }
            }
            if (e.Column.FieldName == "taksitsayisi")
            {
                if(e.Value.Tamsayi()<=0)
                {
                    e.DisplayText = "";
                }
            }
        }

        /// <summary>
        /// Locks cells by row kind. FASON blocks the due date; PROFORMA blocks instalments, due
        /// date and borrowing currency; PROFORMA_VADELI blocks instalments and borrowing currency.
        /// A blocked cell cancels the editor and moves focus to onay, or to vadetarihi for
        /// PROFORMA_VADELI. Rows whose onay is true allow no editing at all.
        /// </summary>
        private void gridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var clc = sender as GridView;
            int cins = gridView.GetFocusedRowCellValue(gridView.Columns["cins"]).Tamsayi();
            bool onay = gridView.GetFocusedRowCellValue(gridView.Columns["onay"]).getbool();
            switch ((mdl_110_osrodeme.CINS)cins)
            {
                case mdl_110_osrodeme.CINS.FASON:
                    if(clc.FocusedColumn.FieldName=="vadetarihi")
                    {
                        clc.FocusedColumn = clc.Columns["onay"];
                        e.Cancel = true;
                    }                    
                    break;
                case mdl_110_osrodeme.CINS.PROFORMA:
                    if (clc.FocusedColumn.FieldName == "taksitsayisi" || clc.FocusedColumn.FieldName == "vadetarihi" || clc.FocusedColumn.FieldName == "borclanmadoviz")
                    {
                        clc.FocusedColumn = clc.Columns["onay"];
                        e.Cancel = true;
                    }                    
                    break;
                case mdl_110_osrodeme.CINS.PROFORMA_VADELI:
                    if (clc.FocusedColumn.FieldName == "taksitsayisi" || clc.FocusedColumn.FieldName == "borclanmadoviz")
                    {
                        clc.FocusedColumn = clc.Columns["vadetarihi"];
                        e.Cancel = true;
                    }
                    break;
                default:
                    break;
            }
            if(onay)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Enter or Tab on the last visible column of the last row either extends the grid or sends
        /// the user back to a missing project. Adding goes through SatirEkle, so a second blank row
        /// is never created.
        /// </summary>
        private void gridControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridControl gridControl = sender as GridControl;
            GridView gridview = gridControl.FocusedView as GridView;
            if (e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Tab && !e.Shift))
            {
                if (gridview.FocusedColumn.VisibleIndex == (gridview.VisibleColumns.Count - 1) && gridview.IsLastRow)
                {
                    // A last row without a project gets no follower; focus goes to its project
                    // cell and the key is consumed.
                    if (string.IsNullOrEmpty(gridview.GetFocusedRowCellValue(gridview.Columns["projeKodu"]).getstring()))
                    {
                        gridview.FocusedColumn = gridview.Columns["projeKodu"];
                        e.Handled = true;
                        return;
                    }
                    SatirEkle();
                    gridview.MoveNext();
                    gridview.FocusedColumn = gridview.GetVisibleColumn(0);
                    gridview.ShowEditor();
                }
            }
        }

        /// <summary>
        /// Two confirmations, both defaulting to No, must be accepted before SatirSil runs.
        /// </summary>
        private void btnsatirsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult Cıkıs = XtraMessageBox.Show("Satırı İptal Etmek İstediğinize Emin Misiniz!", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (Cıkıs == System.Windows.Forms.DialogResult.No) return;
            DialogResult Cıkıs2 = XtraMessageBox.Show("İptal Edilecektir!" + Environment.NewLine + "Onaylıyor Musunuz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (Cıkıs2 == System.Windows.Forms.DialogResult.No) return;
            SatirSil();
        }

        /// <summary>
        /// Fetches the rows for one order guid into dataSourceDevir and rebinds the hidden grid; a
        /// failure leaves the previous list in place.
        /// </summary>
        void DetayGetir(Guid osrguid)
        {
            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            DefaultReturn _return = mdlodeme.DetayGetir(osrguid);
            if (!_return.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, _return.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            dataSourceDevir = new List<mdl_110_osrodeme.StokDonem>();
            dataSourceDevir = JsonConvert.DeserializeObject<List<mdl_110_osrodeme.StokDonem>>(_return.Sonuc);
            RefreshGridStokDevir();
            SharedForms.Loading.Close();
        }

        private void btnkapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btnstokdurum_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Enter or Tab adds a row when no blank row exists and moves focus to the last row's first
        /// cell.
        /// </summary>
        private void clctutar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || ((e.KeyCode == Keys.Tab) && !e.Shift))
            {
                SatirEkle();
                GridFocus();
            }
        }

        /// <summary>
        /// Opens the attachment dialog for the focused row, keyed by the table name and the row's
        /// osrguid. A row without a chosen project has Guid.Empty there, so the dialog opens
        /// read-only. The row's current Ekler are passed in for display.
        /// </summary>
        private void btnattach_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!gridView.IsValidRowHandle(gridView.FocusedRowHandle))
            {
                Enabled = false;
                tl.MesajGoster(this.Text, "Satır Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            var model = (mdl_110_osrodeme.DATA)gridView.GetFocusedRow();
            List<DosyaEkTipleri> DosyaTipleri = new List<DosyaEkTipleri>();
            DosyaTipleri.Add(new DosyaEkTipleri() { TableName = "REEL_OSR_EVRAK", TableKayitGuid = model.osrguid });
            bool Readonly = false;
            if (model.osrguid == Guid.Empty)
            {
                Readonly = true;
            }
            frmAttachments frm = new frmAttachments(Readonly, Tag.Tamsayi(), DosyaTipleri, model.Ekler, true, true, true);
            frm.SaveCompleted += frm_SaveCompleted;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }

        /// <summary>
        /// Copies the dialog's attachments to the focused row only while that row is unsaved (empty
        /// KayitID). Those in-memory Ekler are what DosyaEkiKontrolu checks and what the save
        /// sends.
        /// </summary>
        private void frm_SaveCompleted(object sender, EventArgs e)
        {
            try
            {
                mdl_110_osrodeme.DATA model = (mdl_110_osrodeme.DATA)gridView.GetFocusedRow();
                frmAttachments frm = sender as frmAttachments;
                if (model != null)
                {
                    if (model.KayitID == Guid.Empty)
                    {
                        model.Ekler = new List<DosyaEkTipleri>();
                        model.Ekler = frm.Ekler;
                    }
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Walks rows in order with a 1-based row number. A row with no attachment entries stops
        /// the check at once, e.g. "2. Satıra..." for the second row. Null Ekler throws, and the
        /// catch turns it into a failure carrying the exception text.
        /// </summary>
        DefaultReturn DosyaEkiKontrolu()
        {
            DefaultReturn _return = new DefaultReturn();
            StringBuilder sb=new StringBuilder();
            try
            {
                int satir=1;
                foreach (var item in dataSource)
                {
                    if (item.Ekler.Count == 0)
                    {
                        _return.Basarili = false;
                        _return.Sonuc = satir.ToString()+". Satıra Ait Dosya Eklerini Ekleyiniz!";
                        return _return;
                    }
                    // _return is reused for the order lookup, which gives the order's SiparisTipi;
                    // so the final Basarili = true below is what marks overall success.
                    _return = mdlosrsiparis.EvrakBilgileriGetir(item.osrguid);
                    if (!_return.Basarili) { return _return; }
                    mdl_107_osrsiparis.Evrak siparis = JsonConvert.DeserializeObject<mdl_107_osrsiparis.Evrak>(_return.Sonuc);
                    int siparistipi = siparis.SiparisTipi.Tamsayi();
                    foreach (var row in item.Ekler)
                    {
                        // Only PEŞİN_ÖDEME rows are checked by attachment type. A "101" entry with
                        // no files counts as missing only when the order type is 0, and a "103"
                        // entry with no files always counts. Messages from all rows are collected
                        // and returned together.
                        if (item.odemetipi== mdl_110_osrodeme.ODEMETIPLERI.PEŞİN_ÖDEME)
                        {
                            if (row.DosyaTuru == "101-Alış Sözleşmesi" && row.Ekler.Count == 0 && siparistipi == 0)
                            {
                                sb.AppendLine("Alış sözleşmesini Ekleyiniz!");
                            }
                            if (row.DosyaTuru == "103-Proforma Inv.-Fatura" && row.Ekler.Count == 0)
                            {
                                sb.AppendLine("Proforma Faturayı Ekleyiniz!");
                            }
                        }
                    }                    
                    satir++;
                }
                if(sb.Length>0)
                {
                    _return.Basarili = false;
                    _return.Sonuc = sb.ToString();
                    return _return;
                }
                _return.Basarili = true;
            }
            catch (Exception ex)
            {
                _return.Basarili = false;
                _return.Sonuc = ex.ToString();
            }
            return _return;
        }
    }
}

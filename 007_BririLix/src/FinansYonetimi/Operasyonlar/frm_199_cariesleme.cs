/*
 * Drives a screen that closes an account's open debit (borç) movements against its open credit
 * (alacak) movements, and reopens pairs that were already closed. The user picks an account code
 * and a currency. Listing then loads the closed pairs and the open movements as JSON from
 * mdl_199_cariesleme and splits the open ones into two grids by ChaTip. The lists dataBorc,
 * dataAlacak and dataKapama are the shared state: the grids bind to them, check boxes write their
 * Sec flags, and the match, reopen and total handlers read those flags back. A successful match or
 * reopen reruns the listing, so all three grids show the server's new state.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.MIKRO.ORTAK;
using ZallaNix.FinansYonetimi.Operasyonlar;
using ZallaNix.MIKRO.MDL;
using JalmeRia;
using TeldaRia;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using static TeldaRia.enumarations;
using Newtonsoft.Json;
using BririLix.SharedForms;
using BririLix.UserControl;

namespace BririLix.FinansYonetimi.Operasyonlar
{
    public partial class frm_199_cariesleme : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region DEFINITIONS
        /// <summary>
        /// Account data access: code and title searches, reading one account, and stepping to the
        /// previous or next account. Its methods return a DefaultReturn whose Sonuc holds JSON on
        /// success and a message on failure.
        /// </summary>
        private CARI_HESAPLAR_MDL mdlcari = null;
        /// <summary>
        /// Currency data access, used only in Load to fill the currency lookup.
        /// </summary>
        private DOVIZLER_MDL mdldoviz = null;
        /// <summary>
        /// Screen-specific data access for listing, matching and reopening. It is built with the
        /// current session in the constructor.
        /// </summary>
        mdl_199_cariesleme mdl = null;
        /// <summary>
        /// Closed pairs bound to gridControlKapanan. Listing, clearing and reopening replace this
        /// list with a new instance rather than editing it, so RefreshGridKapama must run after
        /// each replacement.
        /// </summary>
        List<mdl_199_cariesleme.Kapama> dataKapama = null;
        /// <summary>
        /// Open debit movements (ChaTip 0) bound to gridControlBorc. Their Sec flags decide what is
        /// sent for matching.
        /// </summary>
        List<mdl_199_cariesleme.BorcAlacak> dataBorc = null;
        /// <summary>
        /// Open credit movements (ChaTip 1) bound to gridControlAlacak. Their Sec flags are summed
        /// into txtAlacak and sent for matching.
        /// </summary>
        List<mdl_199_cariesleme.BorcAlacak> dataAlacak = null;

        /// <summary>
        /// Helper used for every message box in this form.
        /// </summary>
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        bool IsAppearanceExist = false;
        /// <summary>
        /// Reads per-user permission parameters in Load, which decide whether the match and reopen
        /// buttons stay enabled.
        /// </summary>
        Params p = new Params();
        #endregion
        /// <summary>
        /// Builds the three grids from the empty typed lists, so that the columns exist before any
        /// data arrives. It then attaches footer summaries and check editors and restores each
        /// grid's saved layout.
        /// </summary>
        public frm_199_cariesleme()
        {
            InitializeComponent();
            mdlcari = new CARI_HESAPLAR_MDL();
            mdldoviz = new DOVIZLER_MDL();
            // The model takes the session object and its session part. All of its later calls take
            // only screen data.
            mdl = new mdl_199_cariesleme(Utilities.Oturum.o, Utilities.Oturum.o.session);
            #region FOOTER SUM
            // Row-count summaries, each placed on the first visible column of one grid. One
            // summary object is needed per grid because a summary item belongs to a single column.
            GridColumnSummaryItem footerSum = new GridColumnSummaryItem
            {
                SummaryType = SummaryItemType.Count,
                DisplayFormat = "{0}"
            };
            GridColumnSummaryItem footerSumBorc = new GridColumnSummaryItem
            {
                SummaryType = SummaryItemType.Count,
                DisplayFormat = "{0}"
            };
            GridColumnSummaryItem footerSumAlacak = new GridColumnSummaryItem
            {
                SummaryType = SummaryItemType.Count,
                DisplayFormat = "{0}"
            };
            #endregion

            #region Kapanan
            // Sum summaries formatted with two decimals. They are added to ChkTutar on the closed
            // grid and to KalanTutar on the debit and credit grids.
            GridColumnSummaryItem footerSumTutar = new GridColumnSummaryItem
            {
                SummaryType = SummaryItemType.Sum,
                DisplayFormat = "{0:N2}"
            };
            GridColumnSummaryItem footerSumTutarBorc = new GridColumnSummaryItem
            {
                SummaryType = SummaryItemType.Sum,
                DisplayFormat = "{0:N2}"
            };
            GridColumnSummaryItem footerSumTutarAlacak = new GridColumnSummaryItem
            {
                SummaryType = SummaryItemType.Sum,
                DisplayFormat = "{0:N2}"
            };
            #endregion Kapanan

            #region Kapanan Bilgiler
            dataKapama = new List<mdl_199_cariesleme.Kapama>();
            // Binding an empty List<T> lets PopulateColumns create one column for each public
            // property of Kapama without any rows being present.
            gridControlKapanan.DataSource = dataKapama;

            gridViewKapanan.PopulateColumns();

            // Every column is made read-only first. Only Sec is then reopened for editing, so the
            // check box is the one thing a user can change in a row.
            for (int i = 0; i < gridViewKapanan.Columns.Count; i++)
            {
                gridViewKapanan.Columns[i].OptionsColumn.AllowEdit = false;
            }

            // Columns["Sec"], and later "ChkTutar" and "KalanTutar", must exist as properties of
            // the row types. Otherwise the indexer yields no column and the chained call throws
            // during construction.
            gridViewKapanan.Columns["Sec"].OptionsColumn.AllowEdit = true;
            // VisibleColumns[0] requires at least one visible column after PopulateColumns. The
            // count then appears under whichever column comes first.
            gridViewKapanan.Columns[gridViewKapanan.VisibleColumns[0].FieldName].Summary.Add(footerSumBorc);
            #endregion

            #region FOOTER
            gridViewKapanan.Columns["ChkTutar"].Summary.Add(footerSumTutarBorc);
            #endregion

            #region Borç Bilgiler
            dataBorc = new List<mdl_199_cariesleme.BorcAlacak>();
            gridControlBorc.DataSource = dataBorc;
            gridViewBorc.PopulateColumns();
            for (int i = 0; i < gridViewBorc.Columns.Count; i++)
            {
                gridViewBorc.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewBorc.Columns["Sec"].OptionsColumn.AllowEdit = true;

            gridViewBorc.Columns[gridViewBorc.VisibleColumns[0].FieldName].Summary.Add(footerSum);
            #endregion

            #region FOOTER
            gridViewBorc.Columns["KalanTutar"].Summary.Add(footerSumTutar);
            #endregion

            #region Alacak Bilgiler
            dataAlacak = new List<mdl_199_cariesleme.BorcAlacak>();
            gridControlAlacak.DataSource = dataBorc;

            gridViewAlacak.PopulateColumns();
            for (int i = 0; i < gridViewAlacak.Columns.Count; i++)
            {
                gridViewAlacak.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewAlacak.Columns["Sec"].OptionsColumn.AllowEdit = true;
            gridViewAlacak.Columns[gridViewAlacak.VisibleColumns[0].FieldName].Summary.Add(footerSumAlacak);
            #endregion
            #region FOOTER
            gridViewAlacak.Columns["KalanTutar"].Summary.Add(footerSumTutarAlacak);
            #endregion

            // Each grid gets its own check editor so that its CheckedChanged handler updates the
            // matching total box: debit to txtBorc, credit to txtAlacak, closed to txtKapanan.
            RepositoryItemCheckEdit checkEdit = new RepositoryItemCheckEdit();
            checkEdit.CheckedChanged += ChkIsSelect_CheckedChanged;
            gridViewBorc.Columns["Sec"].ColumnEdit = checkEdit;

            RepositoryItemCheckEdit checkEditAlacak = new RepositoryItemCheckEdit();
            checkEditAlacak.CheckedChanged += ChkIsSelectAlacak_CheckedChanged;
            gridViewAlacak.Columns["Sec"].ColumnEdit = checkEditAlacak;

            RepositoryItemCheckEdit checkEditKapanan = new RepositoryItemCheckEdit();
            checkEditKapanan.CheckedChanged += ChkIsSelectKapanan_CheckedChanged;
            gridViewKapanan.Columns["Sec"].ColumnEdit = checkEditKapanan;

            // Layout files are named LayOutFolder\199_<userid>_<gridViewName>.xml, for example
            // 199_7_gridViewBorc.xml for user 7. These are the same paths btnGorunum writes, so
            // saved layouts come back on the next opening.
            try
            {
                string filePath1 = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 199.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewAlacak.Name + ".xml";
                gridViewAlacak.RestoreLayoutFromXml(filePath1);

                string filePath2 = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 199.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewBorc.Name + ".xml";
                gridViewBorc.RestoreLayoutFromXml(filePath2);

                string filePath3 = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 199.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewKapanan.Name + ".xml";
                gridViewKapanan.RestoreLayoutFromXml(filePath3);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Fires while the in-place check box is still being edited. PostEditor first writes the
        /// new Sec value into the bound Kapama object, and without it the sum would still see the
        /// old flag.
        /// </summary>
        private void ChkIsSelectKapanan_CheckedChanged(object sender, EventArgs e)
        {
            gridViewKapanan.PostEditor();
            decimal tutar = 0;
            // Sums ChkTutar over the selected rows. For example, selected rows of 150 and 49.5
            // give 199.50 in N2 format, using the current culture's separators.
            tutar = dataKapama.Where(x => x.Sec).Sum(x => x.ChkTutar);
            txtKapanan.Text = tutar.ToString("N2");
        }
        /// <summary>
        /// Same pattern for the credit grid: post the edit, then sum KalanTutar over the selected
        /// dataAlacak rows into txtAlacak.
        /// </summary>
        private void ChkIsSelectAlacak_CheckedChanged(object sender, EventArgs e)
        {
            gridViewAlacak.PostEditor();
            decimal tutar = 0;
            tutar = dataAlacak.Where(x => x.Sec).Sum(x => x.KalanTutar);
            txtAlacak.Text = tutar.ToString("N2");
        }
        /// <summary>
        /// Same pattern for the debit grid: post the edit, then sum KalanTutar over the selected
        /// dataBorc rows into txtBorc.
        /// </summary>
        private void ChkIsSelect_CheckedChanged(object sender, EventArgs e)
        {
            gridViewBorc.PostEditor();
            decimal tutar = 0;
            tutar = dataBorc.Where(x => x.Sec).Sum(x => x.KalanTutar);
            txtBorc.Text = tutar.ToString("N2");
        }
        #region FILL 
        #region Control
        /// <summary>
        /// Searches accounts by the typed code and shows the results in the F10 dialog. If the user
        /// picks a row, the value in column 0 becomes the code, and a simulated Enter loads that
        /// account's title and currency.
        /// </summary>
        private void txtCariKod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr = mdlcari.CariKodArama(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), txtCariKod.Text);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    // The form is disabled while the message box is open and enabled again
                    // afterwards. The same wrap is used around every message in this form.
                    Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The JSON result is turned into a DataTable so the dialog can show whatever
                // columns the search returns.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f = new F10(dt, this.Size, this.Location);
                Loading.Close();
                Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    txtCariKod.Text = Tools.getstring(f.GetValue(0));
                    // Passing a null sender is safe because txtCariKod_KeyDown reads only
                    // e.KeyCode.
                    txtCariKod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Loads the account named in txtCariKod when Return is pressed. Other keys, and an empty
        /// code, do nothing. The search buttons, the automatic pass and the listing flow reuse it
        /// with a synthetic Enter.
        /// </summary>
        private void txtCariKod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (!String.IsNullOrEmpty(txtCariKod.Text))
                    {
                        DefaultReturn dr = mdlcari.ReadData(Utilities.Oturum.o, txtCariKod.Text);
                        if (!dr.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            txtCariKod.Focus();
                            return;
                        }
                        // On success Sonuc holds one serialized account, which gives the title and
                        // the currency code.
                        CARI_HESAPLAR data = JsonConvert.DeserializeObject<CARI_HESAPLAR>(dr.Sonuc);
                        txtCariUnvan.Text = data.CariUnvan;
                        // A currency value of 255 or more leaves the lookup unchanged, so it keeps
                        // its previous value.
                        if (Tools.Tamsayi(data.cari_doviz_cinsi) < 255)
                        {
                            lookupdoviz.EditValue = Tools.Tamsayi(data.cari_doviz_cinsi);
                        }
                        // Focus moves away from the code box once the account has loaded.
                        txtCariUnvan.Focus();
                    }
                }
                catch (Exception ex)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                }
            }
        }
        /// <summary>
        /// Fills the currency lookup, sets the splitter proportions and applies the two permission
        /// parameters. If the currency list fails to load, only a warning is shown and none of the
        /// other steps run.
        /// </summary>
        private void frm_199_cariesleme_Load(object sender, EventArgs e)
        {
            DefaultReturn dr = mdldoviz.DovizListesi(Utilities.Oturum.o);
            if (!dr.Basarili)
            {
                Enabled = false;
                tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                List<DOVIZLER> dataDoviz = JsonConvert.DeserializeObject<List<DOVIZLER>>(dr.Sonuc);
                lookupdoviz.Properties.DataSource = dataDoviz;
                // DovizNo is the value stored in EditValue and used by the listing.
                // DovizSebolveAdi is shown, and the other three generated columns are hidden so
                // the drop-down has one visible column.
                lookupdoviz.Properties.ValueMember = "DovizNo";
                lookupdoviz.Properties.DisplayMember = "DovizSebolveAdi";
                lookupdoviz.Properties.PopulateColumns();
                lookupdoviz.Properties.Columns["DovizNo"].Visible = false;
                lookupdoviz.Properties.Columns["DovizSembolu"].Visible = false;
                lookupdoviz.Properties.Columns["DovizAdi"].Visible = false;

                // Integer division keeps the ratio approximate. A height of 799 gives 79 * 6 = 474
                // for the top pane (about 60%), and a width of 2036 gives 203 * 5 = 1015 for the
                // left pane.
                splitContainerControl1.SplitterPosition = (splitContainerControl1.Height / 10) * 6;
                splitContainerControl2.SplitterPosition = (splitContainerControl2.Width / 10) * 5;

                #region PARAMETER INIT
                // Parameters are looked up by the form's Tag converted to an integer, the user id
                // and a parameter number. A null result leaves the button enabled; only a result
                // that converts to false disables it.
                Params.Parametre permission = p.ParametreOku(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), Utilities.Oturum.o.session.userid, 0, ParametreNo.OtomatikEslestirme);
                if (permission != null)
                {
                    if (!Tools.getbool(permission.sonuc))
                    {
                        btnBorcAlacakKapama.Enabled = false;
                    }
                }
                // The second parameter controls the button that reopens closed pairs.
                Params.Parametre permissiondel = p.ParametreOku(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), Utilities.Oturum.o.session.userid, 0, ParametreNo.EslestirmeSintirma);
                if (permissiondel != null)
                {
                    if (!Tools.getbool(permissiondel.sonuc))
                    {
                        btnkapamasil.Enabled = false;
                    }
                }
                #endregion
            }
        }
        /// <summary>
        /// Works like the code search but matches on the typed title. The selected row's column 0
        /// is still written into the code box, so column 0 of the title search result must be the
        /// account code.
        /// </summary>
        private void txtCariUnvan_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr = mdlcari.CariUnvanArama(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), txtCariUnvan.Text);
                if (!dr.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f = new F10(dt, this.Size, this.Location);
                Loading.Close();
                Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    txtCariKod.Text = Tools.getstring(f.GetValue(0));
                    txtCariKod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// Setting DataSource to null first forces a full rebind even when the same list instance
        /// is assigned again. A List&lt;T&gt; does not notify the grid of changes, so this rebind
        /// is how new contents become visible. BestFitColumns then sizes the columns to the data.
        /// </summary>
        private void RefreshGridKapama()
        {
            gridControlKapanan.DataSource = null;
            gridControlKapanan.DataSource = dataKapama;
            gridViewKapanan.BestFitColumns();
        }
        private void RefreshGridBorc()
        {
            gridControlBorc.DataSource = null;
            gridControlBorc.DataSource = dataBorc;
            gridViewBorc.BestFitColumns();
        }
        private void RefreshGridAlacak()
        {
            gridControlAlacak.DataSource = null;
            gridControlAlacak.DataSource = dataAlacak;
            gridViewAlacak.BestFitColumns();
        }
        /// <summary>
        /// Loads one account in one currency. Both inputs are required; the input fields are then
        /// locked until "Yeni" clears them, so the grids stay tied to the account and currency they
        /// were loaded for. Other handlers call it with null arguments, which it never reads.
        /// </summary>
        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(txtCariKod.Text))
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Cari Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtCariKod.Focus();
                    return;
                }
                // GetSelectedDataRow returns the DOVIZLER object whose DovizNo equals EditValue. A
                // value with no matching entry yields null and stops the listing with a warning.
                DOVIZLER dovizdata = lookupdoviz.GetSelectedDataRow() as DOVIZLER;
                if (dovizdata == null)
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Döviz Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookupdoviz.Focus();
                    return;
                }
                CariEnabled(false);
                Loading.Show(Utilities.Oturum.o, this);
                // Closed pairs are loaded first. If this call fails, the open movements are not
                // requested and the earlier grid contents stay in place.
                DefaultReturn dr = mdl.KapananListesi(txtCariKod.Text, dovizdata.DovizNo);
                if (!dr.Basarili)
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtCariKod.Focus();
                    return;
                }
                dataKapama = new List<mdl_199_cariesleme.Kapama>();
                dataKapama = JsonConvert.DeserializeObject<List<mdl_199_cariesleme.Kapama>>(dr.Sonuc);
                RefreshGridKapama();


                // One call returns both sides. ChaTip 0 rows go to the debit grid and ChaTip 1
                // rows to the credit grid, each sorted by ascending due date. Rows with any other
                // ChaTip appear in neither grid.
                dr = mdl.BorcAlacakListesi(txtCariKod.Text, dovizdata.DovizNo);
                if (!dr.Basarili)
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                List<mdl_199_cariesleme.BorcAlacak> data = JsonConvert.DeserializeObject<List<mdl_199_cariesleme.BorcAlacak>>(dr.Sonuc);
                dataBorc = new List<mdl_199_cariesleme.BorcAlacak>();
                dataBorc = data.Where(x=>x.ChaTip==0).OrderBy(x=>x.ChaVadeTarihi).ToList();
                RefreshGridBorc();

                dataAlacak = new List<mdl_199_cariesleme.BorcAlacak>();
                dataAlacak = data.Where(x => x.ChaTip == 1).OrderBy(x => x.ChaVadeTarihi).ToList();
                RefreshGridAlacak();

                Loading.Close();

                // A closed pair whose credit or debit due-date check is false triggers one warning
                // for the whole list. gridViewKapanan_RowCellStyle colours those same rows.
                List<mdl_199_cariesleme.Kapama> datavade = dataKapama.FindAll(x => x.AlacakVadeKontrolu == false || x.BorcVadeKontrolu == false);
                if (datavade.Count > 0)
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Vadesi değişen evraklar bulunmaktadır",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Reopens the closed pairs ticked in gridViewKapanan. It needs at least one ticked row and
        /// two Yes answers, and both questions default to No.
        /// </summary>
        private void btnkapamasil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits a pending check box edit so the Sec test below sees it.
                gridViewKapanan.PostEditor();
                if (!dataKapama.Any(x=>x.Sec))
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Eşleştirilmiş  Hareketlerden Seçim Yapnız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DialogResult cvpAnswer = XtraMessageBox.Show("Satırı Açmak İstediğinize Emin Misiniz!", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (cvpAnswer == DialogResult.No)
                {
                    return;
                }
                DialogResult cvpAnswerAcik = XtraMessageBox.Show("Kapama İptal Edilecektir!"+Environment.NewLine+"Onaylıyor Musunuz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (cvpAnswerAcik == DialogResult.No)
                {
                    return;
                }

                Loading.Show(Utilities.Oturum.o, this);
                List<mdl_199_cariesleme.Kapama> data = dataKapama.FindAll(x => x.Sec);
                // All selected Kapama objects go to the model in one call. On success the full
                // listing is reloaded, so the reopened movements return to the debit and credit
                // grids.
                DefaultReturn dr = mdl.KapamaSil(data);

                if (!dr.Basarili)
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                btnListele_ItemClick(null, null);
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Matches the ticked debit movements against the ticked credit movements of the current
        /// account. At least one row must be ticked on each side, and each side may hold several
        /// rows.
        /// </summary>
        private void btnBorcAlacakKapama_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Both grids are posted before the checks, so a tick still being edited in either
                // grid is counted.
                gridViewBorc.PostEditor();
                gridViewAlacak.PostEditor();
                if (!dataBorc.Any(x => x.Sec))
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Borç Hareketlerinden Seçim Yapnız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                if (!dataAlacak.Any(x => x.Sec))
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, "Alacak Hareketlerinden Seçim Yapnız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                Loading.Show(Utilities.Oturum.o, this);
                List<mdl_199_cariesleme.BorcAlacak> SelectedBorc = dataBorc.FindAll(x => x.Sec);
                List<mdl_199_cariesleme.BorcAlacak> SelectedAlacak = dataAlacak.FindAll(x => x.Sec);


                // The two selections and the account code are sent in one call. On failure the
                // message is shown and the grids are not reloaded; on success btnListele rebuilds
                // all three lists.
                DefaultReturn dr = mdl.CariKapamaYap(SelectedBorc, SelectedAlacak,txtCariKod.Text);

                if (!dr.Basarili)
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                btnListele_ItemClick(null, null);
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Reapplies the Load proportions on every resize, about 60% height for the upper panes and
        /// 50% width for the debit pane.
        /// </summary>
        private void frm_199_cariesleme_Resize(object sender, EventArgs e)
        {
            splitContainerControl1.SplitterPosition = (splitContainerControl1.Height / 10) * 6;
            splitContainerControl2.SplitterPosition = (splitContainerControl2.Width / 10) * 5;
        }
        /// <summary>
        /// Colours a row when either due-date check flag converts to false, so rows behind the
        /// listing warning stand out. Only data rows are styled, because negative row handles such
        /// as the auto-filter row are skipped.
        /// </summary>
        private void gridViewKapanan_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var grd = sender as GridView;
            if (e.RowHandle >= 0)
            {
                bool isAlacak = Tools.getbool(grd.GetRowCellValue(e.RowHandle, grd.Columns["AlacakVadeKontrolu"]));
                bool isBorc = Tools.getbool(grd.GetRowCellValue(e.RowHandle, grd.Columns["BorcVadeKontrolu"]));

                if (!isAlacak || !isBorc)
                {
                    e.Appearance.BackColor = Color.FromArgb(250, 100, 50);
                }
            }
        }

        /// <summary>
        /// Resets the screen for a new account. It binds fresh empty lists, clears the account
        /// fields and totals, and unlocks the account inputs that listing had locked.
        /// </summary>
        private void btnTemizle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dataAlacak = new List<mdl_199_cariesleme.BorcAlacak>();
            dataBorc = new List<mdl_199_cariesleme.BorcAlacak>();
            dataKapama = new List<mdl_199_cariesleme.Kapama>();

            RefreshGridAlacak();
            RefreshGridBorc();
            RefreshGridKapama();

            txtCariKod.Text = string.Empty;
            txtCariUnvan.Text = string.Empty;
            lookupdoviz.EditValue = null;

            CariEnabled(true);

            txtCariKod.Focus();
            
            txtAlacak.Text = string.Empty;
            txtBorc.Text = string.Empty;
            txtKapanan.Text = string.Empty;
        }
        /// <summary>
        /// The code box, the title box and the currency lookup are toggled together. Listing
        /// disables them and btnTemizle enables them again.
        /// </summary>
        private void CariEnabled(bool enabled)
        {
            txtCariKod.Enabled = enabled;
            txtCariUnvan.Enabled = enabled;
            lookupdoviz.Enabled = enabled;
        }
        /// <summary>
        /// A click anywhere on a row flips that row's Sec flag. Negative handles, such as the
        /// auto-filter row, are ignored, and any exception is swallowed.
        /// </summary>
        private void gridViewBorc_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (gridViewBorc.FocusedRowHandle < 0)
                {
                    return;
                }
                bool Secim = Tools.getbool(gridViewBorc.GetFocusedRowCellValue(gridViewBorc.Columns["Sec"]));
                gridViewBorc.SetRowCellValue(gridViewBorc.FocusedRowHandle, gridViewBorc.Columns["Sec"], !Secim);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Ticks every row the view currently shows. RowCount counts rows after filtering, so rows
        /// hidden by the auto-filter row are left unchanged.
        /// </summary>
        private void btnborcselectall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                for (int i = 0; i < gridViewBorc.RowCount; i++)
                {
                    gridViewBorc.SetRowCellValue(i, gridViewBorc.Columns["Sec"], true);
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Clears Sec on every row the view currently shows. Filtered-out rows keep their flags.
        /// </summary>
        private void btnborcremoveall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                for (int i = 0; i < gridViewBorc.RowCount; i++)
                {
                    gridViewBorc.SetRowCellValue(i, gridViewBorc.Columns["Sec"], false);
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Same as the debit select-all, applied to the credit grid's visible rows.
        /// </summary>
        private void btnalacakselectall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                for (int i = 0; i < gridViewAlacak.RowCount; i++)
                {
                    gridViewAlacak.SetRowCellValue(i, gridViewAlacak.Columns["Sec"], true);
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Clears Sec on the credit grid's visible rows only.
        /// </summary>
        private void btnalacakremoveall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                for (int i = 0; i < gridViewAlacak.RowCount; i++)
                {
                    gridViewAlacak.SetRowCellValue(i, gridViewAlacak.Columns["Sec"], false);
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Toggles Sec on the clicked credit row. The negative-handle guard matches the debit grid.
        /// </summary>
        private void gridViewAlacak_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (gridViewAlacak.FocusedRowHandle < 0)
                {
                    return;
                }
                bool Secim = Tools.getbool(gridViewAlacak.GetFocusedRowCellValue(gridViewAlacak.Columns["Sec"]));
                gridViewAlacak.SetRowCellValue(gridViewAlacak.FocusedRowHandle, gridViewAlacak.Columns["Sec"], !Secim);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Toggles Sec on the focused closed-pair row. Exceptions are swallowed.
        /// </summary>
        private void gridViewKapanan_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                bool Secim = Tools.getbool(gridViewKapanan.GetFocusedRowCellValue(gridViewKapanan.Columns["Sec"]));
                gridViewKapanan.SetRowCellValue(gridViewKapanan.FocusedRowHandle, gridViewKapanan.Columns["Sec"], !Secim);
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Ticks every visible closed-pair row, which btnkapamasil then sends for reopening.
        /// </summary>
        private void btnkapamaselectall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                for (int i = 0; i < gridViewKapanan.RowCount; i++)
                {
                    gridViewKapanan.SetRowCellValue(i, gridViewKapanan.Columns["Sec"], true);
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Clears Sec on every visible closed-pair row.
        /// </summary>
        private void btnkapamaremoveall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                for (int i = 0; i < gridViewKapanan.RowCount; i++)
                {
                    gridViewKapanan.SetRowCellValue(i, gridViewKapanan.Columns["Sec"], false);
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        #region L1252
        /// <summary>
        /// Asks for the account before the current code, using a step of -1, and hands the result
        /// to OncekiSonrakiCari. Any exception is ignored.
        /// </summary>
        private void btngeri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DefaultReturn dr = mdlcari.OncekiSonrakiCari(Utilities.Oturum.o, txtCariKod.Text, -1);
                ReelClassLibrary.MIKRO.ORTAK.ONCEKISONRAKICARI data = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.ORTAK.ONCEKISONRAKICARI>(dr.Sonuc);
                OncekiSonrakiCari(data);

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Same as btngeri with a step of +1, giving the next account.
        /// </summary>
        private void btnileri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DefaultReturn dr = mdlcari.OncekiSonrakiCari(Utilities.Oturum.o, txtCariKod.Text, +1);
                ReelClassLibrary.MIKRO.ORTAK.ONCEKISONRAKICARI data = JsonConvert.DeserializeObject<ReelClassLibrary.MIKRO.ORTAK.ONCEKISONRAKICARI>(dr.Sonuc);
                OncekiSonrakiCari(data);

            }
            catch (Exception ex)
            { 
            }
        }
        /// <summary>
        /// At the first or last record it only shows a message and keeps the current account.
        /// Otherwise it loads the neighbouring code and lists it.
        /// </summary>
        private void OncekiSonrakiCari(ReelClassLibrary.MIKRO.ORTAK.ONCEKISONRAKICARI data)
        {
            if (data.FirstRecord)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, "İlk Kayıt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            else if (data.LastRecord)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(this.Text, "Son Kayıt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }
            else
            {
                txtCariKod.Text = data.CariKod;
                // Forces currency value 0 before listing. The listing goes ahead only if the
                // loaded currency list has an entry with DovizNo 0; otherwise btnListele asks for
                // a currency.
                lookupdoviz.EditValue = 0;
                btnListele_ItemClick(null, null);
            }
        }
        #endregion

        /// <summary>
        /// Runs the full manual flow for every account that CarileriListele returns: load the
        /// account, list it, tick all debit and credit rows, then match. Its ribbon group is set
        /// invisible in the designer.
        /// </summary>
        private void btnOtomatikKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr = mdl.CarileriListele();
                if (!dr.Basarili)
                {
                    Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable data = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    string carikod = Tools.getstring(data.Rows[i]["CariKod"]);
                    txtCariKod.Text = carikod;
                    // A synthetic Enter loads the title and currency before listing. The account's
                    // own currency is set only when its value is below 255.
                    txtCariKod_KeyDown(null, new KeyEventArgs(Keys.Enter));

                    btnListele_ItemClick(null, null);
                    // Select-all ticks only the rows passing each grid's current filter. Matching
                    // then stops with a warning if either side has no rows.
                    btnborcselectall_ItemClick(null, null);
                    btnalacakselectall_ItemClick(null, null);
                    btnBorcAlacakKapama_ItemClick(null, null);


                    // The counter is zero-based, so with 5 accounts the first pass shows "0/5" and
                    // the last "4/5".
                    string areaDesc = String.Format("{0}/{1}",i.ToString(),data.Rows.Count.ToString());
                    Loading.Description(areaDesc);
                }
                Loading.Close();
                tl.MesajGoster(this.Text, "OK", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes the three grid layouts to the paths the constructor reads, so column order,
        /// widths and filters carry over to the next opening for this user.
        /// </summary>
        private void btnGorunum_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string filePath1 = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 199.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewAlacak.Name+ ".xml";
                gridViewAlacak.SaveLayoutToXml(filePath1);


                string filePath2 = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 199.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewBorc.Name + ".xml";
                gridViewBorc.SaveLayoutToXml(filePath2);


                string filePath3 = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + 199.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewKapanan.Name + ".xml";
                gridViewKapanan.SaveLayoutToXml(filePath3);

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Replaces the drawn text of the Sec column's footer cell with the debit total held in
        /// txtBorc, so the footer matches the ticked sum.
        /// </summary>
        private void gridViewBorc_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Sec") e.Info.DisplayText = txtBorc.Text;
        }

        /// <summary>
        /// Shows the ticked credit total from txtAlacak in the Sec footer cell.
        /// </summary>
        private void gridViewAlacak_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Sec") e.Info.DisplayText = txtAlacak.Text;
        }


        /// <summary>
        /// Shows the ticked closed-pair total from txtKapanan in the Sec footer cell.
        /// </summary>
        private void gridViewKapanan_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Sec") e.Info.DisplayText = txtKapanan.Text;
        }
        /// <summary>
        /// Builds one xlsx file with three sheets. Each grid is exported to a temporary file and
        /// loaded into a scratch Workbook, and its first sheet is copied into a named sheet of a
        /// hidden SpreadsheetControl document, which is then saved to the chosen path.
        /// </summary>
        private void btnExcelAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog.Filter = "Excel|*.xlsx";

                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string WorkSheetNameBorc = "Borçlar";
                    string WorkSheetNameAlacak = "Alacaklar";
                    string WorkSheetNameKapanan= "Kapananlar";

                    Loading.Show(Utilities.Oturum.o, this);
                    Loading.Description("Excel Hazırlanıyor..");

                    // The SpreadsheetControl is used only for its Document and is never added to
                    // the form. A Normal style set to Calibri 9 becomes the base style of the
                    // combined file.
                    DevExpress.XtraSpreadsheet.SpreadsheetControl wb = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                    wb.Visible = false;
                    var workbook = wb.Document;
                    wb.Document.Styles[DevExpress.Spreadsheet.BuiltInStyleId.Normal].Font.Name = "Calibri";
                    wb.Document.Styles[DevExpress.Spreadsheet.BuiltInStyleId.Normal].Font.Size = 9;
                    // The document's default active sheet is renamed to Borçlar and receives the
                    // debit grid. The other two sheets are added later by name.
                    var PrinceBorcayWorksheetParaBekle = wb.Document.Worksheets.ActiveWorksheet;

                    PrinceBorcayWorksheetParaBekle.ActiveView.ShowGridlines = false;
                    PrinceBorcayWorksheetParaBekle.Name = WorkSheetNameBorc;

                    // GUID file names keep the temporary exports from colliding with each other or
                    // with earlier runs.
                    string filePath = Utilities.Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                    DevExpress.XtraPrinting.XlsxExportOptionsEx xlsxExportOptions9 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    xlsxExportOptions9.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    xlsxExportOptions9.SheetName = WorkSheetNameBorc;
                    xlsxExportOptions9.ShowGridLines = false;
                    // These print options stay on the grid after the export, so later prints or
                    // exports also omit grid lines and auto width.
                    gridViewBorc.OptionsPrint.PrintHorzLines = false;
                    gridViewBorc.OptionsPrint.PrintVertLines = false;
                    gridViewBorc.OptionsPrint.AutoWidth = false;
                    // WYSIWYG export writes the grid as displayed, including its current filter,
                    // column order and footer.
                    gridViewBorc.ExportToXlsx(filePath, xlsxExportOptions9);
                    using (DevExpress.Spreadsheet.Workbook wbParaBekle = new DevExpress.Spreadsheet.Workbook())
                    {
                        if (System.IO.File.Exists(filePath))
                        {
                            wbParaBekle.LoadDocument(filePath);
                            PrinceBorcayWorksheetParaBekle.Workbook.Worksheets.ActiveWorksheet = PrinceBorcayWorksheetParaBekle.Workbook.Worksheets[WorkSheetNameBorc];
                            // CopyFrom copies the exported sheet's content and formatting into the
                            // named target sheet, replacing what it held.
                            workbook.Worksheets[WorkSheetNameBorc].CopyFrom(wbParaBekle.Worksheets[0]);
                        }
                    }
                    string filePath2 = Utilities.Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                    DevExpress.XtraPrinting.XlsxExportOptionsEx xlsxExportOptions92 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    xlsxExportOptions92.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    xlsxExportOptions92.SheetName = WorkSheetNameAlacak;
                    xlsxExportOptions92.ShowGridLines = false;
                    gridViewAlacak.OptionsPrint.PrintHorzLines = false;
                    gridViewAlacak.OptionsPrint.PrintVertLines = false;
                    gridViewAlacak.OptionsPrint.AutoWidth = false;
                    gridViewAlacak.ExportToXlsx(filePath2, xlsxExportOptions92);
                    using (DevExpress.Spreadsheet.Workbook wbParaBekle = new DevExpress.Spreadsheet.Workbook())
                    {
                        if (System.IO.File.Exists(filePath2))
                        {
                            wbParaBekle.LoadDocument(filePath2);
                            // A new sheet must be added before CopyFrom, because Worksheets[name]
                            // needs an existing sheet.
                            PrinceBorcayWorksheetParaBekle.Workbook.Worksheets.Add(WorkSheetNameAlacak);
                            PrinceBorcayWorksheetParaBekle.Workbook.Worksheets.ActiveWorksheet = PrinceBorcayWorksheetParaBekle.Workbook.Worksheets[WorkSheetNameAlacak];
                            workbook.Worksheets[WorkSheetNameAlacak].CopyFrom(wbParaBekle.Worksheets[0]);
                        }
                    }
                    string filePath3 = Utilities.Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                    DevExpress.XtraPrinting.XlsxExportOptionsEx xlsxExportOptions93 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    xlsxExportOptions93.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    xlsxExportOptions93.SheetName = WorkSheetNameKapanan;
                    xlsxExportOptions93.ShowGridLines = false;
                    gridViewKapanan.OptionsPrint.PrintHorzLines = false;
                    gridViewKapanan.OptionsPrint.PrintVertLines = false;
                    gridViewKapanan.OptionsPrint.AutoWidth = false;
                    gridViewKapanan.ExportToXlsx(filePath3, xlsxExportOptions93);
                    using (DevExpress.Spreadsheet.Workbook wbParaBekle = new DevExpress.Spreadsheet.Workbook())
                    {
                        if (System.IO.File.Exists(filePath3))
                        {
                            wbParaBekle.LoadDocument(filePath3);
                            PrinceBorcayWorksheetParaBekle.Workbook.Worksheets.Add(WorkSheetNameKapanan);
                            PrinceBorcayWorksheetParaBekle.Workbook.Worksheets.ActiveWorksheet = PrinceBorcayWorksheetParaBekle.Workbook.Worksheets[WorkSheetNameKapanan];
                            workbook.Worksheets[WorkSheetNameKapanan].CopyFrom(wbParaBekle.Worksheets[0]);
                        }
                    }


                    wb.Visible = true;
                    // The combined document is written in xlsx format to the path chosen in the
                    // dialog.
                    workbook.SaveDocument(saveFileDialog.FileName, DevExpress.Spreadsheet.DocumentFormat.Xlsx);

                    // Temporary files are removed after the save. Deletion errors are ignored so
                    // that a locked temporary file does not block the completion prompt.
                    try
                    {
                        if (System.IO.File.Exists(filePath))
                        {
                            System.IO.File.Delete(filePath);
                        }
                        if (System.IO.File.Exists(filePath2))
                        {
                            System.IO.File.Delete(filePath2);
                        }
                        if (System.IO.File.Exists(filePath3))
                        {
                            System.IO.File.Delete(filePath3);
                        }
                    }
                    catch (Exception exp)
                    {
                    }

                    DialogResult cevap = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (cevap == DialogResult.Yes)
                    {
                        // Process.Start with a file path opens it in the application registered
                        // for xlsx files.
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);
                    }
                }
                saveFileDialog.Dispose();

                // Runs whether or not the dialog was confirmed, so the loading indicator is closed
                // on both paths.
                Loading.Close();
            }
            catch (Exception exp)
            {
                tl.ShowErrorMessage(this, this.Text, exp.ToString());
            }
        }
    }
}

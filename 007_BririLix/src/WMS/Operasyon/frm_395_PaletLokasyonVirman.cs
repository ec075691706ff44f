/*
 * Runs a ribbon form that loads a user's pallet rows for an old stock code and applies bulk
 * changes to the rows the user ticks. Stock code fields are filled either by typing a code and
 * pressing Enter or Tab, or through an F10 search dialog; a pick from the dialog then reuses the
 * same key handler to fill in the stock name. The refresh button asks _mdl for the rows and the
 * stock's units, and keeps them in _dataSource and _Birimler. The all, none and invert buttons
 * only edit the Sec flag in the grid. Each change button commits the pending grid edit, validates
 * its own inputs and the selection, then hands the ticked rows of _dataSource, with the entered
 * values, to one _mdl method and shows the returned message; block and unblock also need a
 * permission flag read from a user parameter when the form is built.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.STOKLAR;
using WelmeVia.MIKRO.Ortak;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.WMS.Evraklar;
using ZallaNix.WMS.Operasyon;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace BririLix.WMS.Operasyon
{
    public partial class frm_395_PaletLokasyonVirman : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Units of the stock that was last refreshed, as returned by the unit lookup. The unit
        /// change maps the picked unit name back to its number through this list. A refresh
        /// replaces it and the new button empties it.
        /// </summary>
        public List<STOK_BIRIMLERI_DETAYLI> _Birimler;
        private Sistem.Tools _tl;
        /// <summary>
        /// Server-side model for this form. It supplies the row listing and every bulk change, and
        /// each one returns a DefaultReturn whose Sonuc holds either JSON or a message.
        /// </summary>
        private mdl_395 _mdl;
        private STOKLAR_MDL mdlstok;
        private BARKOD_TANIMLARI_MDL mdlbarkod;
        /// <summary>
        /// Used only for the stock read that turns a typed code into a stock name.
        /// </summary>
        private mdl_253_Paletleme mdl253;
        /// <summary>
        /// Rows last loaded by refresh. Every change handler filters this list on Sec. It starts
        /// empty so that the grid can build its columns from the element type before any data is
        /// loaded.
        /// </summary>
        List<mdl_395.SrcList> _dataSource = new List<mdl_395.SrcList>();
        private STOKLAR_MDL mdlstoklar;
        /// <summary>
        /// Parameter reader, used once by SetParameters.
        /// </summary>
        JalmeRia.Params p = new JalmeRia.Params();
        /// <summary>
        /// Permission for block and unblock. It stays false unless the user parameter reads as
        /// true.
        /// </summary>
        bool Blokaj = false;
        public frm_395_PaletLokasyonVirman()
        {
            InitializeComponent();
            this._tl = new Sistem.Tools();
            _mdl = new mdl_395(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdlstoklar = new STOKLAR_MDL();
            mdlstok = new STOKLAR_MDL();
            mdlbarkod = new BARKOD_TANIMLARI_MDL();
            mdl253 = new mdl_253_Paletleme(Utilities.Oturum.o, Utilities.Oturum.o.session);
            // Binding the empty list lets PopulateColumns create one column per SrcList property,
            // so the Sec column can be addressed by name a few lines below.
            gridControlList.DataSource = this._dataSource;
            gridViewList.PopulateColumns();
            // Every column is locked and then only Sec is reopened, so the tick box is the one
            // value a user can change in the grid.
            for (int i = 0; i < gridViewList.Columns.Count; i++)
            {
                gridViewList.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewList.Columns[nameof(mdl_395.SrcList.Sec)].OptionsColumn.AllowEdit = true;
            SetParameters();
        }
        private void RefreshGrid()
        {
            gridControlList.DataSource = null;
            gridControlList.DataSource = _dataSource;
            gridViewList.BestFitColumns();
        }
        public void SetParameters()
        {
            // Reads ParametreNo.PARAMETRE_20418 for form 395 and the logged-in user; its sonuc
            // decides the block permission.
            JalmeRia.Params.Parametre parametre = p.ParametreOku(Utilities.Oturum.o, 395, Utilities.Oturum.o.session.userid, 0, ParametreNo.PARAMETRE_20418);
            // Any exception while reading sonuc or converting it, including a null parameter, is
            // swallowed and leaves Blokaj at false, so block and unblock are refused.
            try
            {
                Blokaj = Tools.getbool(parametre.sonuc);
            }
            catch { }
        }

        private void frm_395_PaletLokasyonVirman_Load(object sender, EventArgs e)
        {
        }

        private void btnHicBiri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stores the value being edited in its row before every row is overwritten.
            gridViewList.PostEditor();
            // RowCount covers the rows the view currently shows, so an active auto-filter limits
            // which rows are cleared.
            for (int i = 0; i < gridViewList.RowCount; i++)
            {
                gridViewList.SetRowCellValue(i, nameof(mdl_395.SrcList.Sec), false);
            }
            // Rebinding to _dataSource redraws the grid from the list that the change handlers
            // read.
            RefreshGridList();
        }

        private void btnYeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears the four stock fields and drops the grid binding. _dataSource itself keeps
            // the rows as they were loaded.
            btnStokkodu.Text = string.Empty;
            btnStokAdi.Text = string.Empty;
            btnYeniStokkodu.Text = string.Empty;
            btnYeniStokAdı.Text = string.Empty;
            btnStokkodu.Focus();
            gridControlList.DataSource = null;
            gridControlList.RefreshDataSource();
            // An empty EditValue is what the unit change treats as no unit chosen.
            lookupBirimler.SelectedText = "";
            lookupBirimler.EditValue = "";
            // Null-conditional because _Birimler is only created by a refresh.
            _Birimler?.Clear();
        }

        private void btnYenile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // Rows come back as JSON for the current user and the old stock code. On failure
                // the message in the result is shown and the grid keeps whatever it showed before.
                DefaultReturn dr = _mdl.Listele(Utilities.Oturum.o.session.userid, Tools.getstring(btnStokkodu.Text));
                if (!dr.Basarili)
                {
                    Loading.Close();
                    _tl.ShowWarningMessage(this, Text, dr.Sonuc);
                    return;
                }
                // _dataSource is replaced here, so ticks from an earlier load are gone.
                _dataSource = JsonConvert.DeserializeObject<List<mdl_395.SrcList>>(dr.Sonuc);
                var _dataSource2 = JsonConvert.DeserializeObject<List<mdl_395.SrcList>>(dr.Sonuc);
                // The grid is bound to a new list that holds the same elements as _dataSource in
                // the same order. The change handlers filter _dataSource, not this list.
                _dataSource2 = new List<mdl_395.SrcList>(_dataSource);
                gridControlList.DataSource = _dataSource2;
                gridViewList.BestFitColumns();
                // Unit loading has its own try block. An exception here is swallowed, which leaves
                // the loaded rows shown and the unit list as it was. A failed result instead shows
                // a warning and returns.
                try
                {
                    var Birimres = mdlstok.StokBirimListesiDetayli(Utilities.Oturum.o, btnStokkodu.Text);
                    if (!Birimres.Basarili)
                    {
                        Loading.Close();
                        _tl.MesajGoster(Text, Birimres.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The list is created and then at once replaced by the deserialized result.
                    _Birimler = new List<STOK_BIRIMLERI_DETAYLI>();
                    _Birimler = JsonConvert.DeserializeObject<List<STOK_BIRIMLERI_DETAYLI>>(Birimres.Sonuc);
                    // The lookup stores and shows the unit name. birimno and katsayi are hidden,
                    // so picking a unit yields only its name, and that name has to be mapped back
                    // later.
                    lookupBirimler.Properties.DataSource = _Birimler;
                    lookupBirimler.Properties.ValueMember = "birimadi";
                    lookupBirimler.Properties.DisplayMember = "birimadi";
                    lookupBirimler.Properties.PopulateViewColumns();
                    lookupBirimler.Properties.View.OptionsView.ShowAutoFilterRow = true;
                    lookupBirimler.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                    lookupBirimler.Properties.View.Columns["birimno"].VisibleIndex = -1;
                    lookupBirimler.Properties.View.Columns["katsayi"].VisibleIndex = -1;
                    lookupBirimler.Properties.View.Columns["birimadi"].Caption = "Birim Adı";
                }
                catch (Exception)
                {
                }
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private void btnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits the pending tick and refreshes the view, so that Sec in the rows matches
            // what the user sees before the checks run.
            gridViewList.PostEditor();
            gridViewList.RefreshData();
            #region boşlarr
            // Checks run in order and stop at the first failure: new code, then old code, then at
            // least one ticked row.
            if (string.IsNullOrEmpty(btnYeniStokkodu.Text))
            {
                _tl.MesajGoster(Text, "Yeni Stok Kodu Zorunlu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnYeniStokkodu.Focus();
                return;
            }
            if (string.IsNullOrEmpty(btnStokkodu.Text))
            {
                _tl.MesajGoster(Text, "Eski Stok Kodu Zorunlu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnStokkodu.Focus();
                return;
            }
            if (_dataSource.Where(x => x.Sec).Count() == 0)
            {
                _tl.MesajGoster(Text, "Seçili Satır Bulunamadı ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            #endregion boşlarr
            // Arguments are passed in this order: ticked rows, new stock code, old stock code.
            DefaultReturn dr = _mdl.KaydetVirman(_dataSource.Where(x => x.Sec).ToList(), btnYeniStokkodu.Text.ToString(), btnStokkodu.Text.ToString());
            if (!dr.Basarili)
            {
                // The form is disabled while the warning is open and enabled again after it
                // closes; both outcomes show the text returned in dr.Sonuc.
                Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Rebinds the grid to _dataSource, which replaces the list bound by refresh with the one
        /// the handlers read; after a refresh both lists hold the same elements.
        /// </summary>
        private void RefreshGridList()
        {
            gridControlList.DataSource = null;
            gridControlList.DataSource = _dataSource;
            gridViewList.RefreshData();
        }

        private void btnHepsi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stores an open edit first, so that it does not differ from the value set below.
            gridViewList.PostEditor();

            // Sets Sec on every row the view shows; rows hidden by a filter keep their value.
            for (int i = 0; i < gridViewList.RowCount; i++)
            {
                gridViewList.SetRowCellValue(i, nameof(mdl_395.SrcList.Sec), true);
            }
            RefreshGridList();
        }

        private void btnTersi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewList.PostEditor();

            // Tools.getbool turns each cell value into a bool before it is negated, so every shown
            // row flips on its own: a ticked row becomes unticked and an unticked one becomes
            // ticked.
            for (int i = 0; i < gridViewList.RowCount; i++)
            {
                gridViewList.SetRowCellValue(i, nameof(mdl_395.SrcList.Sec), !Tools.getbool(gridViewList.GetRowCellValue(i, nameof(mdl_395.SrcList.Sec))));
            }
            RefreshGridList();
        }

        private void btnStokkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // Searches stock codes using the form's Tag converted by Tools.Tamsayi and the
                // typed text, with 0 as the last argument.
                DefaultReturn dr = mdlstok.StokKoduArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), btnStokkodu.Text, 0);
                if (!dr.Basarili)
                {
                    Loading.Close();

                    Enabled = false;
                    _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The JSON result becomes a DataTable shown in the F10 picker, which opens at this
                // form's size and location. The busy indicator is closed before the modal dialog
                // opens.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f10 = new F10(dt, Size, Location);
                Loading.Close();
                f10.ShowDialog();
                if (f10.selected)
                {
                    // Column 0 of the picked row is taken as the stock code. Calling the key
                    // handler with a made-up Enter then fills in the name the same way typing
                    // would.
                    btnStokkodu.Text = Tools.getstring(f10.GetValue(0));
                    btnStokkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void btnStokAdi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // Same flow as the code search, but it matches on name, using the text of the name
                // field.
                DefaultReturn dr = mdlstok.StokIsmiArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), btnStokAdi.Text, 0);
                if (!dr.Basarili)
                {
                    Loading.Close();

                    Enabled = false;
                    _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f10 = new F10(dt, Size, Location);
                Loading.Close();
                f10.ShowDialog();
                if (f10.selected)
                {
                    // Here column 1 gives the name and column 0 the code. The key handler then
                    // replaces the name with the one read for that code.
                    btnStokAdi.Text = Tools.getstring(f10.GetValue(1));
                    btnStokkodu.Text = Tools.getstring(f10.GetValue(0));
                    btnStokkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void btnStokkodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter or Tab with a non-empty code starts a lookup; other keys and an empty
                // field do nothing.
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
                {
                    if (!string.IsNullOrEmpty(btnStokkodu.Text))
                    {
                        // On success the name field is filled from sto_isim of the returned stock.
                        var res = mdl253.StokReadData(btnStokkodu.Text);
                        if (res.Basarili)
                        {
                            STOKLAR stok = JsonConvert.DeserializeObject<STOKLAR>(res.Sonuc);
                            btnStokAdi.Text = stok.sto_isim;
                        }
                        else
                        {
                            // On failure the same read is repeated once. If it fails again, or
                            // returns no stock, an invalid-stock warning is shown and the name
                            // field is left unchanged.
                            res = mdl253.StokReadData(btnStokkodu.Text);
                            if (!res.Basarili)
                            {
                                Loading.Close();

                                Enabled = false;
                                _tl.MesajGoster(Text, "Geçersiz Stok", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            STOKLAR stok = JsonConvert.DeserializeObject<STOKLAR>(res.Sonuc);
                            if (stok == null)
                            {
                                Loading.Close();

                                Enabled = false;
                                _tl.MesajGoster(Text, "Geçersiz Stok", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            btnStokAdi.Text = stok.sto_isim;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Works like the old-code search but for the new-code field, and ends in the new-code key
        /// handler.
        /// </summary>
        private void btnYeniStokkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr = mdlstok.StokKoduArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), btnYeniStokkodu.Text, 0);
                if (!dr.Basarili)
                {
                    Loading.Close();

                    Enabled = false;
                    _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f10 = new F10(dt, Size, Location);
                Loading.Close();
                f10.ShowDialog();
                if (f10.selected)
                {
                    btnYeniStokkodu.Text = Tools.getstring(f10.GetValue(0));
                    btnYeniStokkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Works like the old-name search but for the new fields: column 1 goes to the new name,
        /// column 0 to the new code.
        /// </summary>
        private void btnYeniStokAdı_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr = mdlstok.StokIsmiArama(Utilities.Oturum.o, Tools.Tamsayi(Tag), btnYeniStokAdı.Text, 0);
                if (!dr.Basarili)
                {
                    Loading.Close();

                    Enabled = false;
                    _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f10 = new F10(dt, Size, Location);
                Loading.Close();
                f10.ShowDialog();
                if (f10.selected)
                {
                    btnYeniStokAdı.Text = Tools.getstring(f10.GetValue(1));
                    btnYeniStokkodu.Text = Tools.getstring(f10.GetValue(0));
                    btnYeniStokkodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Same lookup and retry as the old-code key handler, filling the new name field from the
        /// new code.
        /// </summary>
        private void btnYeniStokkodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
                {
                    if (!string.IsNullOrEmpty(btnYeniStokkodu.Text))
                    {
                        var res = mdl253.StokReadData(btnYeniStokkodu.Text);
                        if (res.Basarili)
                        {
                            STOKLAR stok = JsonConvert.DeserializeObject<STOKLAR>(res.Sonuc);
                            btnYeniStokAdı.Text = stok.sto_isim;
                        }
                        else
                        {
                            res = mdl253.StokReadData(btnYeniStokkodu.Text);
                            if (!res.Basarili)
                            {
                                Loading.Close();

                                Enabled = false;
                                _tl.MesajGoster(Text, "Geçersiz Stok", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            STOKLAR stok = JsonConvert.DeserializeObject<STOKLAR>(res.Sonuc);
                            if (stok == null)
                            {
                                Loading.Close();

                                Enabled = false;
                                _tl.MesajGoster(Text, "Geçersiz Stok", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Enabled = true;
                                return;
                            }
                            btnYeniStokAdı.Text = stok.sto_isim;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// The designer sets this button's ribbon group invisible, so this handler runs only if
        /// that group is shown. It needs no stock code, only ticked rows.
        /// </summary>
        private void btnPaletBoz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewList.PostEditor();
            gridViewList.RefreshData();
            #region boşlar
            if (_dataSource.Where(x => x.Sec).Count() == 0)
            {
                _tl.MesajGoster(Text, "Seçili Satır Bulunamadı ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion boşlar
            // PaletBozToplu receives only the ticked rows; the form fields are not sent.
            DefaultReturn dr = _mdl.PaletBozToplu(_dataSource.Where(x => x.Sec).ToList());

            if (!dr.Basarili)
            {
                Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnBirimDegistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewList.PostEditor();
            gridViewList.RefreshData();
            #region boşlar
            // Checks run in order: stock code, then unit, then selection.
            if (string.IsNullOrEmpty(btnStokkodu.Text))
            {
                _tl.MesajGoster(Text, "Stok Kodu Zorunlu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnStokkodu.Focus();
                return;
            }
            // Both null and the empty string that the new button sets count as no unit.
            if (lookupBirimler.EditValue == null || lookupBirimler.EditValue.ToString() == "")
            {
                Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, "Birim Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                lookupBirimler.Focus();
                return;
            }
            if (_dataSource.Where(x => x.Sec).Count() == 0)
            {
                _tl.MesajGoster(Text, "Seçili Satır Bulunamadı ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion boşlar
            // Maps the picked unit name to its number through _Birimler. If two entries share that
            // name, First uses the earlier entry's birimno.
            int birimno = _Birimler.Where(x => x.birimadi == lookupBirimler.EditValue.ToString()).First().birimno;
            // Sends the ticked rows, the old stock code and the unit number.
            DefaultReturn dr = _mdl.BirimVirman(_dataSource.Where(x => x.Sec).ToList(), btnStokkodu.Text.ToString(), birimno);

            if (!dr.Basarili)
            {
                Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnBarkodDegistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewList.PostEditor();
            gridViewList.RefreshData();
            #region boşlar
            if (string.IsNullOrEmpty(btnStokkodu.Text))
            {
                _tl.MesajGoster(Text, "Stok Kodu Zorunlu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnStokkodu.Focus();
                return;
            }

            // The barcode is only checked for being non-empty; it is sent exactly as typed.
            if (string.IsNullOrEmpty(txtBarkod.Text))
            {
                _tl.MesajGoster(Text, "Barkod Kodu Zorunlu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBarkod.Focus();
                return;
            }

            if (_dataSource.Where(x => x.Sec).Count() == 0)
            {
                _tl.MesajGoster(Text, "Seçili Satır Bulunamadı ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion boşlar
            // Sends the ticked rows, the old stock code and the barcode text.
            DefaultReturn dr = _mdl.BarkodVirman(_dataSource.Where(x => x.Sec).ToList(), btnStokkodu.Text.ToString(), txtBarkod.Text.ToString());

            if (!dr.Basarili)
            {
                Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnPaletBlokaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewList.PostEditor();
            gridViewList.RefreshData();
            #region boşlar
            if (string.IsNullOrEmpty(btnStokkodu.Text))
            {
                _tl.MesajGoster(Text, "Stok Kodu Zorunlu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnStokkodu.Focus();
                return;
            }
            if (_dataSource.Where(x => x.Sec).Count() == 0)
            {
                _tl.MesajGoster(Text, "Seçili Satır Bulunamadı ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion boşlar
            // The permission check comes after the input checks, so missing input is reported
            // before missing permission.
            if (Blokaj == false)
            {
                _tl.MesajGoster(Text, "Blokaj Yetkisi Yoktur. ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // On success a fixed confirmation is shown instead of dr.Sonuc; on failure dr.Sonuc is
            // still shown.
            DefaultReturn dr = _mdl.PaletBlokaj(_dataSource.Where(x => x.Sec).ToList());

            if (!dr.Basarili)
            {
                Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                _tl.MesajGoster(Text, "İlgili Blokaj İşlemi Yapıldı.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnBlokajKaldırma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewList.PostEditor();
            gridViewList.RefreshData();
            #region boşlar
            if (string.IsNullOrEmpty(btnStokkodu.Text))
            {
                _tl.MesajGoster(Text, "Stok Kodu Zorunlu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnStokkodu.Focus();
                return;
            }
            if (_dataSource.Where(x => x.Sec).Count() == 0)
            {
                _tl.MesajGoster(Text, "Seçili Satır Bulunamadı ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Same checks in the same order as block: stock code, then selection, then permission.
            if (Blokaj == false)
            {
                _tl.MesajGoster(Text, "Blokaj Yetkisi Yoktur. ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            #endregion boşlar
            // Like block, it sends only the ticked rows, and a fixed text confirms success.
            DefaultReturn dr = _mdl.PaletBlokajKaldırma(_dataSource.Where(x => x.Sec).ToList());

            if (!dr.Basarili)
            {
                Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                _tl.MesajGoster(Text, "İlgili Blokaj Kaldırma İşlemi Yapıldı.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnSonKullanimTarihiEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewList.PostEditor();
            gridViewList.RefreshData();
            #region boşlar
            if (string.IsNullOrEmpty(btnStokkodu.Text))
            {
                _tl.MesajGoster(Text, "Stok Kodu Zorunlu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnStokkodu.Focus();
                return;
            }
            // Only null counts as no date, so any date that is set is accepted.
            if (dtSonKullanimTarihi.EditValue == null)
            {
                Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, "Son Kullanım Tarihi Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                dtSonKullanimTarihi.Focus();
                return;
            }
            if (_dataSource.Where(x => x.Sec).Count() == 0)
            {
                _tl.MesajGoster(Text, "Seçili Satır Bulunamadı ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion boşlar

            // DateTime.Date drops the time part, so only the calendar day is sent along with the
            // rows and the old stock code.
            DefaultReturn dr = _mdl.StokKullanimTarihiVirman(_dataSource.Where(x => x.Sec).ToList(), btnStokkodu.Text.ToString(), dtSonKullanimTarihi.DateTime.Date);

            if (!dr.Basarili)
            {
                Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnPartiDeğiştir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewList.PostEditor();
            gridViewList.RefreshData();
            #region boşlar
            // Only a selection is required; party and lot fields are not checked and are sent even
            // when empty.
            if (_dataSource.Where(x => x.Sec).Count() == 0)
            {
                _tl.MesajGoster(Text, "Seçili Satır Bulunamadı ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion boşlar
            // The lot text is converted to an integer with Tools.Tamsayi, while the party text is
            // sent as typed.
            DefaultReturn dr = _mdl.PartiKodVirman(_dataSource.Where(x => x.Sec).ToList(), txtParti.Text.ToString(), Tools.Tamsayi(txtLotNo.Text.ToString()));

            if (!dr.Basarili)
            {
                Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
            }
            else
            {
                _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}

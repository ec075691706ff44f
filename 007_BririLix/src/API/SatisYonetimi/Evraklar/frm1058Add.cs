/*
 * Runs a quick-sale entry screen: on load it reads menu parameters into labels and fields, fills
 * in a default account, and restores the user's saved grid layout. Each scanned barcode is priced
 * through the model's stock lookup and added as a line to the list bound to the grid. RefreshGrid
 * recomputes the subtotal, discount, tax and grand total labels after each change and enables
 * saving only when lines exist. Saving builds a document from the label texts, the parameter
 * fields and the line list. It can then offer to record a collection, and finally resets the
 * screen for the next sale.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ZallaNix.SatisYonetimi.Kartlar;
using static JalmeRia.Params;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static BririLix.Sistem.Tools;
using static ZallaNix.SatisYonetimi.Kartlar.mdl_1058_hizlisatis;
using TeldaRia.Utilities;
using Forms = BririLix.SharedForms;

namespace BririLix.API.SatisYonetimi.Evraklar
{
    public partial class frm1058Add : DevExpress.XtraEditors.XtraForm
    {
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Lines of the current sale, bound to gridControlData. Temizle replaces this list rather
        /// than clearing it, so the grid must be rebound through RefreshGrid whenever the reference
        /// changes.
        /// </summary>
        public List<Line> _dataSource;
        private mdl_1058_hizlisatis _mdl;
        /// <summary>
        /// Account code taken from parameter 10029 in SetParameters; stays null when that parameter
        /// is absent, which makes GetVarsayilanCari do nothing.
        /// </summary>
        private string _varsayilanCariKod;
        /// <summary>
        /// Set from parameter 1201 and sent as the salesperson code when the document is saved;
        /// null if the parameter is missing.
        /// </summary>
        private string PrmPlasiyerKodu;
        /// <summary>
        /// Set from parameter 20317; it both shows the collection button and decides whether a
        /// collection prompt follows a successful save. It defaults to false when the parameter is
        /// absent.
        /// </summary>
        private bool TahsilatSorulsunmu;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.PictureBox btncariarama;
        private DevExpress.XtraEditors.LabelControl lblil;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl lblilce;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lbladres;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblcarikod;
        private DevExpress.XtraEditors.LabelControl lblcariunvan;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.PictureBox btncaritemizle;
        private DevExpress.XtraEditors.PanelControl panelLeft;
        private DevExpress.XtraEditors.PanelControl panelRight;
        private DevExpress.XtraEditors.PanelControl panelStok;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DropDownButton btnAktar;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.SimpleButton btnSatirSil;
        private DevExpress.XtraEditors.SimpleButton btnFoy;
        private DevExpress.XtraEditors.LabelControl lblEvrakSeri;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.GroupBox groupAltToplam;
        private DevExpress.XtraLayout.LayoutControl layoutControlAltToplam;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAltToplam;
        private DevExpress.XtraLayout.SimpleLabelItem labelaratoplam;
        private DevExpress.XtraLayout.SimpleLabelItem labeliskonottoplam;
        private DevExpress.XtraLayout.SimpleLabelItem labeltoplamkdv;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.SimpleLabelItem txtaratoplam;
        private DevExpress.XtraLayout.SimpleLabelItem txtiskontotoplam;
        private DevExpress.XtraLayout.SimpleLabelItem txttoplamkdv;
        private DevExpress.XtraLayout.SimpleLabelItem txtgeneltoplam;
        private DevExpress.XtraEditors.LabelControl lblProjeKodu;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl lblSorumlulukMerkezi;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl lblDepoNo;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private System.Windows.Forms.PictureBox btnVarsayilanCari;
        private DevExpress.XtraEditors.SimpleButton btnCariFoy;
        private DevExpress.XtraEditors.SimpleButton btnGorunumKaydet;
        private DevExpress.XtraEditors.SimpleButton btnkaydet;
        private DevExpress.XtraEditors.CheckButton chkArama;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarLargeButtonItem btnxlsx;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem btnxls;
        private DevExpress.XtraEditors.SimpleButton btnTahsilat;
        private DevExpress.XtraEditors.SimpleButton btnIskonto;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockIskonto;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnİskonto;
        private DevExpress.XtraEditors.CalcEdit clcIskonto;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lblIskontoYuzde;
        private DevExpress.XtraEditors.LabelControl lblEvrakToplami;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl lblTutar;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.PanelControl panelCenter;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private System.Windows.Forms.PictureBox btnClear;
        private DevExpress.XtraEditors.SimpleButton btn10x;
        private DevExpress.XtraEditors.SimpleButton btn5x;
        private DevExpress.XtraEditors.SimpleButton btn4x;
        private DevExpress.XtraEditors.SimpleButton btn3x;
        private DevExpress.XtraEditors.SimpleButton btn2x;
        private DevExpress.XtraEditors.SimpleButton btnAzalt;
        private DevExpress.XtraEditors.SimpleButton btnArttir;
        private DevExpress.XtraEditors.TextEdit txtBarkod;
        private DevExpress.XtraEditors.PictureEdit pictureBarkod;
        private DevExpress.XtraEditors.CalcEdit clcMiktar;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.RadioGroup IskontoTipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl lblIskontoTutar;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private System.ComponentModel.IContainer components = null;

        public frm1058Add()
        {
            // Designer controls must exist before the list, model and grid binding below can use
            // them.
            InitializeComponent();
            _dataSource = new List<Line>();
            _tl = new BririLix.Sistem.Tools();
            _mdl = new mdl_1058_hizlisatis(Oturum.o, Oturum.o.session);
            gridControlData.DataSource = _dataSource;
            // Creates one column per public property of Line from the bound list, before the extra
            // unbound row-number column is appended.
            gridViewData.PopulateColumns();

            gridViewData.Columns.Add(new GridColumn
            {
                Caption = "#",
                FieldName = "RowNumber",
                UnboundType = DevExpress.Data.UnboundColumnType.Integer,
                Visible = true
            });
            // The unbound RowNumber column has no backing property, so this handler supplies its
            // value for each row.
            gridViewData.CustomUnboundColumnData += GridViewData_CustomUnboundColumnData;
        }

        private void GridViewData_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Numbers rows by their visible position rather than their list index. For example, if
            // sorting puts list item 3 first, its row handle is 0 and it shows 1.
            GridView view = sender as GridView;
            if (e.Column.FieldName == "RowNumber")
            {
                if (e.IsGetData)
                    e.Value = view.GetRowHandle(e.ListSourceRowIndex) + 1;
            }
        }

        /// <summary>
        /// Rebinds the grid and recomputes totals; every method that adds, removes or replaces
        /// lines calls it.
        /// </summary>
        public void RefreshGrid()
        {
            // A List<T> raises no change notifications, so the data source is set to null and back
            // to make the grid pick up added lines or a newly assigned list.
            gridControlData.DataSource = null;
            gridControlData.DataSource = _dataSource;

            gridViewData.BestFitColumns();

            // Saving is allowed only when at least one line exists, which mirrors the guard in
            // btnkaydet_Click.
            if (_dataSource.Count == 0)
            {
                btnkaydet.Enabled = false;
            }
            else
            {
                btnkaydet.Enabled = true;
            }
            // Each total is a plain sum over all lines formatted with two decimals under the
            // current culture. Two lines with Tutar 10 and 5.5 show 15.50, with culture-specific
            // separators.
            txtaratoplam.Text = _dataSource.Sum(x => x.Tutar).ToString("N2");
            txtiskontotoplam.Text = _dataSource.Sum(x => x.IskontoTutar).ToString("N2");
            txttoplamkdv.Text = _dataSource.Sum(x => x.Vergi).ToString("N2");
            txtgeneltoplam.Text = _dataSource.Sum(x => x.KdvDahilTutar).ToString("N2");
        }

        /// <summary>
        /// Looks up the account stored in _varsayilanCariKod and copies its details into the
        /// account labels. It is called during parameter loading, after a reset and from the
        /// default-account button.
        /// </summary>
        public void GetVarsayilanCari()
        {
            try
            {
                // An empty or unset code skips the lookup entirely, leaving the account labels as
                // they are.
                if (!string.IsNullOrEmpty(_varsayilanCariKod))
                {
                    DefaultReturn def = _mdl.GetCariByKod(_varsayilanCariKod);
                    if (!def.Basarili)
                    {
                        // On a failed lookup the model's result text is shown as the warning
                        // message.
                        _tl.ShowWarningMessage(this, this.Text, def.Sonuc);
                        return;
                    }

                    var cariaramaresult = JsonConvert.DeserializeObject<List<CARIARAMA>>(def.Sonuc);

                    // An empty result list leaves the labels unchanged; when several accounts
                    // match, only the first is used.
                    if (cariaramaresult.Count > 0)
                    {
                        var cari = cariaramaresult[0];
                        lblcarikod.Text = cari.CariKod;
                        lblcariunvan.Text = Tools.getstring(cari.CariUnvan);
                        lblil.Text = Tools.getstring(cari.CityName);
                        lblilce.Text = Tools.getstring(cari.TownName);
                        lbladres.Text = Tools.getstring(cari.Address);
                        // The address number is kept in the address label's tooltip;
                        // btnkaydet_Click later parses it into the document's AdresNo.
                        lbladres.ToolTip = Tools.getstring(cari.AdresNo);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the parameters for the menu number held in the form's Tag and spreads them across
        /// labels and fields. Any parameter missing from the result leaves its target unchanged.
        /// </summary>
        public void SetParameters()
        {
            // Tag carries the menu number; Tools.Tamsayi converts it so the same number can key
            // both the parameter request and the layout file name.
            int MenuNo = Tools.Tamsayi(Tag);
            var ow = _mdl.MenuParametreleri(MenuNo);
            if (!ow.Basarili)
            {
                _tl.ShowWarningMessage(this, this.Text, "Parametre Bilgileri Okunamadı!");
            }
            else
            {
                // Each parameter is looked up by its number with Find, which returns null when
                // absent, so each assignment below is guarded.
                var parametreresult = JsonConvert.DeserializeObject<List<Parametre>>(ow.Sonuc);
                var evrakserioto = parametreresult.Find(x => (int)x.parametreno == 1105);
                if (evrakserioto != null)
                {
                    // The label texts set here are read back verbatim when the document is saved,
                    // so they act as the document's header values.
                    lblEvrakSeri.Text = Tools.getstring(evrakserioto.sonuc);
                }
                var depono = parametreresult.Find(x => (int)x.parametreno == 1001);
                if (depono != null)
                {
                    lblDepoNo.Text = Tools.getstring(depono.sonuc);
                }
                var varsayilancari = parametreresult.Find(x => (int)x.parametreno == 10029);
                if (varsayilancari != null)
                {
                    // The code is stored before GetVarsayilanCari is called, because that method
                    // reads the field rather than taking an argument.
                    _varsayilanCariKod = Tools.getstring(varsayilancari.sonuc);
                    GetVarsayilanCari();
                }
                var sorumlulukmerkezi = parametreresult.Find(x => (int)x.parametreno == 1203);
                if (sorumlulukmerkezi != null)
                {
                    lblSorumlulukMerkezi.Text = Tools.getstring(sorumlulukmerkezi.sonuc);
                }
                var projekodu = parametreresult.Find(x => (int)x.parametreno == 1202);
                if (projekodu != null)
                {
                    lblProjeKodu.Text = Tools.getstring(projekodu.sonuc);
                }
                var plasiyerkodu = parametreresult.Find(x => (int)x.parametreno == 1201);
                if (plasiyerkodu != null)
                {
                    PrmPlasiyerKodu = Tools.getstring(plasiyerkodu.sonuc);
                }
                var tahsilatsorulsun = parametreresult.Find(x => (int)x.parametreno == 20317);
                if (tahsilatsorulsun != null)
                {
                    TahsilatSorulsunmu = Tools.getbool(tahsilatsorulsun.sonuc);
                }
                // Runs even when parameter 20317 is absent, in which case the button is hidden
                // because the flag keeps its default of false.
                btnTahsilat.Visible = TahsilatSorulsunmu;
            }
        }

        /// <summary>
        /// Lets the user pick an account from the model's full account list in the F10 dialog and
        /// copies the chosen one into the same labels that GetVarsayilanCari fills.
        /// </summary>
        private void btncariarama_Click(object sender, EventArgs e)
        {
            try
            {
                Forms.Loading.Show(Oturum.o, this);
                var ow = _mdl.CariArama();
                if (!ow.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, ow.Sonuc);
                    return;
                }
                var cariaramaresult = JsonConvert.DeserializeObject<List<CARIARAMA>>(ow.Sonuc);
                UserControl.F10 f10 = new UserControl.F10(cariaramaresult);
                Forms.Loading.Close();
                // The form is disabled while the modal picker is open and re-enabled after the
                // picker is disposed.
                this.Enabled = false;
                f10.ShowDialog();
                // If the dialog closes without a selection, the currently shown account stays in
                // place.
                if (f10.selected)
                {
                    // The chosen account is read from the picker grid's focused row, which is cast
                    // to CARIARAMA.
                    var cari = (CARIARAMA)f10.gridviewf10.GetFocusedRow();

                    lblcarikod.Text = cari.CariKod;
                    lblcariunvan.Text = Tools.getstring(cari.CariUnvan);
                    lblil.Text = Tools.getstring(cari.CityName);
                    lblilce.Text = Tools.getstring(cari.TownName);
                    lbladres.Text = Tools.getstring(cari.Address);
                    lbladres.ToolTip = Tools.getstring(cari.AdresNo);
                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any exception in the lookup or the dialog is shown to the user as its full text.
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Reacts only to Enter, which the scanner or the user sends after a code is typed. A blank
        /// code warns and selects the text for the next scan.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (string.IsNullOrEmpty(txtBarkod.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Geçersiz Barkod!" + Environment.NewLine + "Barkod Okutunuz!");
                    txtBarkod.SelectAll();
                    return;
                }
                Forms.Loading.Show(Oturum.o, this);
                STOKINPUT input = new STOKINPUT();
                // The current account code is sent with the lookup and may be empty if no account
                // has been chosen.
                input.CariKod = lblcarikod.Text;
                input.DepoNo = 1;
                // The same input field accepts either a barcode or a stock code, as the property
                // name shows.
                input.BarkodStokKodu = txtBarkod.Text;

                var output = _mdl.StokGetir(input);
                if (!output.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, output.Sonuc);
                    txtBarkod.SelectAll();
                }
                else
                {
                    var stokresult = JsonConvert.DeserializeObject<STOKOUTPUT>(output.Sonuc);

                    // Each successful scan always appends a new line, even for a barcode already
                    // in the list; it never merges quantities. The quantity comes from clcMiktar
                    // at the moment of the scan.
                    Line l = new Line();
                    l.StokKodu = stokresult.StokKodu;
                    l.Barkod = stokresult.Barkod;
                    l.StokIsmi = stokresult.StokAdi;
                    l.Miktar = clcMiktar.Value;
                    l.BirimFiyat = stokresult.KdvHaricBirimFiyat;
                    l.KdvDahilBirimFiyat = stokresult.KdvDahilBirimFiyat;
                    l.VergiYuzde = stokresult.KDVYuzde;
                    l.BirimAdi = stokresult.BirimAdi;
                    l.BirimNo = stokresult.BirimNo;
                    _dataSource.Add(l);
                    RefreshGrid();
                    Forms.Loading.Close();
                    txtBarkod.Text = string.Empty;
                    // The quantity returns to 1 after every added line, so a multiplier button
                    // applies only to the next scan.
                    clcMiktar.EditValue = 1;
                    txtBarkod.Select();
                }
            }
        }

        /// <summary>
        /// Raises the quantity by exactly one; 3 becomes 4.
        /// </summary>
        private void btnArttir_Click(object sender, EventArgs e)
        {
            decimal val = clcMiktar.Value;
            val += decimal.One;
            clcMiktar.EditValue = val++;
        }

        /// <summary>
        /// Lowers the quantity by one but never below 1. For example, 1 becomes 0 and is clamped
        /// back to 1, while 3.5 becomes 2.5.
        /// </summary>
        private void btnAzalt_Click(object sender, EventArgs e)
        {
            decimal val = clcMiktar.Value;
            val -= decimal.One;
            if (val < decimal.One)
            {
                val = decimal.One;
            }
            clcMiktar.EditValue = val;
        }

        /// <summary>
        /// These preset buttons set the quantity outright instead of multiplying it; clicking the 2
        /// button then the 3 button leaves 3.
        /// </summary>
        private void btn2x_Click(object sender, EventArgs e)
        {
            clcMiktar.EditValue = 2;
        }

        private void btn3x_Click(object sender, EventArgs e)
        {
            clcMiktar.EditValue = 3;
        }

        private void btn4x_Click(object sender, EventArgs e)
        {
            clcMiktar.EditValue = 4;
        }

        private void btn5x_Click(object sender, EventArgs e)
        {
            clcMiktar.EditValue = 5;
        }

        private void btn10x_Click(object sender, EventArgs e)
        {
            clcMiktar.EditValue = 10;
        }

        /// <summary>
        /// Moves focus to the previous row handle, one position up in the grid's displayed order.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            int val = gridViewData.FocusedRowHandle;
            val--;
            gridViewData.FocusedRowHandle = val;
        }

        /// <summary>
        /// Moves focus to the next row handle, one position down in the grid's displayed order.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            int val = gridViewData.FocusedRowHandle;
            val++;
            gridViewData.FocusedRowHandle = val;
        }

        /// <summary>
        /// Clears every account label, including the tooltip that holds the address number, so a
        /// save made afterwards sends an empty account code.
        /// </summary>
        private void btncaritemizle_Click(object sender, EventArgs e)
        {
            lblcarikod.Text = string.Empty;
            lblcariunvan.Text = string.Empty;
            lblil.Text = string.Empty;
            lblilce.Text = string.Empty;
            lbladres.Text = string.Empty;
            lbladres.ToolTip = string.Empty;
        }

        private void btnSatirSil_Click(object sender, EventArgs e)
        {
            // Nothing happens when no valid row is focused, such as on an empty grid.
            if (!gridViewData.IsValidRowHandle(gridViewData.FocusedRowHandle))
            {
                return;
            }
            // The second button, No, is the default, so pressing Enter does not delete the row;
            // only Yes deletes it.
            var msg = XtraMessageBox.Show("Satır Silinecektir!" + Environment.NewLine + "Onaylıyor Musunuz?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (msg == DialogResult.Yes)
            {
                // The row is removed through the view, and RefreshGrid then rebinds the grid and
                // recomputes the totals and the save button state.
                gridViewData.DeleteRow(gridViewData.FocusedRowHandle);
                RefreshGrid();
            }
        }

        /// <summary>
        /// Resets the screen for a new sale: new empty line list, quantity 1, empty barcode and
        /// cleared account. The default account is then reloaded, and focus returns to the barcode
        /// box.
        /// </summary>
        private void Temizle()
        {
            _dataSource = new List<Line>();
            RefreshGrid();
            clcMiktar.EditValue = 1;
            txtBarkod.Text = string.Empty;
            // Reuses the clear-account handler; it ignores its arguments, so nulls are passed.
            btncaritemizle_Click(null, null);
            GetVarsayilanCari();
            txtBarkod.Select();
        }

        /// <summary>
        /// Builds the document from the header labels, the parameter fields and the line list, then
        /// sends it to the model to save.
        /// </summary>
        private void btnkaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Guards the empty case even though RefreshGrid already disables the button when
                // there are no lines.
                if (_dataSource.Count == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Kayıt Edilecek Veri Bulunamadı!");
                    return;
                }
                Forms.Loading.Show(Oturum.o, this);
                EVRAK ealov = new EVRAK();
                ealov.CariKod = lblcarikod.Text;
                ealov.EvrakSeri = lblEvrakSeri.Text;
                // The depot and address number are stored as label and tooltip text, so they are
                // converted to integers here.
                ealov.DepoNo = Tools.Tamsayi(lblDepoNo.Text);
                ealov.ProjeKodu = lblProjeKodu.Text;
                ealov.SorumlulukMerkezi = lblSorumlulukMerkezi.Text;
                ealov.AdresNo = Tools.Tamsayi(lbladres.ToolTip);
                ealov.Lines = _dataSource;
                ealov.PlasiyerKodu = PrmPlasiyerKodu;
                var ow = _mdl.Kaydet(ealov);
                if (!ow.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, ow.Sonuc);
                    // On failure the method returns before Temizle, so the lines and account stay
                    // on screen for another try.
                    return;
                }
                Forms.Loading.Close();
                _tl.ShowInformationMessage(this, this.Text, "Kayıt Tamamlandı!");
                // The collection prompt appears only when parameter 20317 enabled it. The
                // collection form receives the account details and the grand total parsed back
                // from its formatted label.
                if (TahsilatSorulsunmu)
                {
                    var dr = XtraMessageBox.Show("Tahsilat Eklemek İstermisiniz ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        frm1058Tahsilat frm = new frm1058Tahsilat(lblcarikod.Text, lblcariunvan.Text, lblil.Text, lblilce.Text, lbladres.Text, lbladres.ToolTip, Tools.getdeci(txtgeneltoplam.Text));
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.WindowState = FormWindowState.Maximized;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
                // The reset runs after every successful save, whether or not a collection was
                // entered.
                Temizle();
            }
            catch (Exception ex)
            {
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Parameters load first, so the Tag-based menu number and default account are in place
        /// before the layout is restored and focus goes to the barcode box.
        /// </summary>
        private void frm1058Add_Load(object sender, EventArgs e)
        {
            SetParameters();
            GorunumYukle();
            gridViewData.HideFindPanel();
            txtBarkod.Select();
        }

        /// <summary>
        /// Restores the grid layout saved for this menu, user and grid. For menu 12 and user 5 it
        /// reads 12_5_gridViewData.xml from the session's layout folder.
        /// </summary>
        public void GorunumYukle()
        {
            try
            {
                int MenuNo = Tools.Tamsayi(Tag);
                string pathnew = Oturum.o.session.folderpath.LayOutFolder + @"\" + MenuNo + "_" + Oturum.o.session.userid + "_" + gridViewData.Name + ".xml";
                // Any exception, including one from a layout file that does not exist yet, is
                // ignored, leaving the grid's current layout in place.
                gridViewData.RestoreLayoutFromXml(pathnew);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reloads the default account from the code read at startup, replacing any account chosen
        /// by hand.
        /// </summary>
        private void btnVarsayilanCari_Click(object sender, EventArgs e)
        {
            GetVarsayilanCari();
        }
    }
}

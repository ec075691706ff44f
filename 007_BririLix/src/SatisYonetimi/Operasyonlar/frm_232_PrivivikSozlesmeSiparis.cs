/*
 * Keeps a list of region-to-account mappings in a grid, saves it as JSON in a settings file, and
 * uses it to match region names pasted from the clipboard. On load the form reads the settings
 * file into the list, rebinds the grid, warns when some rows have no account code, and builds the
 * spreadsheet header. The account lookup button writes the chosen account's code and region fields
 * into the focused grid row. The paste button splits clipboard text into alternating name and
 * quantity lines. If any name has no match, it adds that name as a new mapping row and switches to
 * the mapping tab; otherwise it shows the detail dock panel. The stock code and stock name buttons
 * each run a search and fill both stock boxes from the selected row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSpreadsheet.Menu;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using TeldaRia;
using static BririLix.SatisYonetimi.Operasyonlar.frm_232_PrivivikSozlesmeSiparis;
using static ZallaNix.SatisYonetimi.Operasyonlar.mdl_232_PrivivikSozlesmeSiparis;
using TeldaRia.Utilities;

namespace BririLix.SatisYonetimi.Operasyonlar
{
    public partial class frm_232_PrivivikSozlesmeSiparis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The mapping list is saved to and loaded from this JSON file under the session's layout
        /// folder; the file is overwritten on every save.
        /// </summary>
        string settingsfilepath = Oturum.o.session.folderpath.LayOutFolder + "\\" + "FRM_232_Settings.json";

        private System.ComponentModel.IContainer components = null;
        Sistem.Tools _tl;
        ZallaNix.SatisYonetimi.Operasyonlar.mdl_232_PrivivikSozlesmeSiparis _mdl;
        /// <summary>
        /// This single list feeds the grid, the paste matching and the saved file. Load swaps it
        /// for a new instance, so the grid must be rebound after that.
        /// </summary>
        List<PrivivikBolge> _dataPrivivikBolge;
        ZallaNix.MIKRO.MDL.STOKLAR_MDL _mdlstok;

        public frm_232_PrivivikSozlesmeSiparis()
        {
            InitializeComponent();
            _tl = new Sistem.Tools();
            _mdl = new ZallaNix.SatisYonetimi.Operasyonlar.mdl_232_PrivivikSozlesmeSiparis(Oturum.o, Oturum.o.session);

            _dataPrivivikBolge = new List<PrivivikBolge>();
            _mdlstok = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();
            gridControlPrivivikBolge.DataSource = _dataPrivivikBolge;

            // Columns are generated from the PrivivikBolge properties, and all are read-only except
            // CariKodu, which is only set through the F10 lookup button.
            gridViewPrivivikBolge.PopulateColumns();
            for (int i = 0; i < gridViewPrivivikBolge.Columns.Count; i++)
            {
                gridViewPrivivikBolge.Columns[i].OptionsColumn.AllowEdit = false;
            }

            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repCariKodu = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();

            repCariKodu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            repCariKodu.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F10);
            repCariKodu.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Combo;
            repCariKodu.ButtonClick += BtnCariKodu_ButtonClick;

            gridViewPrivivikBolge.Columns["CariKodu"].ColumnEdit = repCariKodu;
            gridViewPrivivikBolge.Columns["CariKodu"].OptionsColumn.AllowEdit = true;
        }

        /// <summary>
        /// A plain List raises no change events, so the grid is cleared and bound again to show
        /// added, removed or replaced items, then columns are resized to fit.
        /// </summary>
        private void RefreshGrid()
        {
            gridControlPrivivikBolge.DataSource = null;
            gridControlPrivivikBolge.DataSource = _dataPrivivikBolge;
            gridViewPrivivikBolge.BestFitColumns();
        }

        /// <summary>
        /// Commits any pending cell edit, then loads the account list as JSON and shows it in the
        /// F10 selection dialog with the form disabled. From the selected row it copies columns 0,
        /// 2 and 3 into CariKodu, CariBolgeKodu and CariBolgeAdi of the focused grid row; column 1
        /// is not used.
        /// </summary>
        private void BtnCariKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                gridViewPrivivikBolge.PostEditor();
                SharedForms.Loading.Show(Oturum.o, this);

                DefaultReturn dfx = _mdl.CariArama();
                // When the search reports failure, its Sonuc text is shown as the warning message
                // and the row stays unchanged.
                if (!dfx.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, dfx.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dfx.Sonuc);

                UserControl.F10 frm = new UserControl.F10(dt, Size, Location);
                SharedForms.Loading.Close();
                Enabled = false;
                frm.ShowDialog();
                if (frm.selected)
                {
                    string cari = "CariKodu";
                    string cariBolgeKodu = "CariBolgeKodu";
                    string cariBolgeAdi = "CariBolgeAdi";
                    gridViewPrivivikBolge.SetRowCellValue(gridViewPrivivikBolge.FocusedRowHandle, gridViewPrivivikBolge.Columns[cari], Tools.getstring(frm.GetValue(0)));
                    gridViewPrivivikBolge.SetRowCellValue(gridViewPrivivikBolge.FocusedRowHandle, gridViewPrivivikBolge.Columns[cariBolgeKodu], Tools.getstring(frm.GetValue(2)));
                    gridViewPrivivikBolge.SetRowCellValue(gridViewPrivivikBolge.FocusedRowHandle, gridViewPrivivikBolge.Columns[cariBolgeAdi], Tools.getstring(frm.GetValue(3)));
                }
                frm.Dispose();
                Enabled = true;

                gridViewPrivivikBolge.BestFitColumns();
                // Reopens the cell editor on the focused cell once the dialog has closed and the
                // values are written.
                gridViewPrivivikBolge.ShowEditor();

            }
            catch (Exception ex)
            {
                // The form is re-enabled first, because the error can come while it is disabled
                // around the dialog.
                Enabled = true;
                SharedForms.Loading.Close();
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Parses clipboard text laid out as pairs of lines: names on one line, quantities on the
        /// next. Example: "A\tB" then "5\t7" gives entry A (SatirNo 0, IndexNo 0, Miktar 5) and
        /// entry B (SatirNo 1, IndexNo 0, Miktar 7).
        /// </summary>
        private void btnYapistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                MemoEdit mm = new MemoEdit()
                {
                    Text = Clipboard.GetText()
                };
                List<string> Satirlar = new List<string>(mm.Lines);

                // Drops lines that are empty once tabs are removed, so blank lines do not break
                // the name/quantity pairing. The index is stepped back after each removal so the
                // next line is not skipped.
                for (int i = 0; i < Satirlar.Count; i++)
                {
                    string tempsatir = Satirlar[i].Replace("\t", string.Empty);
                    if (string.IsNullOrEmpty(tempsatir))
                    {
                        Satirlar.RemoveAt(i);
                        i--;
                    }
                }

                List<ClipboardBolge> ClipbBolgeler = new List<ClipboardBolge>();

                int satirNo = 0;
                foreach (string item in Satirlar)
                {
                    if (string.IsNullOrEmpty(item))
                    {
                        continue;
                    }

                    string[] Alanlar = item.Split('\t');
                    // An even line counter marks a name line and an odd one marks the quantity
                    // line for the name line just before it.
                    if (satirNo % 2 == 0)
                    {
                        for (int i = 0; i < Alanlar.Length; i++)
                        {
                            string bolgeAdi = Alanlar[i].Trim();
                            ClipboardBolge temp = new ClipboardBolge();
                            temp.BolgeAdi = bolgeAdi;
                            // Here SatirNo holds the column position and IndexNo holds the line
                            // counter; the quantity step looks up entries by these two values.
                            temp.SatirNo = i;
                            temp.IndexNo = satirNo;
                            if (!string.IsNullOrEmpty(bolgeAdi))
                            {
                                // The match is case-insensitive and trims the stored name, and a
                                // row whose CariKodu is the empty string does not count as a
                                // match. Such a name is treated as unmatched and added again as
                                // another row.
                                PrivivikBolge _bolge = _dataPrivivikBolge.Find(x => x.BolgeAdi.Trim().ToLower() == bolgeAdi.ToLower() && x.CariKodu != string.Empty);
                                if (_bolge == null)
                                {
                                    temp.CariBulundu = false;
                                    temp.CariKod = string.Empty;
                                }
                                else
                                {
                                    temp.CariBulundu = true;
                                    temp.CariKod = _bolge.CariKodu;
                                }
                            }
                            ClipbBolgeler.Add(temp);
                        }
                    }
                    else if (satirNo % 2 == 1)
                    {
                        for (int i = 0; i < Alanlar.Length; i++)
                        {
                            decimal miktar = Tools.getdeci(Alanlar[i].Trim());
                            // A quantity whose column has no name entry on the line above is
                            // skipped.
                            ClipboardBolge temp = ClipbBolgeler.Find(x => x.IndexNo == satirNo - 1 && x.SatirNo == i);
                            if (temp == null)
                            {
                                continue;
                            }
                            temp.Miktar = miktar;
                        }
                    }

                    satirNo++;
                }

                // Empty-name entries are still unmatched (CariBulundu keeps its default false).
                // They are removed here so they neither add blank mapping rows nor block the
                // paste.
                ClipbBolgeler.RemoveAll(x => Tools.getstring(x.BolgeAdi) == string.Empty);

                if (ClipbBolgeler.Any(x => x.CariBulundu == false))
                {
                    foreach (ClipboardBolge item in ClipbBolgeler.Where(x => x.CariBulundu == false))
                    {
                        // Only the name is filled in; the user must pick the account in the
                        // mapping tab before pasting again.
                        _dataPrivivikBolge.Add(new PrivivikBolge()
                        {
                            BolgeAdi = item.BolgeAdi
                        });
                    }

                    RefreshGrid();
                    _tl.MesajGoster(Text, "Eşleştirilmeyen Yeni Privivik Bölgeleri Bulunmaktadır!" + Environment.NewLine + "Yeni Bölgeleri Eşleştirip Tekrar İşleminizi Yapınız!",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    xtraTabControl1.SelectedTabPage = pagePrivivikBolge;
                    return;
                }

                // Centres the floating detail panel over this form before showing it.
                dckDetay.FloatLocation = _tl.EkraniOrtala(Size, Location, dckDetay.FloatSize.Width, dckDetay.FloatSize.Height);
                dckDetay.Visibility = DockVisibility.Visible;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When no settings file exists, the list stays empty and the spreadsheet header is not
        /// built.
        /// </summary>
        private void frm_232_PrivivikSozlesmeSiparis_Load(object sender, EventArgs e)
        {
            if (File.Exists(settingsfilepath))
            {
                string values = File.ReadAllText(settingsfilepath);
                // Replaces the list object bound in the constructor, which is why RefreshGrid
                // follows.
                _dataPrivivikBolge = JsonConvert.DeserializeObject<List<PrivivikBolge>>(values);
                RefreshGrid();

                if (_dataPrivivikBolge.Any(x => x.CariKodu == string.Empty))
                {
                    _tl.MesajGoster(Text, "Eşleştirilmeyen Bölgeler Var !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                SpreedSheetSettings();
            }
        }

        /// <summary>
        /// Starts a new workbook whose default style is Calibri 9 with gridlines hidden. The column
        /// indexes count up from 0, so col0 is index 2, the third column. The four row labels are
        /// written down that column in rows 0 to 3.
        /// </summary>
        void SpreedSheetSettings()
        {
            spreadsheetControl1.CreateNewDocument();
            spreadsheetControl1.Document.Styles[BuiltInStyleId.Normal].Font.Name = "Calibri";
            spreadsheetControl1.Document.Styles[BuiltInStyleId.Normal].Font.Size = 9f;

            Worksheet sheet = spreadsheetControl1.Document.Worksheets[0];
            sheet.ActiveView.ShowGridlines = false;

            int colstok = 0;
            int colother = colstok + 1;
            int col0 = colother + 1;
            int col1 = col0 + 1;
            int col2 = col1 + 1;
            int col3 = col2 + 1;
            int col4 = col3 + 1;

            sheet.Rows[0][col0].SetValue("STOK KODU");
            sheet.Rows[1][col0].SetValue("STOK İSMİ");
            sheet.Rows[2][col0].SetValue("ALRERIO TESLİM TARİHİ");
            sheet.Rows[3][col0].SetValue("VADE");
        }

        /// <summary>
        /// Writes the whole current list, including unmatched rows, to the settings file.
        /// </summary>
        private void btnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                File.WriteAllText(settingsfilepath, Tools.tojson(_dataPrivivikBolge));
                _tl.MesajGoster(Text, "Ayarlar Kaydedildi!",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Deletes the focused mapping after a Yes/No confirmation, then saves at once so the file
        /// matches the grid.
        /// </summary>
        private void btnCariBolgeSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Leaves when no valid row is focused, for example when the grid is empty.
                if (!gridViewPrivivikBolge.IsValidRowHandle(gridViewPrivivikBolge.FocusedRowHandle))
                {
                    return;
                }

                if (XtraMessageBox.Show("Silmek İstediğinizden Emin Misiniz?", Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // Deleting through the view removes the item from the bound _dataPrivivikBolge list,
                // which is what gets saved next.
                gridViewPrivivikBolge.DeleteRow(gridViewPrivivikBolge.FocusedRowHandle);
                RefreshGrid();
                // Called directly with null arguments; the save handler does not use them.
                btnKaydet_ItemClick(null, null);


            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Searches stocks by the text typed into the stock code box and fills both the code box
        /// (column 0) and the name box (column 1) from the row picked in the F10 dialog.
        /// </summary>
        private void btnStokKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);

            // The form's Tag is passed to the search as an integer.
            DefaultReturn dfx = _mdlstok.StokKoduArama(Oturum.o, Tools.Tamsayi(Tag), btnStokKodu.Text, 0);
            if (!dfx.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, dfx.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }

            DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dfx.Sonuc);

            UserControl.F10 frm = new UserControl.F10(dt, Size, Location);
            SharedForms.Loading.Close();
            frm.ShowDialog();
            if (frm.selected)
            {
                btnStokKodu.Text = Tools.getstring(frm.GetValue(0));
                btnStokAdi.Text = Tools.getstring(frm.GetValue(1));
            }
            frm.Dispose();
        }

        /// <summary>
        /// Same flow as the stock code lookup, but the search uses the text in the stock name box.
        /// Both boxes are still filled from columns 0 and 1.
        /// </summary>
        private void btnStokAdi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SharedForms.Loading.Show(Oturum.o, this);

            DefaultReturn dfx = _mdlstok.StokIsmiArama(Oturum.o, Tools.Tamsayi(Tag), btnStokAdi.Text, 0);
            if (!dfx.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, dfx.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }

            DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dfx.Sonuc);

            UserControl.F10 frm = new UserControl.F10(dt, Size, Location);
            SharedForms.Loading.Close();
            frm.ShowDialog();
            if (frm.selected)
            {
                btnStokKodu.Text = Tools.getstring(frm.GetValue(0));
                btnStokAdi.Text = Tools.getstring(frm.GetValue(1));
            }
            frm.Dispose();
        }

        private void btnDevam_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer-created component container, if any, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

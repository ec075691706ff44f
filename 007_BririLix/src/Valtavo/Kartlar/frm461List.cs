/*
 * A ribbon form lists subcontractor personnel tracking rows for menu 461 in an editable DevExpress
 * grid, and saves, deletes, pastes and attaches files to them through the mdl461 model. Four
 * per-user parameters are re-read before most actions and decide which of list, add, edit and
 * delete are allowed and visible. GetAll fetches active rows into
 * _dataSourceTaseronPersonelTakipleri and rebinds the grid. Edits made in the grid go back row by
 * row through Upsert, while paste builds one new header from clipboard text. Locked rows cannot be
 * edited in the grid, and a saved layout for the menu switches off automatic column fitting.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars.Ribbon;
using BririLix.Sistem;
using ZallaNix.Valtavo.Kartlar;
using JalmeRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BririLix.Sistem.Kartlar;
using TeldaRia;
using static TeldaRia.enumarations;
using Reel.Core.Constants.Messages;
using Reel.Entities.Enums;
using Reel.Core.Utilities.Results;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Mask;

using ReelClassLibrary.Sistem.Ortak;

using System.Text;
using static ZallaNix.Valtavo.Kartlar.mdl461;

namespace BririLix.Valtavo.Kartlar
{
    /// <summary>
    /// Single list form; every action reads the grid's focused row or the bound list, so the grid
    /// and _dataSourceTaseronPersonelTakipleri must stay in step.
    /// </summary>
    public class frm461List : RibbonForm
    {
        private BririLix.Sistem.Tools _tl;
        private mdl461 _mdl;
        /// <summary>
        /// Menu number 461, passed to parameter reads, layout save, delete and lookup, and the
        /// attachment form.
        /// </summary>
        private int _menuNo;
        private Params _params;
        /// <summary>
        /// List the grid is bound to; GetAll replaces the reference, and btnSaveGridList reads the
        /// edited values back from it.
        /// </summary>
        private List<ValtavoTaseronPersonelTakipViewModel> _dataSourceTaseronPersonelTakipleri;
        /// <summary>
        /// Rows parsed from the clipboard by btnPaste; it is rebuilt on each paste before being
        /// turned into upsert details.
        /// </summary>
        private List<ValtavoTaseronPersonelTakipViewModel> _copyListTaseronPersonelTakipleri;


        /// <summary>
        /// Permission flags start false and are set only by SetParameters, so an action stays
        /// denied until a parameter read succeeds.
        /// </summary>
        private bool _authorizedforAdd = false;
        private bool _authorizedforEdit = false;
        private bool _authorizedforDelete = false;
        private bool _authorizedforList = false;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupIslemler;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraEditors.PanelControl panelControlHeader;
        private DevExpress.XtraEditors.LabelControl labelControlHeader;
        private DevExpress.XtraGrid.GridControl gridControlTaseronPersonelTakipleri;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTaseronPersonelTakipleri;
        private DevExpress.XtraBars.BarButtonItem btnList;
        private DevExpress.XtraBars.BarButtonItem btnDel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnXlsx;
        private DevExpress.XtraBars.BarButtonItem btnXls;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Görünüm;
        private DevExpress.XtraBars.BarButtonItem btnSaveView;
        private DevExpress.XtraBars.BarButtonItem btnDelView;
        private DevExpress.XtraBars.BarButtonItem btnTasarla;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnQRCode;
        private DevExpress.XtraBars.BarButtonItem btnPaste;
        private DevExpress.XtraBars.BarButtonItem btnSaveGridList;
        private DevExpress.XtraBars.BarButtonItem btnAttachment;

        /// <summary>
        /// Set on load when a saved layout exists for this menu; while true,
        /// RefreshGridViewTaseronBosaltmalari skips BestFitColumns so the saved widths are kept.
        /// </summary>
        private bool _isAppearanceExist = false;
        private System.ComponentModel.IContainer components = null;

        public frm461List()
        {
            _menuNo = 461; //taşeron personel takip 461
            InitializeComponent();

            _tl = new BririLix.Sistem.Tools();
            _mdl = new mdl461(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _params = new Params();

            // Binding an empty typed list lets PopulateColumns build one column per view-model
            // property before any data is loaded.
            _dataSourceTaseronPersonelTakipleri = new List<ValtavoTaseronPersonelTakipViewModel>();
            _copyListTaseronPersonelTakipleri = new List<ValtavoTaseronPersonelTakipViewModel>();
            gridControlTaseronPersonelTakipleri.DataSource = _dataSourceTaseronPersonelTakipleri;
            gridViewTaseronPersonelTakipleri.PopulateColumns();


            // Subcontractor and WorkDate belong to the header and are read-only here; every other
            // column is editable, and row-level locking is applied later in ShowingEditor.
            for (int i = 0; i < gridViewTaseronPersonelTakipleri.Columns.Count; i++)
            {
                var col = gridViewTaseronPersonelTakipleri.Columns[i];
                if (col.FieldName == "Subcontractor")
                {
                    col.OptionsColumn.AllowEdit = false;
                }
                else if (col.FieldName == "WorkDate")
                {
                    col.OptionsColumn.AllowEdit = false;
                }
                else if (col.FieldName == "IsLocked")
                {
                    // IsLocked seçilebilir kalsın (ShowingEditor lock bazlı engelleyecek)
                }
                else
                {
                    col.OptionsColumn.AllowEdit = true; // diğerleri
                }
            }


            // Permissions must be read before the edit-button column is added, because that column
            // is created only when edit is allowed at construction time.
            SetParameters();

            if (_authorizedforEdit)
            {
                // Button-only editor (text box hidden) that opens the add/edit dialog for the
                // focused row.
                RepositoryItemButtonEdit btnedit = new RepositoryItemButtonEdit();
                btnedit.ButtonClick += Btnedit_ButtonClick;
                btnedit.TextEditStyle = TextEditStyles.HideTextEditor;
                btnedit.Buttons[0].Kind = ButtonPredefines.Glyph;
                btnedit.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");

                var gc = gridViewTaseronPersonelTakipleri.Columns.AddVisible("btnedit", "Düzenle");
                gc.ColumnEdit = btnedit;
                gc.Width = 15;
                // VisibleIndex 0 puts the edit button in the leftmost position.
                gc.VisibleIndex = 0;
            }


            // One time editor is shared by both time columns so they show and take input as hours
            // and minutes only.
            var repo = new RepositoryItemTimeEdit();
            repo.Mask.MaskType = MaskType.DateTime;
            repo.Mask.EditMask = "HH:mm";
            repo.Mask.UseMaskAsDisplayFormat = true;

            gridViewTaseronPersonelTakipleri.Columns["CheckInTime"].ColumnEdit = repo;
            gridViewTaseronPersonelTakipleri.Columns["CheckOutTime"].ColumnEdit = repo;





        }

        /// <summary>
        /// Opens the focused row in frm461Add, re-checking edit permission at click time since
        /// parameters may have changed since the form opened.
        /// </summary>
        private void Btnedit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Negative handles are the auto-filter row or no selection, which have no model
                // behind them.
                if (gridViewTaseronPersonelTakipleri.FocusedRowHandle < 0)
                    return;

                ValtavoTaseronPersonelTakipViewModel model = (ValtavoTaseronPersonelTakipViewModel)gridViewTaseronPersonelTakipleri.GetFocusedRow();

                if (model != null)
                {
                    SetParameters();


                    if (!_authorizedforEdit)
                    {
                        _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforEdit);
                        return;
                    }

                    // ShowForm may reload the list and reset focus, so the handle is saved and
                    // restored afterwards; after a reload it points to the same position, not
                    // necessarily the same record.
                    int focus = gridViewTaseronPersonelTakipleri.FocusedRowHandle;
                    ShowForm(model.Id, model.DetailId);
                    gridViewTaseronPersonelTakipleri.FocusedRowHandle = focus;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Reads four boolean parameters for this menu and the current user: 9600 sets delete, 9601
        /// list, 9602 edit and 9603 add. Buttons are only ever made visible here, never hidden
        /// again. Any exception is swallowed, leaving the flags as they were, which on a first
        /// failed call means all false.
        /// </summary>
        public void SetParameters()
        {
            try
            {
                var p9600 = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0,
                ParametreNo.Parametre9600);

                var p9601 = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0,
                ParametreNo.Parameter9601);

                var p9602 = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0,
                ParametreNo.Parameter9602);

                var p9603 = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0,
                ParametreNo.Parameter9603);

                _authorizedforDelete = TeldaRia.Tools.getbool(p9600.sonuc);
                _authorizedforList = TeldaRia.Tools.getbool(p9601.sonuc);
                _authorizedforEdit = TeldaRia.Tools.getbool(p9602.sonuc);
                _authorizedforAdd = TeldaRia.Tools.getbool(p9603.sonuc);

                // The designer starts these three buttons hidden, so a button appears only after
                // its permission reads true.
                if (_authorizedforList) { btnList.Visibility = DevExpress.XtraBars.BarItemVisibility.Always; }
                if (_authorizedforAdd) { btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always; }
                if (_authorizedforDelete) { btnDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always; }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens an empty add form after checking the add flag as it was last read.
        /// </summary>
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!_authorizedforAdd)
            {
                _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforAdd);
                return;
            }

            // Ids 0 and 0 tell frm461Add to create a new record rather than load one.
            ShowForm(0, 0);
        }

        /// <summary>
        /// Shows frm461Add modally and reloads the list only when the dialog ends with OK, so a
        /// cancelled dialog leaves the grid untouched.
        /// </summary>
        private void ShowForm(int id, int detailId)
        {
            frm461Add frm = new frm461Add(id, detailId);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();

            if (frm.DialogResult == DialogResult.OK)
            {
                GetAll();
            }
        }

        private void btnXlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Export and layout buttons run without any permission check.
            _tl.ExportToXLSX(this, gridViewTaseronPersonelTakipleri);
        }

        private void btnXls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.ExportToXLS(this, gridViewTaseronPersonelTakipleri);
        }

        private void btnSaveView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves the grid layout under the menu number; frm461List_Load checks this same key to
            // decide on best-fit.
            _tl.SaveLayoutToXml(this, gridViewTaseronPersonelTakipleri, _menuNo, true);
        }

        private void btnDelView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.DeleteViewOptions(this, gridViewTaseronPersonelTakipleri, _menuNo, true);
        }

        /// <summary>
        /// Fetches active records with a loading overlay, closed on both the success and the
        /// failure path. On failure the old list stays bound.
        /// </summary>
        public void GetAll()
        {
            SharedForms.Loading.Show(Utilities.Oturum.o, this);

            var result = _mdl.GetAll(GetAllStatus.Active);

            if (!result.Success)
            {
                SharedForms.Loading.Close();
                _tl.ShowWarningMessage(this, this.Text, result.Message);
            }
            else
            {
                // The list reference is replaced, so the grid must be rebound in the next call to
                // see the new rows.
                _dataSourceTaseronPersonelTakipleri = result.Data;

                RefreshGridViewTaseronBosaltmalari();
                SharedForms.Loading.Close();
            }
        }

        /// <summary>
        /// Re-reads permissions so the list flag is current before loading.
        /// </summary>
        private void btnList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SetParameters();
                if (!_authorizedforList)
                {
                    _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforList);
                    return;
                }
                GetAll();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void RefreshGridViewTaseronBosaltmalari()
        {
            // Setting DataSource to null first makes the grid rebind even though the list
            // reference may be the same object.
            gridControlTaseronPersonelTakipleri.DataSource = null;
            gridControlTaseronPersonelTakipleri.DataSource = _dataSourceTaseronPersonelTakipleri;

            if (!_isAppearanceExist)
            {
                gridViewTaseronPersonelTakipleri.BestFitColumns();
            }
        }

        /// <summary>
        /// Deletes the focused record after a permission check and a Yes/No prompt whose default
        /// button is No.
        /// </summary>
        private void btnDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewTaseronPersonelTakipleri.FocusedRowHandle < 0)
                    return;
                SetParameters();
                if (!_authorizedforDelete)
                {
                    _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforDeleted);
                    return;
                }

                DialogResult upd = DevExpress.XtraEditors.XtraMessageBox.Show(
                InformationMessage.AreYouSureForDelete, this.Text, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (upd == DialogResult.No)
                {
                    return;
                }

                // Commits any open cell editor before the focused row is read, so the row object
                // holds the latest values.
                gridViewTaseronPersonelTakipleri.PostEditor();
                ValtavoTaseronPersonelTakipViewModel model = (ValtavoTaseronPersonelTakipViewModel)gridViewTaseronPersonelTakipleri.GetFocusedRow();
                if (model != null)
                {
                    // The header Id and the DetailId both go to the model, so the delete targets
                    // one detail line within a header.
                    var result = _mdl.Delete(model.Id, model.DetailId);

                    if (!result.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, result.Message);
                        return;
                    }

                    // Removes only the focused grid row instead of calling GetAll, so the rest of
                    // the grid and its unsaved edits are kept.
                    gridViewTaseronPersonelTakipleri.DeleteRow(gridViewTaseronPersonelTakipleri.FocusedRowHandle);
                    _tl.ShowInformationMessage(this, this.Text, InformationMessage.DeleteCompleted);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Runs before any data is loaded and only records whether a saved layout exists.
        /// </summary>
        private void frm461List_Load(object sender, EventArgs e)
        {
            try
            {
                _isAppearanceExist = _tl.IsLayoutXmlExist(gridViewTaseronPersonelTakipleri, _menuNo);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Parses tab-separated clipboard text, one line per detail, into a single new header and
        /// upserts it. Each line must have exactly 8 fields: personnel, check-in, check-out, work
        /// type, company, category, work unit and description. If any line fails the column check,
        /// nothing is saved.
        /// </summary>
        private void btnPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetParameters();
            if (!_authorizedforAdd)
            {
                _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforAdd);
                return;
            }

            var errSb = new StringBuilder();
            // This header text is the baseline length checked later to tell whether any row error
            // was added.
            errSb.Append("Veri Kontrol Hataları!");
            errSb.AppendLine();
            try
            {

                var text = Clipboard.GetText(); // Panodan metin al

                if (string.IsNullOrWhiteSpace(text))
                {
                    _tl.ShowWarningMessage(this, "Uyarı", "Kopyalanan veri bulunamadı.");
                    return;
                }


                // Empty lines are dropped, so the row numbers in error messages count only
                // non-empty lines.
                var rows = text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);


                _copyListTaseronPersonelTakipleri = new List<ValtavoTaseronPersonelTakipViewModel>();

                for (int i = 0; i < rows.Length; i++)
                {
                    var line = rows[i].Split('\t');
                    // Example: a line with 7 tabs splits into 8 fields and is accepted; a line
                    // with 6 tabs gives 7 fields and adds the message for that row.
                    if (line.Length != 8)
                    {
                        errSb.AppendLine($"{i + 1}. satırda kolon sayısı hatalı. " +
                            $"{8} kolon bekleniyor. " +
                            $"Gelen kolon sayısı: {line.Length}");
                        continue;
                    }

                    var personal = line[0].Trim();

                    DateTime? checkInTime = null;
                    // TryParse uses the current culture; a blank or unparseable time becomes null
                    // instead of an error.
                    if (!string.IsNullOrWhiteSpace(line[1]) && DateTime.TryParse(line[1].Trim(), out var ci))
                        checkInTime = ci;

                    DateTime? checkOutTime = null;
                    if (!string.IsNullOrWhiteSpace(line[2]) && DateTime.TryParse(line[2].Trim(), out var co))
                        checkOutTime = co;

                    _copyListTaseronPersonelTakipleri.Add(new ValtavoTaseronPersonelTakipViewModel
                    {
                        Personal = personal,
                        CheckInTime = checkInTime,
                        CheckOutTime = checkOutTime,
                        WorkType = line[3].Trim(),
                        Company = line[4].Trim(),
                        Category = line[5].Trim(),
                        WorkUnit = line[6].Trim(),
                        Description = line[7].Trim(),
                    });
                }

                // With no errors the builder still holds exactly the header plus one newline, so
                // its length equals the compared string and the check is false. A single bad row
                // makes it longer, and the paste stops.
                if (errSb.Length > "Veri Kontrol Hataları!\r\n".Length)
                {
                    _tl.ShowWarningMessage(this, "Satır Kontrol", errSb.ToString());
                    return;
                }

                // Pasted rows go under a new header with empty subcontractor and invoice number,
                // and the fixed date 1799-01-01 as work date.
                var header = new UpsertValtavoTaseronPersonelTakipViewModel
                {
                    Subcontractor = string.Empty,
                    WorkDate = new DateTime(1799, 1, 1),
                    InvoiceNumber = string.Empty,
                };

                var details = new List<UpsertValtavoTaseronPersonelTakipDetayViewModel>();

                foreach (var c in _copyListTaseronPersonelTakipleri)
                {
                    details.Add(new UpsertValtavoTaseronPersonelTakipDetayViewModel
                    {
                        Personal = c.Personal?.Trim(),
                        CheckInTime = c.CheckInTime ?? new DateTime(1799, 1, 1),
                        CheckOutTime = c.CheckOutTime ?? new DateTime(1799, 1, 1),
                        WorkType = c.WorkType?.Trim(),
                        Company = c.Company?.Trim(),
                        Category = c.Category?.Trim(),
                        WorkUnit = c.WorkUnit?.Trim(),
                        Description = c.Description?.Trim(),
                        
                    });
                }

                // Details are appended to the header's own Details collection.
                header.Details.AddRange(details);

                IResult result = _mdl.Upsert(header);

                SharedForms.Loading.Close();

                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, result.Message);
                    return;
                }


                // header.Id is passed to the message after Upsert returns; the form does not set
                // it.
                _tl.ShowAddMessage(this, this.Text, header.Id);
                GetAll();

            }
            catch (Exception ex)
            {
                // The form is disabled while the error box is shown and then enabled again.
                SharedForms.Loading.Close();

                Enabled = false;
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
                Enabled = true;
            }
        }

        /// <summary>
        /// Saves every row of the bound list that is not locked, sending one Upsert per row. Each
        /// upsert carries that row's header fields and a single detail keyed by DetailId.
        /// Processing stops at the first failure, and rows saved before it stay saved.
        /// </summary>
        private void btnSaveGridList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SetParameters();
                if (!_authorizedforEdit)
                {
                    _tl.ShowWarningMessage(this, this.Text, InformationMessage.YouAreNotAuthorizedforEdit);
                    return;
                }

                // Commits the open editor so the value typed into the current cell is in the list
                // before it is read.
                gridViewTaseronPersonelTakipleri.PostEditor();

                // Despite the variable name, this keeps the rows whose IsLocked is false, which
                // are the ones still allowed to be saved.
                var lockedRecord = _dataSourceTaseronPersonelTakipleri.Where(x => x.IsLocked == false).ToList();

                // Nothing is sent when every row is locked or the list is empty.
                if (lockedRecord.Count < 1)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Kaydedilecek bir satır yok.");
                    return;
                }

                foreach (var grid in lockedRecord)
                {
                    var details = new List<UpsertValtavoTaseronPersonelTakipDetayViewModel>
                    {
                        new UpsertValtavoTaseronPersonelTakipDetayViewModel
                        {
                            Id = grid.DetailId,
                            Personal = grid.Personal?.Trim(),
                            CheckInTime = grid.CheckInTime.Value,
                            CheckOutTime = grid.CheckOutTime.Value,
                            WorkType = grid.WorkType?.Trim(),
                            Company = grid.Company?.Trim(),
                            Category = grid.Category?.Trim(),
                            WorkUnit = grid.WorkUnit?.Trim(),
                            Description = grid.Description?.Trim(),
                        }
                    };

                    var header = new UpsertValtavoTaseronPersonelTakipViewModel
                    {
                        Id = grid.Id,
                        Subcontractor = grid.Subcontractor,
                        WorkDate = grid.WorkDate,
                        InvoiceNumber = grid.InvoiceNumber,
                        Details = details
                    };


                    var result = _mdl.Upsert(header);

                    if (!result.Success)
                    {
                        _tl.ShowWarningMessage(this, this.Text, result.Message);
                        return;
                    }
                }

                // A reload after all rows succeed replaces the list with the server's current
                // state.
                SharedForms.Loading.Close();

                _tl.ShowAddMessage(this, this.Text, 0);
                GetAll();

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();

                Enabled = false;
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
                Enabled = true;
            }
        }

        /// <summary>
        /// Builds a Guid from an int by copying its four bytes into the start of a zeroed 16-byte
        /// array. On a little-endian machine, 1 gives bytes 01 00 00 00 followed by twelve zeros,
        /// which the Guid constructor reads as 00000001-0000-0000-0000-000000000000. Different ints
        /// give different Guids.
        /// </summary>
        public static Guid ToGuid(int value)
        {
            byte[] bytes = new byte[16];
            BitConverter.GetBytes(value).CopyTo(bytes, 0);
            return new Guid(bytes);
        }

        /// <summary>
        /// Opens the attachment dialog for the focused record, keyed by table name and a Guid made
        /// from the header Id.
        /// </summary>
        private void btnAttachment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridViewTaseronPersonelTakipleri.FocusedRowHandle < -1)
            {
                _tl.ShowWarningMessage(this, this.Text, "Satır Seçiniz!");
                return;
            }

            // The cast result is used without a null check, so this path expects a data row to be
            // focused.
            var focusedRow = (ValtavoTaseronPersonelTakipViewModel)gridViewTaseronPersonelTakipleri.GetFocusedRow();

            int id = focusedRow.Id;

            List<DosyaEkTipleri> tableNames = new List<DosyaEkTipleri>();
            tableNames.Add(new DosyaEkTipleri
            {
                TableName = "ValtavoTaseronPersonelTakip",
                TableKayitGuid = ToGuid(id)
            });

            bool hasServerAttachments = false;

            // Menu 461 and the single table/key entry identify the records whose files the dialog
            // shows.
            var frm = new BririLix.Sistem.Kartlar.frmAttachments(hasServerAttachments, 461, tableNames, null, true, true, true);
            frm.SaveCompleted += Frm_SaveCompleted;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }

        private void Frm_SaveCompleted(object sender, EventArgs e)
        {

        }

        private void btnTasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Cancels any cell editor on a row whose IsLocked is true, including the IsLocked cell
        /// itself, so a locked row cannot be unlocked from this grid. Column-level AllowEdit from
        /// the constructor still applies to unlocked rows.
        /// </summary>
        private void gridViewTaseronPersonelTakipleri_ShowingEditor(object sender, CancelEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;

            // Focused row datasını çek
            var row = view.GetRow(view.FocusedRowHandle) as ValtavoTaseronPersonelTakipViewModel;
            // The auto-filter row and empty handles return no model, so editing there stays
            // allowed.
            if (row == null) return;

            // IsLocked = true ise editlemeyi kapat
            if (row.IsLocked)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon, header label and grid. List, Add and Delete start with Visibility
        /// Never, so only SetParameters can show them; the grid's auto-filter row, footer and
        /// ShowingEditor hook are wired here, and Load runs frm461List_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm461List));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnList = new DevExpress.XtraBars.BarButtonItem();
            this.btnDel = new DevExpress.XtraBars.BarButtonItem();
            this.btnXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnXls = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveView = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelView = new DevExpress.XtraBars.BarButtonItem();
            this.btnTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnQRCode = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaste = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveGridList = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachment = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupIslemler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Görünüm = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControlHeader = new DevExpress.XtraEditors.PanelControl();
            this.labelControlHeader = new DevExpress.XtraEditors.LabelControl();
            this.gridControlTaseronPersonelTakipleri = new DevExpress.XtraGrid.GridControl();
            this.gridViewTaseronPersonelTakipleri = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).BeginInit();
            this.panelControlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTaseronPersonelTakipleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTaseronPersonelTakipleri)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnAdd,
            this.btnList,
            this.btnDel,
            this.btnXlsx,
            this.btnXls,
            this.btnSaveView,
            this.btnDelView,
            this.btnTasarla,
            this.barButtonItem1,
            this.btnQRCode,
            this.btnPaste,
            this.btnSaveGridList,
            this.btnAttachment});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 15;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(989, 132);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Yeni Kayıt Ekle";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnList
            // 
            this.btnList.Caption = "Listele";
            this.btnList.Id = 2;
            this.btnList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnList.ImageOptions.SvgImage")));
            this.btnList.Name = "btnList";
            this.btnList.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnList_ItemClick);
            // 
            // btnDel
            // 
            this.btnDel.Caption = "Sil";
            this.btnDel.Id = 3;
            this.btnDel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDel.ImageOptions.SvgImage")));
            this.btnDel.Name = "btnDel";
            this.btnDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDel_ItemClick);
            // 
            // btnXlsx
            // 
            this.btnXlsx.Caption = "Excele Aktar(.xlsx)";
            this.btnXlsx.Id = 4;
            this.btnXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXlsx.ImageOptions.SvgImage")));
            this.btnXlsx.Name = "btnXlsx";
            this.btnXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXlsx_ItemClick);
            // 
            // btnXls
            // 
            this.btnXls.Caption = "Excele Aktar(.xls)";
            this.btnXls.Id = 5;
            this.btnXls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXls.ImageOptions.SvgImage")));
            this.btnXls.Name = "btnXls";
            this.btnXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXls_ItemClick);
            // 
            // btnSaveView
            // 
            this.btnSaveView.Caption = "Görünüm Kaydet";
            this.btnSaveView.Id = 6;
            this.btnSaveView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveView.ImageOptions.SvgImage")));
            this.btnSaveView.Name = "btnSaveView";
            this.btnSaveView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveView_ItemClick);
            // 
            // btnDelView
            // 
            this.btnDelView.Caption = "Görünüm Sil";
            this.btnDelView.Id = 7;
            this.btnDelView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelView.ImageOptions.SvgImage")));
            this.btnDelView.Name = "btnDelView";
            this.btnDelView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelView_ItemClick);
            // 
            // btnTasarla
            // 
            this.btnTasarla.Caption = "Tasarla";
            this.btnTasarla.Id = 8;
            this.btnTasarla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTasarla.ImageOptions.SvgImage")));
            this.btnTasarla.Name = "btnTasarla";
            this.btnTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTasarla_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 9;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnQRCode
            // 
            this.btnQRCode.Id = 11;
            this.btnQRCode.Name = "btnQRCode";
            // 
            // btnPaste
            // 
            this.btnPaste.Caption = "Yapıştır";
            this.btnPaste.Id = 12;
            this.btnPaste.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPaste.ImageOptions.SvgImage")));
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaste_ItemClick);
            // 
            // btnSaveGridList
            // 
            this.btnSaveGridList.Caption = "Kaydet";
            this.btnSaveGridList.Id = 13;
            this.btnSaveGridList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveGridList.ImageOptions.SvgImage")));
            this.btnSaveGridList.Name = "btnSaveGridList";
            this.btnSaveGridList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveGridList_ItemClick);
            // 
            // btnAttachment
            // 
            this.btnAttachment.Caption = "Dosya Eki";
            this.btnAttachment.Id = 14;
            this.btnAttachment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAttachment.ImageOptions.SvgImage")));
            this.btnAttachment.Name = "btnAttachment";
            this.btnAttachment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachment_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupIslemler,
            this.ribbonPageGroup1,
            this.Görünüm,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroupIslemler
            // 
            this.ribbonPageGroupIslemler.ItemLinks.Add(this.btnList);
            this.ribbonPageGroupIslemler.ItemLinks.Add(this.btnSaveGridList);
            this.ribbonPageGroupIslemler.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroupIslemler.ItemLinks.Add(this.btnDel);
            this.ribbonPageGroupIslemler.Name = "ribbonPageGroupIslemler";
            this.ribbonPageGroupIslemler.Text = "İşlemler";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAttachment);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPaste);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnXlsx);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnXls);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Aktarım";
            // 
            // Görünüm
            // 
            this.Görünüm.ItemLinks.Add(this.btnSaveView);
            this.Görünüm.ItemLinks.Add(this.btnDelView);
            this.Görünüm.Name = "Görünüm";
            this.Görünüm.Text = "Görünüm";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTasarla);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Tasarım";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 563);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(989, 24);
            // 
            // panelControlHeader
            // 
            this.panelControlHeader.Controls.Add(this.labelControlHeader);
            this.panelControlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlHeader.Location = new System.Drawing.Point(0, 132);
            this.panelControlHeader.Name = "panelControlHeader";
            this.panelControlHeader.Size = new System.Drawing.Size(989, 60);
            this.panelControlHeader.TabIndex = 4;
            // 
            // labelControlHeader
            // 
            this.labelControlHeader.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControlHeader.Appearance.ForeColor = System.Drawing.Color.Teal;
            this.labelControlHeader.Appearance.Options.UseFont = true;
            this.labelControlHeader.Appearance.Options.UseForeColor = true;
            this.labelControlHeader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControlHeader.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlHeader.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlHeader.ImageOptions.SvgImage")));
            this.labelControlHeader.Location = new System.Drawing.Point(2, 15);
            this.labelControlHeader.Name = "labelControlHeader";
            this.labelControlHeader.Padding = new System.Windows.Forms.Padding(20, 0, 0, 7);
            this.labelControlHeader.Size = new System.Drawing.Size(251, 43);
            this.labelControlHeader.TabIndex = 0;
            this.labelControlHeader.Text = "Taşeron Personel Takip Listesi";
            // 
            // gridControlTaseronPersonelTakipleri
            // 
            this.gridControlTaseronPersonelTakipleri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTaseronPersonelTakipleri.Location = new System.Drawing.Point(0, 192);
            this.gridControlTaseronPersonelTakipleri.MainView = this.gridViewTaseronPersonelTakipleri;
            this.gridControlTaseronPersonelTakipleri.MenuManager = this.ribbon;
            this.gridControlTaseronPersonelTakipleri.Name = "gridControlTaseronPersonelTakipleri";
            this.gridControlTaseronPersonelTakipleri.Size = new System.Drawing.Size(989, 371);
            this.gridControlTaseronPersonelTakipleri.TabIndex = 7;
            this.gridControlTaseronPersonelTakipleri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTaseronPersonelTakipleri});
            // 
            // gridViewTaseronPersonelTakipleri
            // 
            this.gridViewTaseronPersonelTakipleri.GridControl = this.gridControlTaseronPersonelTakipleri;
            this.gridViewTaseronPersonelTakipleri.Name = "gridViewTaseronPersonelTakipleri";
            this.gridViewTaseronPersonelTakipleri.OptionsView.ColumnAutoWidth = false;
            this.gridViewTaseronPersonelTakipleri.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTaseronPersonelTakipleri.OptionsView.ShowFooter = true;
            this.gridViewTaseronPersonelTakipleri.OptionsView.ShowGroupPanel = false;
            this.gridViewTaseronPersonelTakipleri.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewTaseronPersonelTakipleri_ShowingEditor);
            // 
            // frm461List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 587);
            this.Controls.Add(this.gridControlTaseronPersonelTakipleri);
            this.Controls.Add(this.panelControlHeader);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm461List";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm461List";
            this.Load += new System.EventHandler(this.frm461List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).EndInit();
            this.panelControlHeader.ResumeLayout(false);
            this.panelControlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTaseronPersonelTakipleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTaseronPersonelTakipleri)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}

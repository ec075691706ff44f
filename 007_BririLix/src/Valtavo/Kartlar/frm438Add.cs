/*
 * Edits one purchase or sales price of a stock item for a chosen project and saves it through
 * mdl438. The constructor sets captions from the price type passed in AlisSatisFiyatlari. On Load,
 * the project lookup is filled through mdl435 and filtered by a user parameter, and for an
 * existing Id the stored record is read back. Editor events keep the currency, rate and TL price
 * fields in step. Save validates the fields and maps them into an AlisSatisAddViewModel, whose
 * price fields mean different things for purchase and sales, then either closes with OK or reveals
 * a button that opens the next form.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraGrid.Views.Grid;
using Reel.Core.Utilities.Results;
using ZallaNix.Valtavo.Kartlar;
using SATISFIYATTIPLERI = ReelClassLibrary.ORTAK.ENUM.SATISFIYATTIPLERI;
using JalmeRia;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm438Add : DevExpress.XtraEditors.XtraForm
    {
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Zero means a new record; above zero, Load calls GetById to fill the editors.
        /// </summary>
        private int _id;
        mdl438 _mdl;
        mdl435 _mdlProjeKarti;
        List<mdl435.ProjectGridLookupViewModel> _dataProjects;
        /// <summary>
        /// The record passed to the constructor; its FiyatTipi drives nearly every branch, and its
        /// flags decide what happens after a successful save.
        /// </summary>
        mdl438.AlisSatisFiyatlari _selectedData;
        private Params _params = new Params();
        public frm438Add(ZallaNix.Valtavo.Kartlar.mdl438.AlisSatisFiyatlari data)
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _mdl = new mdl438(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlProjeKarti = new mdl435(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _id = data.Id;
            _selectedData = data;
            // In purchase mode the currency combo is disabled, because
            // gridLookUpProject_EditValueChanged copies the currency from the chosen project's
            // DovizNo.
            if (data.FiyatTipi == SATISFIYATTIPLERI.ALIS)
            {
                if (_id == 0)
                {
                    this.Text = "Yeni Alış Fiyatı Tanıtım Kartı";
                }
                else
                {
                    this.Text = "Düzenle Alış Fiyatı Tanıtım Kartı";
                }
                layoutControlItemDovizCinsi.Enabled = false;
                layoutControlItemStartDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemEndDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (data.FiyatTipi == SATISFIYATTIPLERI.SATIS)
            {
                if (_id == 0)
                {
                    this.Text = "Yeni Satış Fiyatı Tanıtım Kartı";
                }
                else
                {
                    this.Text = "Düzenle Satış Fiyatı Tanıtım Kartı";
                }
                // Sales mode keeps the combo editable and relabels the fields: clcFiyat holds the
                // price in the chosen currency and clcFiyat2 the TL price.
                layoutControlItemDovizCinsi.Text = "Satış Döviz Cinsi";
                layoutControlItemFiyat2.Text = "TL Satış Fiyatı";
                layoutControlItemFiyat.Text = "Satış Fiyatı";
                layoutControlItemStartDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemEndDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            try
            {
                // GetSelectedDataRow resolves the row from the lookup's DataSource, so it is null
                // when nothing is chosen or the EditValue matches no loaded project.
                var selectedProject = (mdl435.ProjectGridLookupViewModel)gridLookUpProject.GetSelectedDataRow();
                if (selectedProject == null)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Proje Seçiniz!");
                    gridLookUpProject.Focus();
                    return;
                }
                if (_selectedData.FiyatTipi == SATISFIYATTIPLERI.ALIS)
                {
                    if (Tools.getdeci(clcFiyat.Value) <= 0)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Alış Fiyatı Zorunlu!");
                        clcFiyat.Focus();
                        return;
                    }
                }
                if (_selectedData.FiyatTipi == SATISFIYATTIPLERI.SATIS)
                {
                    if (cmbDoviz.SelectedIndex < 0)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Satış Döviz Cinsi Seçiniz!");
                        cmbDoviz.Focus();
                        return;
                    }
                    if (Tools.getdeci(clcFiyat.Value) > 0 && cmbDoviz.SelectedIndex < 0)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Satış Döviz Cinsi Seçiniz!");
                        cmbDoviz.Focus();
                        return;
                    }
                    // SelectedIndex above zero means USD or EUR (items 1 and 2 in the designer
                    // list), which then require a foreign price.
                    if (cmbDoviz.SelectedIndex > 0 && Tools.getdeci(clcFiyat.Value) <= 0)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Satış Dövizi Seçtiğiniz İçin Satış Fiyatı Zorunlu!");
                        clcFiyat.Focus();
                        return;
                    }
                    if (Tools.getdeci(clcFiyat.Value) > 0 && cmbDoviz.SelectedIndex < 0)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Satış Fiyatı Girdiğiniz İçin Satış Dövizi Zorunlu!");
                        clcFiyat.Focus();
                        return;
                    }
                }
                // The save button stays disabled from here on; only a failed result or an
                // exception turns it back on, so a second click cannot post twice.
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                btnadd.Enabled = false;
                var _data = new mdl438.AlisSatisAddViewModel();
                _data.Id = _selectedData.Id;
                _data.FiyatTipi = _selectedData.FiyatTipi;
                _data.StokKodu = _selectedData.ErpStockId;
                _data.ProjeKodu = selectedProject.ErpProjectId;
                _data.Kur = Tools.getdeci(clcKur.Value);
                // Purchase mapping: Fiyat is the price in the project's currency, DovizNo is the
                // combo index, and AlternatifFiyat is the TL price from clcFiyat2.
                if (_selectedData.FiyatTipi == SATISFIYATTIPLERI.ALIS)
                {
                    _data.Fiyat = Tools.getdeci(clcFiyat.Value);
                    _data.DovizNo = (byte)cmbDoviz.SelectedIndex;
                    _data.AlternatifDovizNo = 0;
                    _data.AlternatifFiyat = Tools.getdeci(clcFiyat2.Value);
                }
                else if (_selectedData.FiyatTipi == SATISFIYATTIPLERI.SATIS)
                {
                    // Sales mapping swaps the roles. Fiyat is the TL price and the chosen currency
                    // becomes AlternatifDovizNo. Example: USD with clcFiyat 5 and clcFiyat2 150
                    // saves Fiyat 150, DovizNo 0, AlternatifDovizNo 1, AlternatifFiyat 5.
                    _data.Fiyat = Tools.getdeci(clcFiyat2.Value);
                    // When no TL price was entered (0), DovizNo is set to 255 instead of 0.
                    if (_data.Fiyat == 0)
                    {
                        _data.DovizNo = 255;
                    }
                    else
                    {
                        _data.DovizNo = 0;
                    }
                    _data.AlternatifDovizNo = (byte)cmbDoviz.SelectedIndex;
                    _data.AlternatifFiyat = Tools.getdeci(clcFiyat.Value);
                    // A TL sale has no separate foreign price. With TL at 100, Fiyat becomes 100
                    // with DovizNo 0 and Kur 1, replacing whatever the branch above set.
                    if (_data.AlternatifDovizNo == 0)
                    {
                        _data.DovizNo = 0;
                        _data.Fiyat = _data.AlternatifFiyat;
                        _data.Kur = 1;
                    }
                }
                // A TL purchase copies the entered price into AlternatifFiyat and forces Kur to 1,
                // so the TL field matches Fiyat even if clcFiyat2 was never filled.
                if (_selectedData.FiyatTipi == SATISFIYATTIPLERI.ALIS && _data.DovizNo == 0)
                {
                    _data.AlternatifFiyat = Tools.getdeci(clcFiyat.Value);
                    _data.Kur = 1;
                }
                _data.SelectedProject = selectedProject;

                // Start and end dates are always saved as null because their layout items are
                // hidden in both modes.
                _data.ListeNo = 1;
                _data.BaslangicTarihi = null;
                _data.BitisTarihi = null;
                _data.StockId = _selectedData.StockId;
                _data.ProjectId = selectedProject.Id;


                var result = _mdl.Add(_data);
                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, result.Message);
                    btnadd.Enabled = true;
                    return;
                }
                _tl.ShowAddMessage(this, this.Text, _data.Id);
                // This flag keeps the form open in a chain. Save and close are hidden, and one
                // link button appears: the sales-price form when VisibleSatisButton is set,
                // otherwise the order form when VisibleSiparisButton is set.
                if (_selectedData.UnvisibleSaveButton)
                {
                    btnadd.Visible = false;
                    btncancel.Visible = false;
                    if (_selectedData.VisibleSatisButton)
                    {
                        btnSatisFiyatlariGit.Visible = true;
                        btnSiparisSayfasinaGit.Visible = false;
                    }
                    else if (_selectedData.VisibleSiparisButton)
                    {
                        btnSatisFiyatlariGit.Visible = false;
                        btnSiparisSayfasinaGit.Visible = true;
                    }
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                btnadd.Enabled = true;
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }

        }

        /// <summary>
        /// LoadProjects must run first, because GetById sets gridLookUpProject.EditValue, and that
        /// value resolves to a row only once the DataSource is bound.
        /// </summary>
        private void frm438Add_Load(object sender, EventArgs e)
        {
            LoadProjects();
            if (_id > 0)
            {
                GetById();
            }
        }
        private void GetById()
        {
            // Fields are written after the project is set on purpose. Setting the project fires
            // the lookup and currency events, and in purchase mode a non-TL currency clears the
            // rate and price fields.
            var result = _mdl.GetById(_id);
            if (!result.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, result.Message);
                return;
            }
            var data = (ZallaNix.Valtavo.Kartlar.mdl438.ProjeFiyat)result.Data;
            // If this differs from the value LoadProjects set, EditValueChanged runs again and, in
            // purchase mode, reapplies the project's currency.
            gridLookUpProject.EditValue = data.ProjectId;
            gridLookUpProject.Enabled = false;
            if (_selectedData.FiyatTipi == SATISFIYATTIPLERI.ALIS)
            {
                clcFiyat.EditValue = data.Fiyat;
                // Setting Kur triggers clcKur_EditValueChanged, which recomputes clcFiyat2 for a
                // foreign purchase. The next line then restores the stored TL price.
                clcKur.EditValue = data.Kur;
                clcFiyat2.EditValue = data.AlternatifFiyat;
            }
            else if (_selectedData.FiyatTipi == SATISFIYATTIPLERI.SATIS)
            {
                clcFiyat2.EditValue = data.Fiyat;
                cmbDoviz.SelectedIndex = data.AlternatifDovizNo;
                clcFiyat.EditValue = data.AlternatifFiyat;
                // Set last: with any currency selected, clcKur_EditValueChanged recomputes
                // clcFiyat2 as Kur × AlternatifFiyat over the TL price set above.
                clcKur.EditValue = data.Kur;
            }

        }

        private void LoadProjects()
        {
            _dataProjects = new List<mdl435.ProjectGridLookupViewModel>();
            // On failure the method returns before binding, so the lookup keeps its previous
            // DataSource.
            var result = _mdlProjeKarti.ValtavoGetAllGridLookupViewModel(_selectedData.StockId);
            if (!result.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, result.Message);
                return;
            }
            int prgno = 434;
            var param = _params.ParametreOku(Utilities.Oturum.o, prgno, Utilities.Oturum.o.session.userid, 0, ParametreNo.Valtavo_ERP_stok_listesindeki_proje_kodlarini_goruntule);
            // A semicolon-separated list of project-code prefixes. When it is empty, _dataProjects
            // stays the empty list and the lookup offers no projects.
            string allowedCodesRaw = Tools.getstring(param.sonuc);

            if (!string.IsNullOrEmpty(allowedCodesRaw))
            {
                var allowedCodes = new HashSet<string>(
                    allowedCodesRaw.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                                   .Select(x => x.Trim()),
                    StringComparer.OrdinalIgnoreCase
                );

                // Keeps projects whose trimmed code starts with any listed prefix, ignoring case.
                // For example, "ab;cd" keeps "AB-01" and "cd7" but drops "XY-02".
                _dataProjects = result.Data
                    .Where(x => !string.IsNullOrWhiteSpace(x.ProjeKodu))
                    .Where(x =>
                    {
                        string pk = x.ProjeKodu.Trim();
                        return allowedCodes.Any(code => pk.StartsWith(code, StringComparison.OrdinalIgnoreCase));
                    })
                    .ToList();
            }

            gridLookUpProject.Properties.DataSource = _dataProjects;
            gridLookUpProject.Properties.ValueMember = "Id";
            gridLookUpProject.Properties.DisplayMember = "ProjeKodu";
            gridLookUpProject.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            // Assigning EditValue here raises EditValueChanged, which fills the project name and,
            // in purchase mode, the currency.
            if (_selectedData.ProjectId != null)
            {
                gridLookUpProject.EditValue = _selectedData.ProjectId;
            }
            else
            {
                gridLookUpProject.EditValue = null;
            }

        }

        private void gridLookUpProject_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridLookUpProject.EditValue != null)
                {
                    // EditValue is not null here, so selectedRow can be null only if the value has
                    // no matching row; the catch then reports the exception.
                    var selectedRow = (mdl435.ProjectGridLookupViewModel)gridLookUpProject.GetSelectedDataRow();
                    txtprojectName.Text = selectedRow.ProjeAdi;
                    if (_selectedData.FiyatTipi == SATISFIYATTIPLERI.ALIS)
                    {
                        cmbDoviz.SelectedIndex = selectedRow.DovizNo;
                        clcFiyat.Focus();
                    }
                    else if (_selectedData.FiyatTipi == SATISFIYATTIPLERI.SATIS)
                    {
                        cmbDoviz.Focus();
                    }
                }
                else
                {
                    txtprojectName.Text = string.Empty;
                    // Clearing the project also clears the currency. In purchase mode this raises
                    // cmbDoviz_SelectedIndexChanged, which empties the rate and price fields.
                    cmbDoviz.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }

        }

        private void gridLookUpProject_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                gridLookUpProject.EditValue = null;
            }
        }

        /// <summary>
        /// Only purchase mode reacts here. In sales mode the rate and TL fields stay editable
        /// whatever currency is chosen.
        /// </summary>
        private void cmbDoviz_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_selectedData.FiyatTipi == SATISFIYATTIPLERI.ALIS)
            {
                // Index 0 is TL, so no rate is needed. Kur is fixed at 1 and the TL price mirrors
                // clcFiyat through clcFiyat_EditValueChanged.
                if (cmbDoviz.SelectedIndex == 0)
                {
                    layoutControlItemKur.Enabled = false;
                    layoutControlItemFiyat2.Enabled = false;
                    clcKur.EditValue = 1;
                    clcFiyat.Focus();
                }
                else
                {
                    layoutControlItemKur.Enabled = true;
                    layoutControlItemFiyat2.Enabled = true;
                    // Any other index, including -1 after clearing, blanks all three numbers so no
                    // value in the old currency is carried over.
                    clcKur.EditValue = null;
                    clcFiyat.EditValue = null;
                    clcFiyat2.EditValue = null;
                }
            }
        }

        private void clcFiyat_EditValueChanged(object sender, EventArgs e)
        {
            if (_selectedData.FiyatTipi == SATISFIYATTIPLERI.ALIS)
            {
                if (cmbDoviz.SelectedIndex == 0)
                {
                    clcFiyat2.EditValue = clcFiyat.Value;
                }
            }
        }

        private void cmbDoviz_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                cmbDoviz.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Opens a fresh sales-price form (Id 0) for the same stock and project. Its flags make it
        /// offer the order-form link after it is saved, then this form closes.
        /// </summary>
        private void btnSatisFiyatlariGit_Click(object sender, EventArgs e)
        {
            var _selectedFiyatlar = new mdl438.AlisSatisFiyatlari()
            {
                FiyatTipi = SATISFIYATTIPLERI.SATIS,
                KimlikTuru = _selectedData.KimlikTuru,
                StockId = _selectedData.StockId,
                ProjectId = _selectedData.ProjectId,
                StockCode = _selectedData.StockCode,
                ErpStockId = _selectedData.ErpStockId,
                Id = 0,
                UnvisibleSaveButton = true,
                VisibleSatisButton = false,
                VisibleSiparisButton = true
            };
            var screen = new frm438Add(_selectedFiyatlar);
            screen.StartPosition = FormStartPosition.CenterScreen;
            screen.Show();
            this.Close();
        }

        private void btnSiparisSayfasinaGit_Click(object sender, EventArgs e)
        {
            var screen = new frm446Add(_selectedData.KimlikTuru, _selectedData.ProjectId, _selectedData.StockId);
            screen.StartPosition = FormStartPosition.CenterScreen;
            screen.Show();
            this.Close();
        }

        /// <summary>
        /// Recomputes the TL price only when the rate changes, not when the foreign price changes.
        /// For example, rate 30 with a price of 2 gives clcFiyat2 = 60.
        /// </summary>
        private void clcKur_EditValueChanged(object sender, EventArgs e)
        {
            if (clcKur.Value > 0)
            {
                // Purchase mode recomputes only for a foreign currency (index above 0); for TL,
                // clcFiyat_EditValueChanged already mirrors the price.
                if (_selectedData.FiyatTipi == SATISFIYATTIPLERI.ALIS)
                {
                    if (cmbDoviz.SelectedIndex > 0)
                    {
                        clcFiyat2.EditValue = Tools.getdeci(clcKur.Value) * Tools.getdeci(clcFiyat.Value);
                    }
                }
                else if (_selectedData.FiyatTipi == SATISFIYATTIPLERI.SATIS)
                {
                    // Sales mode recomputes for any selected currency, including TL at index 0.
                    if (cmbDoviz.SelectedIndex >= 0)
                    {
                        clcFiyat2.EditValue = Tools.getdeci(clcKur.Value) * Tools.getdeci(clcFiyat.Value);
                    }
                }

            }
        }
    }
}

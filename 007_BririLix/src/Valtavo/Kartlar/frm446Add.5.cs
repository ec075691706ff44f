/*
 * Handles the button and value-change events on one part of this form. Delete buttons on the
 * lookups and the combo box clear what is selected, and the payment-plan button adds a row
 * totalled from the purchase list. The upload buttons each open a file dialog and write the chosen
 * path into a matching label; the Sil buttons blank that label again. The cash (Pesin) checkboxes
 * switch their payment-plan lookups on or off, and choosing a warehouse fills in its name.
 */
using System;
using System.Windows.Forms;
using ReelClassLibrary;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using static ZallaNix.Valtavo.Kartlar.mdl446;
using BririLix.Sistem;
using TeldaRia;
using ZallaNix;
using ZallaNix.Valtavo.Kartlar;
using DevExpress.XtraTreeList.Columns;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446Add : DevExpress.XtraEditors.XtraForm
    {
        #region Ürün Kodu

        /// <summary>
        /// Only the editor's predefined Delete button acts here; any other button on the combo box,
        /// such as its drop-down, passes through with no effect.
        /// </summary>
        private void comboBoxKimlikTuru_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Setting SelectedIndex to -1 leaves the combo box with no item selected, so the
            // identity type reads as empty.
            if (e.Button.Kind==DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                comboBoxKimlikTuru.SelectedIndex = -1;

        }

        /// <summary>
        /// Clears the stock-code lookup when its Delete button is pressed. Other buttons on the
        /// editor are ignored by this check.
        /// </summary>
        private void gridLookUpStockCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                gridLookUpStockCode.EditValue = null;
        }

        #endregion Ürün Kodu

        #region Proje Adı

        /// <summary>
        /// Same pattern as the stock-code lookup. A null EditValue means no project is chosen.
        /// </summary>
        private void gridLookUpProject_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                gridLookUpProject.EditValue = null;
        }

        #endregion Proje Adı

        #region Ödeme Planı

        /// <summary>
        /// Appends one payment-plan row whose total is the VAT-inclusive sum of every purchase row
        /// at the moment of the click. Later changes to the purchase list do not update rows
        /// already added.
        /// </summary>
        private void btnOdemePlanıEkle_Click(object sender, EventArgs e)
        {
            // Sums KdvDahilTutar over all purchase rows; with an empty list Sum yields 0. For
            // example, rows of 100 and 250 give ToplamTutar 350.
            var sum = _dataSatinAlma.Sum(x => x.KdvDahilTutar);

            // New rows start with no payment type or kind chosen, dated now, with an empty description;
            // the user picks them in the grid afterwards.
            _dataOdemePlani.Add(new OdemePlani
            {
                Aciklama = string.Empty,
                OdemeTarihi = DateTime.Now,
                OdemeCinsi =  CINS.Undefined,
                OdemeTipi = ODEMETIPLERI.Undefined,
                Doviz =  cmbTedarikciDoviz.Text,
                DovizNo = cmbTedarikciDoviz.SelectedIndex,
                ToplamTutar = sum
            });

            // Called after the Add so the refresh sees the new row in _dataOdemePlani.
            RefreshGridOdemePlani();
        }

        #endregion Ödeme Planı


        #region Proforma

        /// <summary>
        /// When the dialog is cancelled, the label keeps whatever path it already held. Any
        /// exception is caught and shown to the user rather than propagated.
        /// </summary>
        private void btnProformaYükle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog f = new OpenFileDialog();

                f.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                f.Filter = "Pdf Dosyası |*.pdf";
                f.FilterIndex = 2;

                // ShowDialog blocks until the user closes the dialog. Only an OK result copies the
                // full path of the selected file.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    lblInfoProdorma.Text = f.FileName;
                }
            }
            catch (Exception ex)
            {
                // The message shows ex.ToString(), so the user sees the exception type and stack
                // trace along with the form title.
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        #endregion Proforma


        #region Pesin-Taksitli

        /// <summary>
        /// Both branches clear the supplier payment-plan lookup, so toggling the checkbox either
        /// way discards a plan chosen earlier. Checked (cash) also disables the lookup so no plan
        /// can be picked; unchecked re-enables it.
        /// </summary>
        private void chkTedarikciPesin_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTedarikciPesin.Checked)
            {
                lookUpTedarikciOdemePlani.EditValue = null;
                lookUpTedarikciOdemePlani.Enabled=false;
            }
            else
            {
                lookUpTedarikciOdemePlani.EditValue = null;
                lookUpTedarikciOdemePlani.Enabled= true;
            }
        }

        /// <summary>
        /// Mirrors the supplier handler for the customer side. Any change of the checkbox clears
        /// the customer payment plan, and the checked state decides whether the lookup stays
        /// enabled.
        /// </summary>
        private void chkMusteriPesin_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMusteriPesin.Checked)
            {
                lookUpMusteriOdemePlani.EditValue = null;
                lookUpMusteriOdemePlani.Enabled = false;
            }
            else
            {
                lookUpMusteriOdemePlani.EditValue = null;
                lookUpMusteriOdemePlani.Enabled = true;
            }
        }

        #endregion Pesin-Taksitli

        #region Depo Adi Gelsin
        /// <summary>
        /// Keeps the warehouse-name text box in step with the selected warehouse in the grid
        /// lookup.
        /// </summary>
        private void gridlookupDepo_EditValueChanged(object sender, EventArgs e)
        {
            var id = gridlookupDepo.EditValue;
            // A null EditValue, for example after the selection is cleared, empties the name box.
            if (id == null)
                txtDepoAdi.Text = string.Empty;
            else
            {
                // GetSelectedDataRow returns the data object behind the current selection. The
                // direct cast throws if that object is not a DepoGridLookupEditViewModel.
                var _mdl = ((ReelClassLibrary.MIKRO.ViewModels.Depolar.DepoGridLookupEditViewModel)gridlookupDepo.GetSelectedDataRow());

                // When no data row is found, the name box is left unchanged, so it can still show
                // the previous warehouse's name.
                if (_mdl != null)
                    txtDepoAdi.Text = _mdl.DepoAdi;

            }
        }
        #endregion Depo Adi Gelsin

        #region Bicak Izi

        /// <summary>
        /// Accepts whatever the shared _pdfExcelDosyaFilter allows. The chosen path goes into
        /// lblInfoBicakIzi, and btnBicakIziSil_Click clears it again.
        /// </summary>
        private void btnBicakIziYukle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog f = new OpenFileDialog();

                f.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                f.Filter = _pdfExcelDosyaFilter;


                if (f.ShowDialog() == DialogResult.OK)
                {
                    lblInfoBicakIzi.Text = f.FileName;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        #endregion Bicak Izi

        #region Olcu Tablosu

        /// <summary>
        /// Same dialog flow as the other upload buttons, using the shared _pdfExcelDosyaFilter. The
        /// selected path is written to lblInfoOlcuTablosu.
        /// </summary>
        private void btnOlcuTablosuYukle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog f = new OpenFileDialog();

                f.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                f.Filter = _pdfExcelDosyaFilter;

                if (f.ShowDialog() == DialogResult.OK)
                {
                    lblInfoOlcuTablosu.Text = f.FileName;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        #endregion Olcu Tablosu

        #region Maliyet Ön Hesaplaması

        /// <summary>
        /// Uses the shared PDF/Excel filter. The path is kept in lblInfoMaliyetCalismasi, which
        /// btnMaliyetCalismasiSil_Click blanks.
        /// </summary>
        private void btnMaliyetCalismasiYukle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog f = new OpenFileDialog();

                f.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                f.Filter = _pdfExcelDosyaFilter;
                f.FilterIndex = 2;

                if (f.ShowDialog() == DialogResult.OK)
                {
                    lblInfoMaliyetCalismasi.Text = f.FileName;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        #endregion Maliyet Ön Hesaplaması

        #region Mali Ek

        /// <summary>
        /// Writes the chosen mail file's path into lblInfoMaliEk. A cancel leaves the label as it
        /// was.
        /// </summary>
        private void btnMaliEkiYukle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog f = new OpenFileDialog();

                f.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                f.Filter = "Mail Dosyası(*.eml) |*.msg";
                f.FilterIndex = 2;

                if (f.ShowDialog() == DialogResult.OK)
                {
                    lblInfoMaliEk.Text = f.FileName;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        #endregion Mali Ek

        #region Teklif

        /// <summary>
        /// Stores the chosen offer PDF path in labelInfoTeklif. Note this label's name uses the
        /// label prefix rather than lbl.
        /// </summary>
        private void btnTeklifYukle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog f = new OpenFileDialog();

                f.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                f.Filter = "Pdf Dosyası |*.pdf";
                f.FilterIndex = 2;

                if (f.ShowDialog() == DialogResult.OK)
                {
                    labelInfoTeklif.Text = f.FileName;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        #endregion Teklif

        #region Alış Sözleşmesi

        /// <summary>
        /// Stores the chosen purchase-contract PDF path in lblInfoAlisSozlesmesi.
        /// </summary>
        private void btnAlisSozlesmesiYukle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog f = new OpenFileDialog();

                f.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                f.Filter = "Pdf Dosyası |*.pdf";
                f.FilterIndex = 2;

                if (f.ShowDialog() == DialogResult.OK)
                {
                    lblInfoAlisSozlesmesi.Text = f.FileName;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        #endregion Alış Sözleşmesi

        #region Satış Sözleşmesi

        /// <summary>
        /// Stores the chosen sales-contract PDF path in lblSatisSozlesmesiYukle, the label that
        /// btnSatisSozlesmesiSil_Click clears.
        /// </summary>
        private void btnSatisSozlesmesiYükle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog f = new OpenFileDialog();

                f.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                f.Filter = "Pdf Dosyası |*.pdf";

                if (f.ShowDialog() == DialogResult.OK)
                {
                    lblSatisSozlesmesiYukle.Text = f.FileName;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        #endregion Satış Sözleşmesi

        #region Yurt içi Ticari Fatura

        /// <summary>
        /// Stores the chosen domestic commercial invoice PDF path in lblInfoYurticiTicFatura.
        /// </summary>
        private void btnYurticiTicFatura_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog f = new OpenFileDialog();

                f.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                f.Filter = "Pdf Dosyası |*.pdf";

                if (f.ShowDialog() == DialogResult.OK)
                {
                    lblInfoYurticiTicFatura.Text = f.FileName;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        #endregion Yurt içi Ticari Fatura

        #region Silme İşlemleri
        /// <summary>
        /// Each Sil handler undoes one upload by setting its label back to an empty string. Nothing
        /// else is touched: no file is opened or deleted.
        /// </summary>
        private void btnMaliyetCalismasiSil_Click(object sender, EventArgs e)
        {
            lblInfoMaliyetCalismasi.Text = string.Empty;
        }

        private void btnMaliEkiSil_Click(object sender, EventArgs e)
        {
            lblInfoMaliEk.Text = string.Empty;
        }
        private void btnTeklifSil_Click(object sender, EventArgs e)
        {
            labelInfoTeklif.Text = string.Empty;
        }

        private void btnAlisSozlesmesiSil_Click(object sender, EventArgs e)
        {
            lblInfoAlisSozlesmesi.Text = string.Empty;
        }


        private void btnProformaSil_Click(object sender, EventArgs e)
        {
            lblInfoProdorma.Text = string.Empty;
        }

        private void btnBicakIziSil_Click(object sender, EventArgs e)
        {
            lblInfoBicakIzi.Text = string.Empty;
        }

        private void btnOlcuTablosuSil_Click(object sender, EventArgs e)
        {
            lblInfoOlcuTablosu.Text = string.Empty;
        }

        private void btnYurticiTicFaturaSil_Click(object sender, EventArgs e)
        {
            lblInfoYurticiTicFatura.Text = string.Empty;
        }

        private void btnSatisSozlesmesiSil_Click(object sender, EventArgs e)
        {
            lblSatisSozlesmesiYukle.Text = string.Empty;
        }
        #endregion Silme İşlemleri

        #region Teknik Specifikasyon
        /// <summary>
        /// Same PDF-only dialog flow as the other uploads. The path goes to lblInfoTeknikSpec,
        /// which btnTeknikSpecSil_Click below blanks.
        /// </summary>
        private void btnTwknikSpecYükle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog f = new OpenFileDialog();

                f.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                f.Filter = "Pdf Dosyası |*.pdf";

                if (f.ShowDialog() == DialogResult.OK)
                {
                    lblInfoTeknikSpec.Text = f.FileName;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnTeknikSpecSil_Click(object sender, EventArgs e)
        {
            lblInfoTeknikSpec.Text = string.Empty;
        }

        #endregion Teknik Specifikasyon

        #region Temsilciler Temizlenir
        /// <summary>
        /// Only the Delete button clears the supplier representative. Other editor buttons fall
        /// through unchanged.
        /// </summary>
        private void gridLookUpTedarikciTemsilcisi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                gridLookUpTedarikciTemsilcisi.EditValue = null;
        }

        /// <summary>
        /// Clears the customer representative on Delete, leaving the supplier side untouched.
        /// </summary>
        private void gridLookUpMusteriTemsilcisi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                gridLookUpMusteriTemsilcisi.EditValue = null;
        }

        #endregion Temsilciler Temizlenir

        /// <summary>
        /// When disposing is true, the form releases its components container before base.Dispose
        /// releases the form's own resources. When called with false, only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

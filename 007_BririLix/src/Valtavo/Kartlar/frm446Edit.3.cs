/*
 * Handles events for part of an edit form: cash-payment checkboxes that lock payment plan lookups,
 * a set of upload buttons that store files as attachments, adding payment plan rows, clearing
 * representative lookups, and disposal. Each upload handler opens a file dialog on the Desktop. On
 * OK it passes the integer read from the button's Tag, plus the chosen path, to AddAttachment,
 * which sends them to _mdl with _osrGuid and reloads the attachment list on success. Exceptions
 * are caught in each click handler and shown in full. Failures reported through the returned
 * result appear as warnings instead.
 */
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using ReelClassLibrary;
using BririLix.Valtavo.Kartlar;
using BririLix.Sistem;
using ZallaNix.Valtavo.Kartlar;
using static ZallaNix.Valtavo.Kartlar.mdl446;
using TeldaRia;
using System;
using System.Windows.Forms;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446Edit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Checking the supplier cash box clears and disables the supplier payment plan lookup, and
        /// unchecking clears it and enables it again. Both branches set EditValue to null, so any
        /// toggle discards an earlier plan selection.
        /// </summary>
        private void chkTedarikciPesin_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTedarikciPesin.Checked)
            {
               
                lookUpTedarikciOdemePlani.EditValue = null;
                lookUpTedarikciOdemePlani.Enabled = false;
            }
            else
            {
               
                lookUpTedarikciOdemePlani.EditValue = null;
                lookUpTedarikciOdemePlani.Enabled = true;
            }
        }

        /// <summary>
        /// Works like the supplier handler, for the customer cash box and payment plan lookup.
        /// Every toggle clears the lookup, and only the unchecked state leaves it editable.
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

        /// <summary>
        /// Uses the shared _pdfExcelDosyaFilter field, so this button offers the same file types as
        /// the other buttons that read that field.
        /// </summary>
        private void btnMaliyetCalismasiYukle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                OpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                OpenFileDialog.Filter = _pdfExcelDosyaFilter;
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The button's Tag, converted by Tamsayi, becomes the dosyaEktipiId argument.
                    // Which attachment category a file goes to therefore depends on the Tag set on
                    // each button, not on this handler.
                    AddAttachment(btnMaliyetCalismasiYukle.Tag.Tamsayi(), OpenFileDialog.FileName);

                }
            }
            catch (Exception exp)
            {
                // exp.ToString() puts the exception type, message and stack trace in the dialog.
                // An error from the dialog, from AddAttachment or from its refresh all ends up
                // here.
                _tl.ShowErrorMessage(this, this.Text, exp.ToString());
            }
        }

        private void btnMaliEkiYukle_Click(object sender, EventArgs e)
        {
            try
            {


                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                OpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                OpenFileDialog.Filter = "Mail Dosyası(*.eml) |*.msg";
                OpenFileDialog.FilterIndex = 2;

                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Any exception thrown inside AddAttachment, including one from _mdl or
                    // GetAllAttachments, unwinds to this handler's catch block.
                    AddAttachment(btnMaliEkiYukle.Tag.Tamsayi(), OpenFileDialog.FileName);

                }
            }
            catch (Exception exp)
            {
                _tl.ShowErrorMessage(this, this.Text, exp.ToString());
            }
        }

        private void btnTeklifYukle_Click(object sender, EventArgs e)
        {
            try
            {


                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                OpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                OpenFileDialog.Filter = "Pdf Dosyası |*.pdf";
                OpenFileDialog.FilterIndex = 2;

                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Same flow as the other upload buttons. Only the Tag value, and so the
                    // attachment category, differs.
                    AddAttachment(btnTeklifYukle.Tag.Tamsayi(), OpenFileDialog.FileName);

                }
            }
            catch (Exception exp)
            {
                _tl.ShowErrorMessage(this, this.Text, exp.ToString());
            }
        }

        private void btnAlisSozlesmesiYukle_Click(object sender, EventArgs e)
        {
            try
            {


                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                OpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                OpenFileDialog.Filter = "Pdf Dosyası |*.pdf";
                OpenFileDialog.FilterIndex = 2;
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    AddAttachment(btnAlisSozlesmesiYukle.Tag.Tamsayi(), OpenFileDialog.FileName);

                }
            }
            catch (Exception exp)
            {
                _tl.ShowErrorMessage(this, this.Text, exp.ToString());
            }
        }

        private void btnProformaYükle_Click(object sender, EventArgs e)
        {
            try
            {


                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                OpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                OpenFileDialog.Filter = "Pdf Dosyası |*.pdf";
                OpenFileDialog.FilterIndex = 2;
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    AddAttachment(btnProformaYükle.Tag.Tamsayi(), OpenFileDialog.FileName);

                }
            }
            catch (Exception exp)
            {
                _tl.ShowErrorMessage(this, this.Text, exp.ToString());
            }
        }

        /// <summary>
        /// Shared upload step for every attachment button. It shows a loading overlay, asks _mdl to
        /// attach the file at filePath to the record identified by _osrGuid under the given type
        /// id, then either warns and stops, or reloads the attachment list and confirms. Exceptions
        /// are not caught here, so callers must wrap the call.
        /// </summary>
        private void AddAttachment(int dosyaEktipiId, string filePath)
        {

            // The overlay is shown with this form as owner before the upload call, so it is
            // visible while _mdl.AddAttachment runs on the UI thread.
            BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            BririLix.SharedForms.Loading.Description("Dosya Yükleniyor");
            Reel.Core.Utilities.Results.IResult result = _mdl.AddAttachment(_osrGuid, dosyaEktipiId, filePath);
            // A failed result shows result.Message as a warning and returns before
            // GetAllAttachments. The displayed list is left unchanged and no success message
            // appears.
            if (!result.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, result.Message);
                return;
            }
            // Reloading happens before the confirmation message, so by the time the user sees it,
            // the list already contains the new file.
            GetAllAttachments();
            
            _tl.ShowInformationMessage(this, this.Text, "Dosya Yüklendi!");
        }

        private void btnBicakIziYukle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                OpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // Reads the same _pdfExcelDosyaFilter field as the cost study button, so both
                // offer the same file types.
                OpenFileDialog.Filter = _pdfExcelDosyaFilter;
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    AddAttachment(btnBicakIziYukle.Tag.Tamsayi(), OpenFileDialog.FileName);
                }
            }
            catch (Exception exp)
            {
                _tl.ShowErrorMessage(this, this.Text, exp.ToString());
            }
        }

        private void btnOlcuTablosuYukle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                OpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                OpenFileDialog.Filter = _pdfExcelDosyaFilter;
                // FilterIndex is 1-based in OpenFileDialog. This value selects the second filter
                // entry in _pdfExcelDosyaFilter, if that field defines one.
                OpenFileDialog.FilterIndex = 2;
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    AddAttachment(btnOlcuTablosuYukle.Tag.Tamsayi(), OpenFileDialog.FileName);

                }
            }
            catch (Exception exp)
            {
                _tl.ShowErrorMessage(this, this.Text, exp.ToString());
            }
        }

        private void btnSatisSozlesmesiYükle_Click(object sender, EventArgs e)
        {
            try
            {


                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                OpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                OpenFileDialog.Filter = "Pdf Dosyası |*.pdf";
                OpenFileDialog.FilterIndex = 2;

                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    AddAttachment(btnSatisSozlesmesiYükle.Tag.Tamsayi(), OpenFileDialog.FileName);

                }
            }
            catch (Exception exp)
            {
                _tl.ShowErrorMessage(this, this.Text, exp.ToString());
            }
        }

        private void btnYurticiTicFatura_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                OpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                OpenFileDialog.Filter = "Pdf Dosyası |*.pdf";
                OpenFileDialog.FilterIndex = 2;
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The file goes to AddAttachment under the integer from this button's Tag,
                    // like every other upload handler here.
                    AddAttachment(btnYurticiTicFatura.Tag.Tamsayi(), OpenFileDialog.FileName);

                }
            }
            catch (Exception exp)
            {
                _tl.ShowErrorMessage(this, this.Text, exp.ToString());
            }

        }

        /// <summary>
        /// Appends a blank payment plan row with an empty description, the current date and time,
        /// and Undefined kind and type. The row's currency text and number are copied from the
        /// supplier currency combo at click time, so changing the combo later does not update rows
        /// already added.
        /// </summary>
        private void btnOdemePlanıEkle_Click(object sender, EventArgs e)
        {
            _dataOdemePlani.Add(new OdemePlani()
            {
                Aciklama = "",
                OdemeTarihi = DateTime.Now,
                OdemeCinsi = CINS.Undefined,
                OdemeTipi = ODEMETIPLERI.Undefined,
                Doviz = cmbTedarikciDoviz.Text,
                DovizNo = cmbTedarikciDoviz.SelectedIndex
            });
            // The row is only added to _dataOdemePlani, so the grid must be refreshed for it to
            // appear.
            RefreshGridOdemePlani();
        }

        private void btnTeknikSpecYukle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                OpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                OpenFileDialog.Filter = "Pdf Dosyası |*.pdf";
                OpenFileDialog.FilterIndex = 2;
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    AddAttachment(btnTeknikSpecYukle.Tag.Tamsayi(), OpenFileDialog.FileName);
                }
            }
            catch (Exception exp)
            {
                _tl.ShowErrorMessage(this, this.Text, exp.ToString());
            }
        }

        /// <summary>
        /// Only the editor's predefined Delete button clears the supplier representative by setting
        /// EditValue to null. Every other button kind falls through with no effect.
        /// </summary>
        private void gridLookUpTedarikciTemsilcisi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                gridLookUpTedarikciTemsilcisi.EditValue = null;
            }
        }

        /// <summary>
        /// Same rule for the customer representative lookup: only the Delete button kind clears the
        /// selection.
        /// </summary>
        private void gridLookUpMusteriTemsilcisi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                gridLookUpMusteriTemsilcisi.EditValue = null;
            }
        }

        /// <summary>
        /// Standard WinForms disposal. The designer components container is disposed only on
        /// explicit disposal and when it exists, then base.Dispose releases the form's own
        /// resources.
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

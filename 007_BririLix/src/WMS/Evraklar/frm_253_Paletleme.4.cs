/*
 * Part of a palletizing form that prints a user-chosen number of labels, shows a quantity
 * converted into up to four units, resets the entry screen and exports the detail grid to Excel.
 * Each label is printed in a fixed order: mdl issues the label, mdl.Yazdir returns its print data
 * as JSON, a print profile is fetched for the same label result, and both go to
 * PrintFunctions.FormYazdir. The handlers share the form's designer controls and the mdl object.
 * Resetting calls Yeni_Click before clearing this handler's own fields.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using BririLix.SharedForms;
using BririLix.Sistem.PrintOptions;
using ZallaNix.WMS.Evraklar;
using TeldaRia;
using BririLix.Sistem;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Tools = TeldaRia.Tools;

namespace BririLix.WMS.Evraklar
{
    public partial class frm_253_Paletleme : DevExpress.XtraEditors.XtraForm
    {
        private void btnTopluEtiket_Click(object sender, EventArgs e)
        {
            

            // The input box uses a SpinEdit so the user enters a number, and DefaultResponse is
            // null. A null result is treated as cancelling, and nothing is printed.
            XtraInputBoxArgs args = new XtraInputBoxArgs();

            args.Caption = this.Text;
            args.Prompt = "Etiket Sayısı";
            args.DefaultButtonIndex = 0;
            // Args_Showing gives the dialog this form's icon.
            args.Showing += Args_Showing;
            SpinEdit spin = new SpinEdit();
            args.Editor = spin;
            args.DefaultResponse = null;

            var input = XtraInputBox.Show(args);

            if (input == null)
            {
                return;

            }
            else
            {
                // The input is converted to an integer by Tools.Tamsayi, and only a count above
                // zero starts printing. The loop bound is re-read each round from the same
                // unchanged input, so entering 3 runs three rounds that each request one label.
                if (Tools.Tamsayi(Tools.Tamsayi(input)) > 0)
                {
                    for (int i = 1; i <= Tools.Tamsayi(Tools.Tamsayi(input)); i++)
                    {
                        try
                        {
                            // The loading indicator is shown once per label, and each failure
                            // branch below closes it before showing its message.
                            Loading.Show(Utilities.Oturum.o, this);

                            // Each round asks for a single label. On failure the whole handler
                            // returns, so the labels still left in the count are not printed,
                            // while the ones already printed stay printed.
                            var mesaj = mdl.TopluEtiketBas(1);
                            if (!mesaj.Basarili)
                            {
                                Loading.Close();
                                // The form is disabled while the warning is shown and enabled
                                // again afterwards.
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, mesaj.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Enabled = true;
                                return;
                            }


                            // The result string from TopluEtiketBas is the key for both the print
                            // data and the print profile, so both requests refer to the same
                            // label.
                            var yazdir = mdl.Yazdir(Tools.getstring(mesaj.Sonuc));
                            if (!yazdir.Basarili)
                            {
                                Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, yazdir.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Enabled = true;
                                return;
                            }
                            Loading.Close();

                            // The print data arrives as JSON and is turned into a DataSet for
                            // printing.
                            DataSet dt = JsonConvert.DeserializeObject<DataSet>(yazdir.Sonuc);

                            // yazdir is reused for the profile result, since the print data is
                            // already held in the DataSet.
                            yazdir = GetPrintProfile(Tools.getstring(mesaj.Sonuc), string.Empty);

                            if (!yazdir.Basarili)
                            {
                                Loading.Close();
                                this.Enabled = false;
                                tl.MesajGoster(this.Text, yazdir.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Enabled = true;
                                return;
                            }


                            PrintProfile rp = JsonConvert.DeserializeObject<PrintProfile>(yazdir.Sonuc);


                            PrintFunctions pf = new PrintFunctions();
                            // Prints with the session, the profile, the data and this form,
                            // passing 1 as the last argument. Its result is stored but not
                            // checked.
                            yazdir = pf.FormYazdir(Utilities.Oturum.o, rp, dt, this, 1);
                        }
                        catch (Exception ex)
                        {
                            // An exception ends only the current round: the error is shown with
                            // full details and the loop goes on to the next label.
                            this.Enabled = true;
                            Loading.Close();
                            tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
        private void Args_Showing(object sender, XtraMessageShowingArgs e)
        {
            e.Form.Icon = Icon;
        }

        private void clcMiktar_ValueChanged(object sender, EventArgs e)
        {
            // Any exception, such as one from conversion, is swallowed, so the labels keep their
            // previous text.
            try
            {
                // Each line shows the quantity times that unit's coefficient. For example,
                // quantity 5 with coefficient 12 gives " X 60 " followed by a unit text.
                lblbirim1Miktar.Text = " X " + (Tools.getdeci(clcMiktar.Value) * Tools.getdeci(lblbirim1Katsayi.Text)).ToString() + " " + lblbirim1.Text.ToString();
                lblbirim2Miktar.Text = " X " + (Tools.getdeci(clcMiktar.Value) * Tools.getdeci(lblbirim2Katsayi.Text)).ToString() + " " + lblbirim1.Text.ToString();
                lblbirim3Miktar.Text = " X " + (Tools.getdeci(clcMiktar.Value) * Tools.getdeci(lblbirim3Katsayi.Text)).ToString() + " " + lblbirim1.Text.ToString();
                lblbirim4Miktar.Text = " X " + (Tools.getdeci(clcMiktar.Value) * Tools.getdeci(lblbirim4Katsayi.Text)).ToString() + " " + lblbirim1.Text.ToString();
            }
            catch { }
        }

        /// <summary>
        /// Runs the same recalculation as clcMiktar_ValueChanged, so either event keeps the four
        /// lines current.
        /// </summary>
        private void clcMiktar_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                lblbirim1Miktar.Text = " X " + (Tools.getdeci(clcMiktar.Value) * Tools.getdeci(lblbirim1Katsayi.Text)).ToString() + " " + lblbirim1.Text.ToString();
                lblbirim2Miktar.Text = " X " + (Tools.getdeci(clcMiktar.Value) * Tools.getdeci(lblbirim2Katsayi.Text)).ToString() + " " + lblbirim1.Text.ToString();
                lblbirim3Miktar.Text = " X " + (Tools.getdeci(clcMiktar.Value) * Tools.getdeci(lblbirim3Katsayi.Text)).ToString() + " " + lblbirim1.Text.ToString();
                lblbirim4Miktar.Text = " X " + (Tools.getdeci(clcMiktar.Value) * Tools.getdeci(lblbirim4Katsayi.Text)).ToString() + " " + lblbirim1.Text.ToString();
            }
            catch { }
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            // Yeni_Click runs first with null arguments, and then this handler clears the palette,
            // stock and unit fields itself.
            Yeni_Click(null, null);
            txtPaletBarkodu.Text = string.Empty;
            btnPaletBarkodu.Text = string.Empty;
            btnTransferPaletBarkodu.Text = string.Empty;
            btnBeyyanname.Text = string.Empty;
            // The row count is reset to "0" rather than left empty.
            lblSatirSayisi.Text = "0";
            lytTransfer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            btnPaletBarkodu.Focus();
            xtraTabControl1.SelectedTabPage = pageGiris;
            txtStokKodu.Text = string.Empty;
            TxtStokAdi.Text = string.Empty;
            txtLot.Text = string.Empty;
            txtRenk.Text = string.Empty;
            txtBeden.Text = string.Empty;
            // The color and size Tags are reset to 0, while the stock code Tag is reset to an
            // empty string at the end.
            txtRenk.Tag = 0;
            txtBeden.Tag = 0;
            lblbirim1.Text = string.Empty;
            lblbirim2.Text = string.Empty;
            lblbirim3.Text = string.Empty;
            lblbirim4.Text = string.Empty;
            lblbirim1Katsayi.Text = string.Empty;
            lblbirim2Katsayi.Text = string.Empty;
            lblbirim3Katsayi.Text = string.Empty;
            lblbirim4Katsayi.Text = string.Empty;
            lblbirim1Miktar.Text = string.Empty;
            lblbirim2Miktar.Text = string.Empty;
            lblbirim3Miktar.Text = string.Empty;
            lblbirim4Miktar.Text = string.Empty;
            txtSerino.Text = string.Empty;
            // Setting the quantity to 0 may raise the quantity change handlers, which rebuild the
            // Miktar labels from the coefficients and unit names cleared above.
            clcMiktar.Value = 0;
            cmbBirim.Properties.Items.Clear();
            cmbBirim.Text = string.Empty;
            // The optional stock detail layout items are hidden again.
            lytRenk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytBeden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytParti.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytLot.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytserino.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lytSonKullanim.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            txtStokKodu.Tag = string.Empty;
        }




        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog only offers the .xlsx filter.
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "Excel|*.xlsx";
                DialogResult dr = fileDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    string path = "";
                    // The export path is the chosen file name with ".xlsx" appended.
                    path = fileDialog.FileName + ".xlsx";

                    var options = new XlsxExportOptionsEx();
                    // WYSIWYG export writes the grid as it is displayed, into a sheet with a fixed
                    // name.
                    options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    options.SheetName = "ÖRNEK FİRMA";
                    // AutoWidth is turned off so the columns keep their widths instead of being
                    // fitted to a page.
                    gridViewDetay.OptionsPrint.AutoWidth = false;
                    gridViewDetay.ExportToXlsx(path, options);

                    DialogResult yantdlg = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (yantdlg == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Process.Start opens the file with the program associated with its
                        // extension.
                        Process.Start(path);
                    }

                }
                fileDialog.Dispose();

            }
            catch (Exception exp)
            {
                // Errors from the dialog, the export or opening the file are all reported here.
                tl.ShowErrorMessage(this, this.Text, exp.ToString());
            }

        }

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only when disposing is
            // true, that is, on an explicit Dispose rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call then releases the form itself.
            base.Dispose(disposing);
        }
    }
}

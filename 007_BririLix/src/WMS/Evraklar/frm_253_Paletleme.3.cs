/*
 * Builds a pallet from stock rows entered on a DevExpress WinForms form and hands it to mdl for
 * saving, printing or breaking up. btnEkle_Click validates the entry fields and turns them into an
 * Evrak row. It passes that row to mdl.Ekle together with dsevrak and appends the returned
 * SrcEvrak to dsevrak. That list is the grid's data source and the row store shared by add,
 * delete, save and break-up. Save and break-up send the whole list with the pallet type, pallet
 * barcode, declaration text, transfer barcode and mix flag, then reset the form through
 * Yeni_Click. Printing first fetches the pallet's data set, then a print profile, and passes both
 * to PrintFunctions.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using BririLix.SharedForms;
using ZallaNix;
using ZallaNix.WMS.Evraklar;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.WMS.Evraklar
{
    public partial class frm_253_Paletleme : DevExpress.XtraEditors.XtraForm
    {
        #region StokDetay

        /// <summary>
        /// Checks the entry fields in order and stops at the first failure, focusing the control
        /// concerned. It then creates the row through mdl.Ekle and appends it to dsevrak. The entry
        /// fields are cleared for the next item, but the rows already added are kept.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (txtStokKodu.EditValue == null)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, "StokKodu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                txtStokKodu.Focus();
                return;
            }
            if (cmbBirim.EditValue == null)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Birim Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                cmbBirim.Focus();
                return;
            }
            // Zero and negative quantities are rejected.
            if (clcMiktar.Value <= 0)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Miktar Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                clcMiktar.Focus();
                return;
            }
            // Limits the quantity by the character count of its text form, separator included. For
            // example, 12.5 gives "12.5" with length 4, so it is rejected when
            // prmSayimKarakterSayisi.sonuc is 3, while 125 (length 3) passes.
            if (Tools.Tamsayi(clcMiktar.Value.ToString().Length) > Tools.Tamsayi(prmSayimKarakterSayisi.sonuc))
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Miktar Kontrol Ediniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                clcMiktar.Focus();
                return;
            }
            
            // Looks up the stock card by code. When the lookup is not successful, the parti and
            // expiry checks below are skipped and the row is still added.
            var response= mdl.StokReelReadData(txtStokKodu.Text);
             if (response.Basarili)
            {
               var stok= JsonConvert.DeserializeObject<REEL_STOKLAR>(response.Sonuc);
               
               // Tracking values 2 and 1 both demand a non-empty parti text; any other value skips
               // this check.
               if(stok.reel_sto_detay_takip==2)
                {
                    if(TxtParti.Text=="")
                    {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Parti Lot Zorunlu  Kontrol Ediniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    TxtParti.Focus();
                    return;
                    } 
                }

                if(stok.reel_sto_detay_takip==1)
                {
                    if(TxtParti.Text=="")
                    {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Parti Lot Zorunlu  Kontrol Ediniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    TxtParti.Focus();
                    return;
                    } 
                }
                

                   // The expiry checks run only when the card's SKT flag is set, and in this
                   // order. The date is first rejected when it is on or before Tools.bostarih of
                   // the current time, then checked against the minimum shelf-life day, then
                   // against the maximum.
                   if(stok.reel_sto_SKT_fl && dtsonKullanimTarihi.DateTime.Date<=Tools.bostarih(DateTime.Now))
                     {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Son Kullanim Tarihini Kontrol Ediniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    dtsonKullanimTarihi.Focus();
                    return;
                     } 

                    // Example: with reel_sto_RafOmru 30 and reel_sto_Max_RafOmru 365, an expiry
                    // exactly 30 days ahead is rejected here and one exactly 365 days ahead is
                    // rejected below. So only 31 to 364 days ahead pass.
                    if(stok.reel_sto_SKT_fl && dtsonKullanimTarihi.DateTime.Date<=DateTime.Now.Date.AddDays(stok.reel_sto_RafOmru))
                    {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Son Kullanim Tarihi Minimum Tarihden Aşagı Olamaz Kontrol Ediniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    dtsonKullanimTarihi.Focus();
                    return;
                    } 

                    if(stok.reel_sto_SKT_fl && dtsonKullanimTarihi.DateTime.Date>=DateTime.Now.Date.AddDays(stok.reel_sto_Max_RafOmru))
                    {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Son Kullanim Tarihi Maximum Tarihden Fazla Olamaz Kontrol Ediniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    dtsonKullanimTarihi.Focus();
                    return;
                    } 

            }
            

            // The color and size numbers come from the Tag values of txtRenk and txtBeden, which
            // btnYeni_Click resets to 0. The product barcode comes from txtStokKodu.Tag and the
            // pallet type from the selected index of ImagePaletTipi.
            mdl_253_Paletleme.Evrak row = new mdl_253_Paletleme.Evrak
            {
                islemtipi=Tools.Tamsayi(ImagePaletTipi.SelectedIndex),
                Beden=txtBeden.Text,
                Renk=Tools.getstring(txtRenk.Text),
                Bedenpnrt=Tools.Tamsayi(txtBeden.Tag),
                Renkpnrt=Tools.Tamsayi(txtRenk.Tag),
                birim = cmbBirim.Text.ToString(),
                lotno = Tools.Tamsayi(txtLot.Text),
                miktar = Tools.getdeci(clcMiktar.Value),
                paletbarkod = Tools.getstring(txtPaletBarkodu.Text),
                partikodu = Tools.getstring(TxtParti.Text),
                Serino = Tools.getstring(txtSerino.Text),
                stokisim = Tools.getstring(TxtStokAdi.Text),
                stokkod = Tools.getstring(txtStokKodu.Text),
                urunbarkod = Tools.getstring(txtStokKodu.Tag),
                SonKullanim=Tools.getdate(dtsonKullanimTarihi.DateTime.Date),
                MixPalet=Tools.getbool(chcMixPalet.Checked),
               
            };
            
             // mdl.Ekle receives the current list as well as the new row. On failure its message
             // is shown and nothing is appended.
             response = mdl.Ekle(row, dsevrak);

            if (!response.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            // The successful result carries the stored row as JSON. It is appended to the shared
            // list and the grid is rebound, so the row count label matches dsevrak.
            var satirdata = JsonConvert.DeserializeObject<mdl_253_Paletleme.SrcEvrak>(response.Sonuc);

            dsevrak.Add(satirdata);

            gridControlEvrak.DataSource = dsevrak;
            gridControlEvrak.RefreshDataSource();
            lblSatirSayisi.Text = dsevrak.Count().ToString();
            // Clears only the entry fields, so the next item can be typed while the pallet's rows
            // stay in the grid.
            btnYeni_Click(null, null);

            // With auto-save on, every successful add saves the whole pallet at once.
            // btnKaydet_Click still needs a pallet barcode; without one it stops with its warning
            // and the row stays in the list.
            if (Tools.getbool(prmOtomatikKaydet.sonuc))
            {
                btnKaydet_Click(null, null);
            }

        }

        /// <summary>
        /// Resets the item-entry fields, the unit labels and the unit combo, and hides the optional
        /// layout items. dsevrak, the pallet barcode and the declaration are left as they are.
        /// </summary>
        private void btnYeni_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = string.Empty;
            TxtStokAdi.Text = string.Empty;
            txtLot.Text = string.Empty;
            txtRenk.Text = string.Empty;
            txtBeden.Text = string.Empty;
            txtRenk.Tag = 0;
            txtBeden.Tag = 0;
            // The expiry picker is set to a fixed early date rather than cleared.
            dtsonKullanimTarihi.DateTime = new DateTime(1899, 12, 30);
            lblbirim1.Text = string.Empty;
            lblbirim2.Text = string.Empty;
            lblbirim3.Text = string.Empty;
            lblbirim4.Text = string.Empty;
            lblbirim1Katsayi.Text = string.Empty;
            lblbirim1Katsayi.Text = string.Empty;
            lblbirim1Katsayi.Text = string.Empty;
            lblbirim1Katsayi.Text = string.Empty;
            lblbirim1Miktar.Text = string.Empty;
            lblbirim2Miktar.Text = string.Empty;
            lblbirim3Miktar.Text = string.Empty;
            lblbirim4Miktar.Text = string.Empty;
            txtSerino.Text = string.Empty;
            clcMiktar.Value = 0;
            // Clearing the unit items as well as the text means the unit list must be loaded again
            // for the next stock code.
            cmbBirim.Properties.Items.Clear();
            cmbBirim.Text = string.Empty;
            lytRenk.Visibility = LayoutVisibility.Never;
            lytBeden.Visibility = LayoutVisibility.Never;
            lytParti.Visibility = LayoutVisibility.Never;
            lytLot.Visibility = LayoutVisibility.Never;
            lytserino.Visibility = LayoutVisibility.Never;
            lytSonKullanim.Visibility = LayoutVisibility.Never;
            txtStokKodu.Tag = string.Empty;
            txtStokKodu.Focus();
        }

        /// <summary>
        /// Removes the focused grid row from dsevrak by the value of its id column. The grid is
        /// bound to that list, so refreshing it is enough to drop the row from view.
        /// </summary>
        private void btnSatirSil_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, so nothing is removed.
                if (gridViewEvrak.FocusedRowHandle < 0)
                    return;



                var satirid = Tools.getguid(gridViewEvrak.GetRowCellValue(gridViewEvrak.FocusedRowHandle, gridViewEvrak.Columns["id"]));

                var satirdata = dsevrak.FirstOrDefault(sr => sr.id == satirid);

                // If no row in the list has that id, nothing is removed, but the confirmation
                // message and the count update still run.
                if (satirdata != null)
                {
                    dsevrak.Remove(satirdata);
                }

                gridControlEvrak.RefreshDataSource();
                Loading.Close();
                tl.MesajGoster(this.Text, "Satir Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                lblSatirSayisi.Text = dsevrak.Count().ToString();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        #endregion StokDetay

        #region Kaydet
        /// <summary>
        /// Sends the whole pallet to mdl.Kaydet. On success it optionally prints, then resets the
        /// form for the next pallet.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // A pallet barcode and at least one row are required. Each failure switches to the
                // tab holding the missing input.
                if (Tools.getstring(btnPaletBarkodu.Text).Trim() == string.Empty)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Palet Barkodu Okutunuz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    btnPaletBarkodu.Focus();
                    xtraTabControl1.SelectedTabPage = pageGiris;
                    return;
                }

                if (Tools.Tamsayi(dsevrak.Count()) == 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Stok Detay Yok!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    txtStokKodu.Focus();
                    xtraTabControl1.SelectedTabPage = pageStokDetay;
                    return;
                }



                // The pallet and transfer barcodes are upper-cased and trimmed before sending, and
                // the declaration text is sent as it is. The row list is passed as a new list
                // built by ToList.
                var res = mdl.Kaydet(Tools.Tamsayi(ImagePaletTipi.EditValue),btnPaletBarkodu.Text.ToUpper().Trim(), btnBeyyanname.Text, dsevrak.ToList(),btnTransferPaletBarkodu.Text.ToUpper().Trim(),chcMixPalet.Checked);
                if (!res.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                tl.MesajGoster("Bilgi", "Paletleme Oluşturulmuştur.!", MessageBoxButtons.OK, MessageBoxIcon.Question);
                // Printing must come before the barcode fields are cleared below, because
                // btnYazdir_Click reads btnPaletBarkodu.Text to fetch the pallet's data.
                if (Tools.getbool(prmYazdirilsinmi.sonuc))
                {
                    btnYazdir_Click(null, null);
                }
                // Yeni_Click clears the rows and entry fields. The pallet-level fields are cleared
                // here afterwards, and the transfer layout is hidden again.
                Yeni_Click(null, null);
                txtPaletBarkodu.Text = "";
                btnPaletBarkodu.Text = "";
                btnTransferPaletBarkodu.Text ="";
                btnBeyyanname.Text = "";
                lblSatirSayisi.Text = "0";
                lytTransfer.Visibility = LayoutVisibility.Never;

                btnPaletBarkodu.Focus();
                xtraTabControl1.SelectedTabPage = pageGiris;
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
       

        #endregion Kaydet

        #region Yeni

        /// <summary>
        /// Unlike btnYeni_Click, this also clears the parti text, empties dsevrak and unbinds the
        /// grid. btnEkle_Click rebinds the grid when the next row is added.
        /// </summary>
        private void Yeni_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = string.Empty;
            TxtStokAdi.Text = string.Empty;
            TxtParti.Text = string.Empty;
            txtLot.Text = string.Empty;
            txtRenk.Text = string.Empty;
            txtBeden.Text = string.Empty;
            txtSerino.Text = string.Empty;
            clcMiktar.Value = 0;
            cmbBirim.Properties.Items.Clear();
            cmbBirim.Text = string.Empty;
            lytRenk.Visibility = LayoutVisibility.Never;
            lytBeden.Visibility = LayoutVisibility.Never;
            lytParti.Visibility = LayoutVisibility.Never;
            lytLot.Visibility = LayoutVisibility.Never;
            lytserino.Visibility = LayoutVisibility.Never;
            dsevrak.Clear();
            gridControlEvrak.DataSource = null;

        }

        #endregion Yeni

        /// <summary>
        /// Loads the pallet's data set from mdl.Yazdir and opens the report designer with that
        /// data. The menu number passed to the designer is taken from the form's Tag.
        /// </summary>
        private void btnTasarla_Click(object sender, EventArgs e)
        {
            try
            {
                var response = mdl.Yazdir(btnPaletBarkodu.Text);
                if (!response.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                DataSet data = JsonConvert.DeserializeObject<DataSet>(response.Sonuc);

                Sistem.PrintOptions.PrintFunctions prn = new Sistem.PrintOptions.PrintFunctions();
                response = prn.FormTasarla(Utilities.Oturum.o, Tools.Tamsayi(Tag), "", data, this);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints the pallet by fetching its data set, then the print profile for the same barcode,
        /// and passing both to FormYazdir. A failure at either step stops before anything is
        /// printed.
        /// </summary>
        private void btnYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var response = mdl.Yazdir(btnPaletBarkodu.Text);
                if (!response.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                Loading.Close();
                DataSet data = JsonConvert.DeserializeObject<DataSet>(response.Sonuc);

                response = GetPrintProfile(Tools.getstring(btnPaletBarkodu.Text), string.Empty);
                if (!response.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                var profile = JsonConvert.DeserializeObject<PrintProfile>(response.Sonuc);
                Sistem.PrintOptions.PrintFunctions prn = new Sistem.PrintOptions.PrintFunctions();
                response = prn.FormYazdir(Utilities.Oturum.o, profile, data, this, 1);

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Asks mdl for the pallet's print profile and requires both a report form name and a
        /// printer name. When either is empty, it returns a failed result with a message.
        /// </summary>
        private DefaultReturn GetPrintProfile(string PaletBarkodu, string printName)
        {
            DefaultReturn returnDefault = new DefaultReturn();
            try
            {
                returnDefault = mdl.GetPrintProfile(Tools.getstring(PaletBarkodu), printName);
                if (!returnDefault.Basarili) { return returnDefault; }
                var profile = JsonConvert.DeserializeObject<PrintProfile>(returnDefault.Sonuc);
                if (string.IsNullOrEmpty(profile.RepxFormName))
                {
                    returnDefault.Basarili = false;
                    returnDefault.Sonuc = "Cariye Ait Form Tasarımı Bulunamadı!";
                    return returnDefault;
                }

                if (string.IsNullOrEmpty(profile.PrinterName))
                {
                    returnDefault.Basarili = false;
                    returnDefault.Sonuc = "Yazdırılacak Yazıcı Ayarını Yapınız!";
                    return returnDefault;
                }
                // Builds a new profile from the fetched one, with the nodirectexport option, empty
                // file and print names, and the menu number from this form's Tag. The printName
                // argument only affects the lookup.
                var prDt = new PrintProfile()
                {
                    exp = enumarations.exportoptions.nodirectexport,
                    filename = string.Empty,
                    formsecme = profile.formsecme,
                    menuno = Tools.Tamsayi(Tag),
                    printname = string.Empty,
                    printtype = profile.printtype,
                    printerSecimi = profile.printerSecimi,
                    PrinterName = profile.PrinterName,
                    RepxFormName = profile.RepxFormName
                };
                returnDefault.Basarili = true;
                returnDefault.Sonuc = Tools.tojson(prDt);
            }
            catch (Exception ex)
            {
                // Exceptions, including deserialization errors, are returned as a failed result
                // instead of thrown, so callers only check Basarili.
                returnDefault.Basarili = false;
                returnDefault.Sonuc = ex.ToString();
            }
            return returnDefault;
        }

        private void btnBeyyanname_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// On Enter, looks up the scanned pallet, and the text of a successful lookup goes into the
        /// declaration field.
        /// </summary>
        private void btnPaletBarkodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                var res = mdl.PaletBilgi(btnPaletBarkodu.Text);
                if (!res.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                btnBeyyanname.Text = Tools.getstring(res.Sonuc);

                // For pallet type value 3, focus moves to the transfer barcode for the next scan.
                // Any other value continues straight to btnDevam_Click.
                if (Tools.Tamsayi(ImagePaletTipi.EditValue) != 3)
                {
                 btnDevam_Click(null, null);
                }
                else
                {
                    btnTransferPaletBarkodu.Select();
                }

            }

        }

        /// <summary>
        /// Selecting type value 3 shows the transfer barcode input. With prmAntrepoTakip on, it
        /// also fills that input with the result of mdlbar.PaletBarkodVer. The layout is hidden
        /// again only by the save and break-up paths in this file.
        /// </summary>
        private void ImagePaletTipi_SelectedValueChanged(object sender, EventArgs e)
        {
            if(Tools.Tamsayi(ImagePaletTipi.EditValue)==3)
            {
                lytTransfer.Visibility = LayoutVisibility.Always;

                if(Tools.getbool(prmAntrepoTakip.sonuc))
                {
                    btnTransferPaletBarkodu.Text = Tools.getstring(mdlbar.PaletBarkodVer("A999","AntrepoPaletBarkodu",Utilities.Oturum.o,true));
                    btnPaletBarkodu.Focus();
                }

            }



        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks for confirmation, then sends the same pallet values as a save to mdl.PaletBoz, with
        /// the barcodes as typed. On success it resets the form the same way a save does.
        /// </summary>
        private void btnPaletBoz_Click(object sender, EventArgs e)
        {
            try
            {

            // The loading indicator is shown before the confirmation box and is closed at the end
            // whether the answer is Yes or No.
            Loading.Show(Utilities.Oturum.o, this);

            var res = XtraMessageBox.Show("Palet İceriginin Tümü Bozulsun  Mu? Emin Misiniz ?" + Environment.NewLine, this.Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
               var response= mdl.PaletBoz(Tools.Tamsayi(ImagePaletTipi.EditValue),btnPaletBarkodu.Text, btnBeyyanname.Text, dsevrak.ToList(),btnTransferPaletBarkodu.Text,chcMixPalet.Checked);
                if (!response.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                tl.MesajGoster("Bilgi", "Paletleme Bozulmuştur.!", MessageBoxButtons.OK, MessageBoxIcon.Question);
                Yeni_Click(null, null);
                txtPaletBarkodu.Text = "";
                btnPaletBarkodu.Text = "";
                btnTransferPaletBarkodu.Text = "";
                btnBeyyanname.Text = "";
                lblSatirSayisi.Text = "0";
                lytTransfer.Visibility = LayoutVisibility.Never;
                btnPaletBarkodu.Focus();

                xtraTabControl1.SelectedTabPage = pageGiris;
            }

            Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }

        }
    }
}

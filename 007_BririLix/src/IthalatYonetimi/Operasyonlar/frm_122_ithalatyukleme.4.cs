/*
 * Backs the import loading form's actions. F4 in the container and stock grids copies the focused
 * cell's value from the row above. The attachment buttons open a modal attachments dialog, and for
 * the loading document the dialog's saved list replaces dsEkler. A required-attachment check reads
 * dsEkler. The draft button validates the header fields, builds a REEL_OSR_YUKLEME from the
 * controls plus the dsStok and dsKonteyners lists, saves it through mdlosr and then clears the
 * form. The three delete buttons remove the focused stock, container or distribution row, deleting
 * it through mdlosr first when it already carries an ID.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ReelClassLibrary.Sistem.Ortak;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using BririLix.SharedForms;

using ReelClassLibrary.ORTAK.ENUM;
using Reel.Core.Constants.Messages;
using ReelClassLibrary.PririLia.DisTicaret;
using ZallaNix.MIKRO.MDL;
using BririLix.Sistem.Kartlar;
using ReelClassLibrary.ORTAK;
using ReelClassLibrary.MIKRO;

namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public partial class frm_122_ithalatyukleme : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// F4 copies the focused column's value from the row directly above into the focused row,
        /// acting on whichever view has focus. Unlike the stock grid handler, it does not check
        /// whether the column allows editing.
        /// </summary>
        private void gridControlKonteyner_ProcessGridKey(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView obj = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.KeyCode == Keys.F4)
            {
                // Only copies when a row exists above the focused one, so on the first row the key
                // does nothing.
                if (obj.IsValidRowHandle(obj.FocusedRowHandle - 1))
                {
                    obj.SetRowCellValue(obj.FocusedRowHandle, obj.FocusedColumn, obj.GetRowCellValue(obj.FocusedRowHandle - 1, obj.FocusedColumn));

                }
            }




        }

        /// <summary>
        /// Opens the attachments dialog for the loading document, identified by the table name and
        /// the GUID parsed from lblID. The current dsEkler list is passed in so existing
        /// attachments appear. The first flag is true when lblID yields Guid.Empty, meaning the
        /// document has no record ID yet.
        /// </summary>
        private void btnattach_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<DosyaEkTipleri> d = new List<DosyaEkTipleri>();
            d.Add(new DosyaEkTipleri
            {
                TableName = "REEL_OSR_YUKLEME_EVRAK",
                TableKayitGuid = lblID.Text.getguid(),
            });

            bool EvrakIlkKayit = false;
            if (lblID.Text.getguid() == Guid.Empty)
            {
                EvrakIlkKayit = true;
            }

            // The form's Tag is converted to an integer and passed along with the descriptor list
            // and the current attachments.
            Sistem.Kartlar.frmAttachments f = new Sistem.Kartlar.frmAttachments(EvrakIlkKayit, Tag.Tamsayi(), d, dsEkler, true, true, true);
            // Subscribed before ShowDialog so the handler is attached while the modal dialog runs
            // and can copy the list back.
            f.SaveCompleted += frm_SaveCompleted;

            f.StartPosition = FormStartPosition.CenterScreen;
            f.ShowDialog();

        }

        /// <summary>
        /// Replaces dsEkler with the Ekler list of the dialog that raised the event. If the sender
        /// is not an frmAttachments, f is null, and the resulting exception is caught and shown as
        /// an error.
        /// </summary>
        private void frm_SaveCompleted(object sender, EventArgs e)
        {
            try
            {
                Sistem.Kartlar.frmAttachments f = sender as Sistem.Kartlar.frmAttachments;

                dsEkler = new List<DosyaEkTipleri>();
                dsEkler = f.Ekler;

            }
            catch (Exception ex)
            {
                // The form is disabled while the message box is shown and re-enabled afterwards;
                // the loading overlay is closed first in case it is open.
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Builds a DefaultReturn describing whether the required attachments are present. An empty
        /// dsEkler fails immediately. Otherwise, each entry whose DosyaTuru is one of the three
        /// required codes and whose Ekler list is empty adds one line to the message. For example,
        /// if the 202 and 203 entries both have no files, Sonuc holds two lines. A required type
        /// with no entry in dsEkler at all adds nothing. Any exception becomes Basarili = false
        /// with the exception text.
        /// </summary>
        private DefaultReturn DosyaEkiKontrolu()
        {
            DefaultReturn rtn = new DefaultReturn();

            StringBuilder sb = new StringBuilder();

            try
            {
                // A null dsEkler throws here and ends up in the catch as a failed result.
                if (dsEkler.Count == 0)
                {
                    rtn.Basarili = false;
                    rtn.Sonuc = "Dosya Eklerini Ekleyiniz!";
                    return rtn;
                }

                //********************
                //Gerekli Dosya Ekleri
                //********************

                foreach (DosyaEkTipleri item in dsEkler)
                {


                    //Ticari Fatura
                    if (item.DosyaTuru == "201-Yurtdisi-TicariFatura")
                    {
                        if (item.Ekler.Count == 0)
                        {
                            //ekle
                            sb.AppendLine("201-Yurtdisi-TicariFatura Ekleyiniz!");

                        }
                    }
                    if (item.DosyaTuru == "202-CekiListesi")
                    {
                        if (item.Ekler.Count == 0)
                        {
                            //ekle
                            sb.AppendLine("202-CekiListesi Ekleyiniz!");

                        }
                    }
                    if (item.DosyaTuru == "203-Konsimento")
                    {
                        if (item.Ekler.Count == 0)
                        {
                            //ekle
                            sb.AppendLine("203-Konsimento Ekleyiniz!");

                        }
                    }
                }
                // A non-empty builder means at least one required type has no files, so all
                // collected lines are returned together.
                if (sb.Length > 0)
                {
                    rtn.Basarili = false;
                    rtn.Sonuc = sb.ToString();
                    return rtn;
                }


                rtn.Basarili = true;
            }
            catch (Exception ex)
            {
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
            }
            return rtn;
        }
        /// <summary>
        /// Saves the loading document as a draft. The checks run in order and stop at the first
        /// failure, showing a warning and focusing a control. Once they all pass, the header and
        /// both lists are sent to mdlosr.YuklemeEvrakKaydet. A failed save keeps everything on
        /// screen so the user can correct it, while a successful one clears the form.
        /// </summary>
        private void btndraft_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Tamsayi converts the entered sequence text to an integer; an empty or zero value
                // counts as missing.
                if (txtsira.Text.Tamsayi() <= 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Evrak Sıra Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtAcenta.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtSaticiCariKod.Text))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Satıcı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtSaticiCariKod.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtAcenta.Text))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Acenta Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    txtAcenta.Focus();
                    return;
                }


                // A lookup with no selection converts to zero or less and is rejected; the arrival
                // port check below works the same way.
                if (lookupYuklemeLimani.EditValue.Tamsayi() <= 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Yükleme Limanı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookupYuklemeLimani.Focus();
                    return;
                }

                if (lookupVarisLimani.EditValue.Tamsayi() <= 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Varış Limanı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookupVarisLimani.Focus();
                    return;
                }

                // At least one container row is required before saving.
                if(dsKonteyners.Count <= 0)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Konteyner Ebatlarını Ekleyiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    lookupVarisLimani.Focus();
                    return;
                }

                REEL_OSR_YUKLEME Yukleme = new REEL_OSR_YUKLEME();
                Yukleme.Evrak = new REEL_OSR_YUKLEME_EVRAK();

                // The loading overlay is shown only after validation has passed; the failure and
                // exception paths below close it again.
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                // KayitGuid comes from lblID and is Guid.Empty for a document not yet saved.
                Yukleme.Evrak.KayitGuid = lblID.Text.getguid();
                // Tip is fixed at 1, Onay at false and TasimaSekli at Deniz for every document
                // saved from this button.
                Yukleme.Evrak.Tip = 1;
                // Every date control is reduced to its Date part, so any time of day is dropped
                // before saving.
                Yukleme.Evrak.EvrakTarihi = dttarih.DateTime.Date;
                Yukleme.Evrak.EvrakSeri = txtseri.Text;
                Yukleme.Evrak.EvrakSira = txtsira.Text.Tamsayi();
                Yukleme.Evrak.AcentaCariKodu = txtAcenta.Text;
                Yukleme.Evrak.GemiAdi = txtGemiAdi.Text;
                Yukleme.Evrak.SaticiCariKodu = txtSaticiCariKod.Text;
                Yukleme.Evrak.YuklemeLimaniID = lookupYuklemeLimani.EditValue.Tamsayi();
                Yukleme.Evrak.VarisLimaniID = lookupVarisLimani.EditValue.Tamsayi();
                Yukleme.Evrak.ETD = dtetd.DateTime.Date;
                Yukleme.Evrak.ETA = dteta.DateTime.Date;
                Yukleme.Evrak.VarisTarihi = dtvaristarihi.DateTime.Date;
                Yukleme.Evrak.HatAdi = txtHatAdi.Text;
                Yukleme.Evrak.CBM = clcCBM.Value;
                Yukleme.Evrak.BrutAgirlik = clcBrutAgirlik.Value;
                Yukleme.Evrak.NetAgirlik = clcNetAgirlik.Value;
                // The package count editor holds a decimal value, which is converted to an integer
                // for KapSayisi.
                Yukleme.Evrak.KapSayisi = clcKapSayisi.Value.Tamsayi();
                Yukleme.Evrak.OzetBeyanNo = txtOzetBeyanNo.Text;
                Yukleme.Evrak.OzetBeyanTarihi = dtOzenBeyanTarihi.DateTime.Date;
                Yukleme.Evrak.Onay = false;
                Yukleme.Evrak.TasimaSekli = TasimaSekli.Deniz;


                // Detay and Konteyner end up referring to the form's own dsStok and dsKonteyners
                // lists, so the rows currently in the grids are what gets saved.
                Yukleme.Detay = new List<REEL_OSR_YUKLEME_SATIR>();
                Yukleme.Detay = dsStok;

                Yukleme.Konteyner = new List<REEL_OSR_YUKLEME_KONTEYNER>();
                Yukleme.Konteyner = dsKonteyners;

                // The save result reports success in Basarili and an error message in Sonuc when
                // it fails.
                DefaultReturn drtn = mdlosr.YuklemeEvrakKaydet(Utilities.Oturum.o, Yukleme);

                if (!drtn.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, drtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Calls the clear handler with null arguments to reset the form after a successful
                // save.
                btntemizle_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Deletes the focused stock row after a Yes/No confirmation whose default button is No. A
        /// row with a non-empty YuklemeSatirID is deleted through mdlosr first, and if that fails
        /// the grid row stays. A row with Guid.Empty is removed from the grid only.
        /// </summary>
        private void btnstoksil_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (!gridViewStok.IsValidRowHandle(gridViewStok.FocusedRowHandle))
                return;

            if (DevExpress.XtraEditors.XtraMessageBox.Show(InformationMessage.RowsWillBeDeleted + Environment.NewLine
                 + InformationMessage.DoYouApprove, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                 == DialogResult.No)
            {
                return;
            }

            //Id Var ise siliyoruz
            REEL_OSR_YUKLEME_SATIR drStok = (REEL_OSR_YUKLEME_SATIR)gridViewStok.GetFocusedRow();
            // Guid.Empty marks a row that was only added in the grid and has no ID to delete.
            if (drStok.YuklemeSatirID != Guid.Empty)
            {
                DefaultReturn drtnSatir = mdlosr.IthalatYuklemeSatirSil(Utilities.Oturum.o, drStok.YuklemeSatirID);

                if (!drtnSatir.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, drtnSatir.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
            }

            // Removing the row from the grid also removes it from the bound list that a later save
            // sends.
            gridViewStok.DeleteRow(gridViewStok.FocusedRowHandle);
        }

        /// <summary>
        /// Same F4 copy-from-above behaviour as the container grid, but only for columns that allow
        /// editing, so read-only columns are never overwritten.
        /// </summary>
        private void gridControlStok_ProcessGridKey(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView obj = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.KeyCode == Keys.F4)
            {
                if (obj.IsValidRowHandle(obj.FocusedRowHandle - 1))
                {
                    if (obj.FocusedColumn.OptionsColumn.AllowEdit)
                    {
                        obj.SetRowCellValue(obj.FocusedRowHandle, obj.FocusedColumn, obj.GetRowCellValue(obj.FocusedRowHandle - 1, obj.FocusedColumn));
                    }


                }
            }
        }

        /// <summary>
        /// Validates edits to the FaturaNo column only. An empty invoice number is rejected, and so
        /// is one equal to the same row's ProformaNo; for example, with ProformaNo "P-100", typing
        /// "P-100" is refused. The comparison is exact string equality. Any exception is caught and
        /// ignored, leaving the editor's validity unchanged.
        /// </summary>
        private void gridViewStok_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;

                if (view.FocusedColumn.FieldName == "FaturaNo")
                {
                    string faturaNo = e.Value.getstring();
                    string proformaNo = view.GetFocusedRowCellValue(view.Columns["ProformaNo"]).getstring();

                    if (string.IsNullOrEmpty(faturaNo))
                    {

                        e.Valid = false;
                        e.ErrorText = "Fatura Numarası Zorunlu!";
                    }
                    else if (faturaNo == proformaNo)
                    {
                        e.Valid = false;
                        e.ErrorText = "Fatura Numarası Proforma Numarası ile Aynı Olamaz!";
                    }

                }
            }
            catch (Exception)
            {


            }

        }

        /// <summary>
        /// Container counterpart of the stock delete: confirm, delete through mdlosr when
        /// YuklemeKonteynerID is set, and remove the grid row only if that succeeds or there was no
        /// ID.
        /// </summary>
        private void btnkonteynersil_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!gridViewKonteyner.IsValidRowHandle(gridViewKonteyner.FocusedRowHandle))
                return;

            if (DevExpress.XtraEditors.XtraMessageBox.Show(InformationMessage.RowsWillBeDeleted + Environment.NewLine
                 + InformationMessage.DoYouApprove, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                 == DialogResult.No)
            {
                return;
            }

            //Id Var ise siliyoruz
            REEL_OSR_YUKLEME_KONTEYNER drKonteyner = (REEL_OSR_YUKLEME_KONTEYNER)gridViewKonteyner.GetFocusedRow();
            if (drKonteyner.YuklemeKonteynerID != Guid.Empty)
            {
                DefaultReturn drtnKonteynerSatir = mdlosr.IthalatYuklemeKonteynerSatirSil(Utilities.Oturum.o, drKonteyner.YuklemeKonteynerID);

                if (!drtnKonteynerSatir.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, drtnKonteynerSatir.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
            }

            gridViewKonteyner.DeleteRow(gridViewKonteyner.FocusedRowHandle);
        }

        /// <summary>
        /// Same confirm-then-delete pattern for container stock distribution rows, keyed by KayitID
        /// and deleted through IthalatYuklemeKonteynerDagilimiSil.
        /// </summary>
        private void btndagilimsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!gridViewStokDagilimi.IsValidRowHandle(gridViewStokDagilimi.FocusedRowHandle))
                return;

            if (DevExpress.XtraEditors.XtraMessageBox.Show(InformationMessage.RowsWillBeDeleted + Environment.NewLine
                 + InformationMessage.DoYouApprove, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                 == DialogResult.No)
            {
                return;
            }

            //Id Var ise siliyoruz
            REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI dr = (REEL_OSR_YUKLEME_KONTEYNER_STOK_DAGILIMI)gridViewStokDagilimi.GetFocusedRow();
            if (dr.KayitID != Guid.Empty)
            {
                DefaultReturn drtn = mdlosr.IthalatYuklemeKonteynerDagilimiSil(Utilities.Oturum.o, dr.KayitID);

                if (!drtn.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, drtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
            }

            gridViewStokDagilimi.DeleteRow(gridViewStokDagilimi.FocusedRowHandle);
        }

        /// <summary>
        /// Opens the attachments dialog for the OSR document linked to the focused stock row, using
        /// its OSRGuid and the REEL_OSR_EVRAK table. No existing list is passed and no
        /// SaveCompleted handler is attached, so dsEkler is not touched. If no row is focused, the
        /// exception text is shown as a warning.
        /// </summary>
        private void btnOsrAttachments_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                REEL_OSR_YUKLEME_SATIR drOSRSatir = (REEL_OSR_YUKLEME_SATIR)gridViewStok.GetFocusedRow();

                List<DosyaEkTipleri> d = new List<DosyaEkTipleri>();
                d.Add(new DosyaEkTipleri
                {
                    TableName = "REEL_OSR_EVRAK",
                    TableKayitGuid = drOSRSatir.OSRGuid
                });


                frmAttachments f = new frmAttachments(false, Tag.Tamsayi(), d, null, true, true, true);

                f.StartPosition = FormStartPosition.CenterScreen;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Disposes the designer's components container, when there is one, before the base form
        /// cleans up.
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

/*
 * Validates and stores order headers with their detail rows, lists them by date range and marks a
 * stored header as approved. Each save method checks the warehouse and the account through model
 * reads, checks dates and the document number, and copies the view model into entity objects. It
 * then writes the header and its rows inside one TransactionScope. YurtIciOnMalKabulKaydet and
 * IthalatOnMalKabulKaydet first upload the attached file to Amazon S3, and YurtIciOnMalKabulKaydet
 * also saves a parallel upload document through REEL_OSR_MDL. New headers take their series and
 * sequence from ProformaEvrakSirasiAl, and apart from ValidateBelgeNumarasi each public method
 * catches exceptions and returns them as an error result.
 */
using Newtonsoft.Json.Linq;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.Documents;
using Reel.Infrastructure.FileUploader;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.DisTicaret;
using ReelClassLibrary.WMS.MikroProformaOrders;
using ZallaNix.DataAccess;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Transactions;

namespace ZallaNix.Business
{
    /// <summary>
    /// Holds no state besides the two objects below; every save method builds fresh model objects
    /// per call.
    /// </summary>
    public class MikroProformaOrderBLL
    {
        /// <summary>
        /// Reads, adds, updates and approves headers and supplies document numbers; used by GetAll,
        /// the three save methods, OnMalKabulOnay and ProformaEvrakSirasiAl.
        /// </summary>
        MikroProformaOrderDAL _mikroProformaOrderDAL;
        /// <summary>
        /// Adds and updates detail rows; only the three save methods use it.
        /// </summary>
        MikroProformaOrderDetailDAL _mikroProformaOrderDetailDAL;

        /// <summary>
        /// Both objects are created here once per instance, so they exist before any method runs,
        /// and nothing in this class assigns them again.
        /// </summary>
        public MikroProformaOrderBLL()
        {
            _mikroProformaOrderDAL = new MikroProformaOrderDAL();
            _mikroProformaOrderDetailDAL = new MikroProformaOrderDetailDAL();
        }

        /// <summary>
        /// Returns the headers found for the request after rejecting invalid ranges; on success the
        /// response carries only that list.
        /// </summary>
        public IDataResult<MikroProformaOrderListResponse> GetAll(Oturum o, MikroProformaOrderListRequest request)
        {
            try
            {
                // A year below 1900 from Tools.getdate counts as no date, checked for the start
                // date first and then for the end date.
                if (Tools.getdate(request.StartDate).Year < 1900)
                    return new ErrorDataResult<MikroProformaOrderListResponse>("Geçerli başlangıç tarihi giriniz!");
                if (Tools.getdate(request.EndDate).Year < 1900)
                    return new ErrorDataResult<MikroProformaOrderListResponse>("Geçerli bitiş tarihi giriniz!");
                // The comparison uses .Date, so times of day are ignored: a start of 5 March 18:00
                // with an end of 5 March 09:00 passes.
                if (request.StartDate.Date > request.EndDate.Date)
                    return new ErrorDataResult<MikroProformaOrderListResponse>("Başlangıç tarihi, bitiş tarihinden büyük olamaz!");
                if (request.EndDate.Date < request.StartDate.Date)
                    return new ErrorDataResult<MikroProformaOrderListResponse>("Bitiş tarihi, başlangıç tarihinden küçük olamaz!");

                MikroProformaOrderListResponse response = new MikroProformaOrderListResponse();
                // The session o and the whole request go to _mikroProformaOrderDAL.GetAll
                // unchanged.
                List<MikroProformaOrderListViewModel> MikroProformaOrders = _mikroProformaOrderDAL.GetAll(o, request);
                response.MikroProformaOrders = MikroProformaOrders;

                return new SuccessDataResult<MikroProformaOrderListResponse>(response);
            }
            catch (Exception ex)
            {
                // The whole exception text, stack trace included, becomes the error message, so a
                // failure in the data layer reaches the caller as a result rather than as an
                // exception.
                return new ErrorDataResult<MikroProformaOrderListResponse>(ex.ToString());
            }
        }

        /// <summary>
        /// Saves a domestic record by validating input, uploading the optional file, saving the
        /// REEL_OSR_MDL upload document, then adding or updating the header and rows in one
        /// transaction. The steps run in that order and each failure returns at once, so a failure
        /// after the upload or after the REEL_OSR_MDL save leaves those earlier effects in place.
        /// </summary>
        public IDataResult<MikroProformaOrderAddResponse> YurtIciOnMalKabulKaydet(Oturum o, MikroProformaOrderAddRequest mikroProformaOrderAddRequest)
        {
            try
            {
                MikroProformaOrderAddResponse response = new MikroProformaOrderAddResponse();

                // These model objects are built per call; only their ReadData and
                // YurtIciYuklemeEvrakKaydet results are used.
                DEPOLAR_MDL DEPOLAR_MDL = new DEPOLAR_MDL();
                CARI_HESAPLAR_MDL CARI_HESAPLAR_MDL = new CARI_HESAPLAR_MDL();
                REEL_OSR_MDL REEL_OSR_MDL = new REEL_OSR_MDL();

                MikroProformaOrderViewModel viewModel = mikroProformaOrderAddRequest.MikroProformaOrder;

                // The warehouse number goes through Tools.Tamsayi before the read; a failed read
                // returns its Sonuc text as the error message.
                DefaultReturn drDepo = DEPOLAR_MDL.ReadData(o, Tools.Tamsayi(viewModel.DepoNo));
                if (!drDepo.Basarili) return new ErrorDataResult<MikroProformaOrderAddResponse>(drDepo.Sonuc);

                // Same pattern for the account code, which is passed through Tools.getstring
                // first.
                DefaultReturn drCari = CARI_HESAPLAR_MDL.ReadData(o, Tools.getstring(viewModel.CariKod));
                if (!drCari.Basarili) return new ErrorDataResult<MikroProformaOrderAddResponse>(drCari.Sonuc);

                // Passes only when the parsed year is strictly greater than the year of
                // Tools.bostarih(DateTime.Now), so a date whose year equals that value is refused.
                if (!(Tools.getdate(viewModel.BelgeTarihi).Year > Tools.bostarih(DateTime.Now).Year))
                    return new ErrorDataResult<MikroProformaOrderAddResponse>("Belge Tarihi Giriniz!");

                ///Eğer İrsaliyeli ise belge numarası kontrolü
                if (viewModel.IsEirsaliye == EvetHayir.Hayir)
                {
                    // The length and format rules apply only when IsEirsaliye is Hayir; for any
                    // other value a non-empty number is enough. The length is measured on
                    // Tools.getstring's result, and ValidateBelgeNumarasi then requires the year
                    // inside the number to equal the year of BelgeTarihi.
                    if (!(Tools.getstring(viewModel.BelgeNumarasi).Length == 16))
                        return new ErrorDataResult<MikroProformaOrderAddResponse>("16 Hane Olcak Şekilde Belge Numarasını Giriniz!");
                    if (!ValidateBelgeNumarasi(viewModel.BelgeNumarasi, Tools.getdate(viewModel.BelgeTarihi).Year.ToString()))
                        return new ErrorDataResult<MikroProformaOrderAddResponse>("Belge Numarası formatı hatalı!");
                }
                else
                {
                    if (string.IsNullOrEmpty(viewModel.BelgeNumarasi))
                        return new ErrorDataResult<MikroProformaOrderAddResponse>("Belge Numarasını Giriniz!");
                }

                // A null Details list throws here and ends in the catch block, returning the
                // exception text instead of this message.
                if (viewModel.Details.Count == 0)
                    return new ErrorDataResult<MikroProformaOrderAddResponse>("Kayıt Edilecek Satır Bulunamadı!");

                // A row fails when Miktar is strictly greater than OSRSipKalanMiktar. For example,
                // Miktar 12 against 10 remaining fails, while 10 against 10 passes.
                var detailsToCheck = viewModel.Details.Where(detail => detail.Miktar > detail.OSRSipKalanMiktar).ToList();

                var messages = viewModel.Details
                    .Where(detail => detail.Miktar > detail.OSRSipKalanMiktar)
                    .Select(detail => $"Hata: {detail.StokKodu} Açık Sipariş Miktarından Fazla Miktar Giremezsiniz!")
                    .ToList();

                // One line per failing row, so two rows over their remaining amounts give a
                // two-line message naming both stock codes, and nothing is uploaded or saved.
                var combinedMessage = new System.Text.StringBuilder();
                foreach (var detail in detailsToCheck)
                {
                    combinedMessage.AppendLine($"Hata: {detail.StokKodu} Açık Sipariş Miktarından Fazla Miktar Giremezsiniz!");
                }

                if (combinedMessage.Length > 0)
                {
                    return new ErrorDataResult<MikroProformaOrderAddResponse>(combinedMessage.ToString());
                }

                // The header is built fresh from the view model; Id 0 later means insert and any
                // other Id means update.
                MikroProformaOrder mikroProformaOrder = new MikroProformaOrder();
                mikroProformaOrder.Id = viewModel.Id;
                mikroProformaOrder.CreatedBy = viewModel.CreatedBy;
                mikroProformaOrder.LastModifiedBy = viewModel.LastModifiedBy;
                // Fixed values for this path; the import path writes SiparisCinsi 20 instead of
                // 10.
                mikroProformaOrder.SiparisTipi = 1;
                mikroProformaOrder.SiparisCinsi = 10;
                mikroProformaOrder.Statu = viewModel.Statu;
                mikroProformaOrder.EvrakSeri = viewModel.EvrakSeri;
                mikroProformaOrder.EvrakSira = viewModel.EvrakSira;
                mikroProformaOrder.EvrakTarihi = viewModel.EvrakTarihi;
                // Stored through Tools.getstringtrimupper, whereas the REEL_OSR_MDL key built
                // below uses the raw BelgeNumarasi.
                mikroProformaOrder.BelgeNumarasi = Tools.getstringtrimupper(viewModel.BelgeNumarasi);
                mikroProformaOrder.BelgeTarihi = Tools.getdate(viewModel.BelgeTarihi);
                mikroProformaOrder.CariKod = viewModel.CariKod;
                mikroProformaOrder.DepoNo = viewModel.DepoNo;
                mikroProformaOrder.Aciklama = string.Empty;
                mikroProformaOrder.ETTN = Tools.getstring(viewModel.ETTN);
                mikroProformaOrder.OSRYuklemeEvrakGuid = viewModel.OSRYuklemeEvrakGuid;
                // Every save, updates included, passes the entity with approval cleared: not
                // approved, with no approver and no approval date.
                mikroProformaOrder.OnayDurumu = false;
                mikroProformaOrder.OnaylayanUserId = null;
                mikroProformaOrder.OnaylamaTarihi = null;
                mikroProformaOrder.IsEirsaliye = (byte)viewModel.IsEirsaliye;

                // Detail rows are copied one to one from the view model. Each row's Id later
                // decides between add and update, and its parent Id is filled only inside the
                // transaction.
                List<MikroProformaOrderDetail> mikroProformaOrderDetailList = new List<MikroProformaOrderDetail>();
                foreach (var detay in viewModel.Details)
                {
                    MikroProformaOrderDetail detail = new MikroProformaOrderDetail();
                    detail.Id = detay.Id;
                    // Both audit fields on every row come from the header, not from the row.
                    detail.CreatedBy = viewModel.CreatedBy;
                    detail.LastModifiedBy = viewModel.LastModifiedBy;
                    detail.SorumlulukMerkezi = detay.SorumlulukMerkezi;
                    detail.ProjeKodu = detay.ProjeKodu;
                    detail.SiparisTarihi = detay.SiparisTarihi;
                    detail.TeslimTarihi = detay.TeslimTarihi;
                    detail.StokKodu = detay.StokKodu;
                    detail.Miktar = detay.Miktar;
                    detail.TeslimMiktari = detay.TeslimMiktari;
                    detail.Kapatildi = detay.Kapatildi;
                    detail.OSRGuid = detay.OSRGuid;
                    detail.OSRDetayGuid = detay.OSRDetayGuid;
                    detail.MikroProformaGuid = detay.MikroProformaGuid;
                    detail.ErpSiparisId = detay.ErpSiparisId;
                    mikroProformaOrderDetailList.Add(detail);
                }

                // Parallel upload document for REEL_OSR_MDL, keyed by the OSRYuklemeEvrakGuid sent
                // in the request.
                REEL_OSR_YUKLEME reelOSRYukleme = new REEL_OSR_YUKLEME();
                reelOSRYukleme.Evrak = new REEL_OSR_YUKLEME_EVRAK();
                reelOSRYukleme.Evrak.KayitGuid = viewModel.OSRYuklemeEvrakGuid;
                reelOSRYukleme.Evrak.Tip = 0;
                reelOSRYukleme.Evrak.EvrakTarihi = viewModel.EvrakTarihi.Date;
                // The series is the fixed prefix plus the two-digit year of the request's
                // EvrakTarihi, so 2024 gives "YURTICI24". For a new header the stored EvrakTarihi
                // is reset to today later, so the two dates can differ.
                reelOSRYukleme.Evrak.EvrakSeri = "YURTICI" + viewModel.EvrakTarihi.ToString("yy");

                //ERP Tarafına BelgeNumarasi_Irsaliyeli_DepoNo olarak gönderiliyor.
                reelOSRYukleme.Evrak.AcentaCariKodu = $"{viewModel.BelgeNumarasi}_{Tools.getbyte(viewModel.IsEirsaliye)}_{viewModel.DepoNo}";
                // Fixed values on this path: no ship name, zero port ids, approved, and land
                // transport.
                reelOSRYukleme.Evrak.GemiAdi = string.Empty;
                reelOSRYukleme.Evrak.SaticiCariKodu = viewModel.CariKod;
                reelOSRYukleme.Evrak.YuklemeLimaniID = 0;
                reelOSRYukleme.Evrak.VarisLimaniID = 0;
                reelOSRYukleme.Evrak.Onay = true;
                reelOSRYukleme.Evrak.TasimaSekli = TasimaSekli.Kara;

                // One upload line per detail row in the same order, each with SiparisKapat set to
                // Evet.
                reelOSRYukleme.Detay = new List<REEL_OSR_YUKLEME_SATIR>();
                foreach (var item in viewModel.Details)
                {
                    REEL_OSR_YUKLEME_SATIR satirCagrim = new REEL_OSR_YUKLEME_SATIR();
                    satirCagrim.YuklemeSatirID = item.OSRYuklemeDetayGuid;
                    satirCagrim.OSRDetayID = item.OSRDetayGuid;
                    satirCagrim.StokKodu = item.StokKodu;
                    satirCagrim.Miktar = item.Miktar;
                    satirCagrim.BirimFiyat = item.BirimFiyat;
                    satirCagrim.DepoNo = viewModel.DepoNo;
                    satirCagrim.FaturaNo = string.Empty;
                    satirCagrim.ProformaID = item.MikroProformaGuid;
                    satirCagrim.SiparisKapat = EvetHayir.Evet;
                    // ErpSiparisId is converted with Tools.getguid to fill SipGuid.
                    satirCagrim.SipGuid = Tools.getguid(item.ErpSiparisId);
                    reelOSRYukleme.Detay.Add(satirCagrim);
                }

                //Dosya Yükleme İşlemi
                if (!string.IsNullOrEmpty(viewModel.FilePath))
                {
                    // A new GUID becomes the stored name, and only the extension of the local path
                    // is kept, so "C:\scans\doc.PDF" is stored as "<guid>.PDF"; a path without an
                    // extension yields the GUID alone.
                    var uniqueFileName = Guid.NewGuid();
                    var uniqueFileNameWithExtension = $"{uniqueFileName.ToString()}{Path.GetExtension(viewModel.FilePath)}";

                    ///Aws S3 de kullanacağımız klasör bilgileri.
                    string folderPath = $"VALTAVO/101-GebzeDepo/MalKabul/Irsaliye";
                    // The object key is the fixed folder plus that name. Folder and name are
                    // stored on the header; the Message of a successful upload is stored as
                    // FileUrl, and on failure it is returned as the error text.
                    string directoryPath_OnMalKabul = $"{folderPath}/{uniqueFileNameWithExtension}";
                    AmazonS3FileUploaderService _amazonS3FileUploaderService = new AmazonS3FileUploaderService();
                    var FileUrl = _amazonS3FileUploaderService.UploadFile(viewModel.FilePath, directoryPath_OnMalKabul);
                    if (!FileUrl.Success)
                    {
                        return new ErrorDataResult<MikroProformaOrderAddResponse>(FileUrl.Message);
                    }
                    mikroProformaOrder.FolderPath = folderPath;
                    mikroProformaOrder.FileNameWithExtension = uniqueFileNameWithExtension;
                    mikroProformaOrder.FileUrl = FileUrl.Message;
                }

                // This save runs before the TransactionScope below, so it is not rolled back if
                // the database writes fail.
                DefaultReturn drOSR = REEL_OSR_MDL.YurtIciYuklemeEvrakKaydet(o, reelOSRYukleme);
                if (!drOSR.Basarili) return new ErrorDataResult<MikroProformaOrderAddResponse>(drOSR.Sonuc);

                //Transaction işlemi
                using (TransactionScope ts = new TransactionScope())
                {
                    // The header write and every detail write commit only when ts.Complete is
                    // reached; an early return or an exception disposes the scope uncompleted,
                    // which rolls the transaction back. New headers are forced to Statu 10 and
                    // today's date, whatever the request held.
                    if (mikroProformaOrder.Id == 0)
                    {
                        mikroProformaOrder.Statu = 10;
                        mikroProformaOrder.EvrakTarihi = DateTime.Now.Date;

                        // The number is taken from the PROYURTICI series for today's date; a
                        // failed lookup returns before the header or any row is written.
                        var evrakNoResult = ProformaEvrakSirasiAl(o, "PROYURTICI", mikroProformaOrder.EvrakTarihi);
                        if (!evrakNoResult.Success)
                        {
                            return new ErrorDataResult<MikroProformaOrderAddResponse>(evrakNoResult.Message);
                        }
                        mikroProformaOrder.EvrakSeri = evrakNoResult.Data.DocumentSerial;
                        mikroProformaOrder.EvrakSira = evrakNoResult.Data.DocumentNumber;

                        // The entity returned by Add replaces the local one, so the new Id is
                        // available to the detail loop below.
                        mikroProformaOrder = _mikroProformaOrderDAL.Add(o, mikroProformaOrder);

                        // Writes the new Id onto the view model.
                        viewModel.Id = mikroProformaOrder.Id;
                    }
                    else
                    {
                        mikroProformaOrder = _mikroProformaOrderDAL.Update(o, mikroProformaOrder);
                    }

                    foreach (var detail in mikroProformaOrderDetailList)
                    {
                        // Set on every row, new or existing, after the header write, so a newly
                        // inserted header's Id is the one used.
                        detail.MikroProformaOrderId = mikroProformaOrder.Id;
                        if (detail.Id == 0)
                        {
                            MikroProformaOrderDetail acentaSatir = _mikroProformaOrderDetailDAL.Add(o, detail);
                            detail.Id = acentaSatir.Id;
                        }
                        else
                        {
                            MikroProformaOrderDetail acentaSatir = _mikroProformaOrderDetailDAL.Update(o, detail);
                            detail.Id = acentaSatir.Id;
                        }
                    }

                    ts.Complete();
                }

                // The response object created at the start is returned with nothing assigned to
                // it; success is carried by the result type.
                return new SuccessDataResult<MikroProformaOrderAddResponse>(response);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<MikroProformaOrderAddResponse>(ex.ToString());
            }
        }

        /// <summary>
        /// Saves an import record in the same order as the domestic save, but with declaration
        /// dates, a mandatory file and no REEL_OSR_MDL document.
        /// </summary>
        public IDataResult<MikroProformaOrderAddResponse> IthalatOnMalKabulKaydet(Oturum o, MikroProformaOrderAddRequest mikroProformaOrderAddRequest)
        {
            try
            {
                MikroProformaOrderAddResponse response = new MikroProformaOrderAddResponse();

                DEPOLAR_MDL DEPOLAR_MDL = new DEPOLAR_MDL();
                CARI_HESAPLAR_MDL CARI_HESAPLAR_MDL = new CARI_HESAPLAR_MDL();

                MikroProformaOrderViewModel viewModel = mikroProformaOrderAddRequest.MikroProformaOrder;

                DefaultReturn drDepo = DEPOLAR_MDL.ReadData(o, Tools.Tamsayi(viewModel.DepoNo));
                if (!drDepo.Basarili) return new ErrorDataResult<MikroProformaOrderAddResponse>(drDepo.Sonuc);

                DefaultReturn drCari = CARI_HESAPLAR_MDL.ReadData(o, Tools.getstring(viewModel.CariKod));
                if (!drCari.Basarili) return new ErrorDataResult<MikroProformaOrderAddResponse>(drCari.Sonuc);

                // Both dates must pass the Tools.bostarih year test, checked in this order:
                // BelgeTarihi first, then BeyannameTarihi.
                if (!(Tools.getdate(viewModel.BelgeTarihi).Year > Tools.bostarih(DateTime.Now).Year))
                    return new ErrorDataResult<MikroProformaOrderAddResponse>("Millileşme Tarihi Giriniz!");
                if (!(Tools.getdate(viewModel.BeyannameTarihi).Year > Tools.bostarih(DateTime.Now).Year))
                    return new ErrorDataResult<MikroProformaOrderAddResponse>("Beyanname Tarihi Giriniz!");
                // Compared by calendar day: a declaration dated 10 May with BelgeTarihi 9 May is
                // refused, and the same day passes.
                if (viewModel.BelgeTarihi.Date < viewModel.BeyannameTarihi.Date)
                    return new ErrorDataResult<MikroProformaOrderAddResponse>("Millileşme Tarihi Beyanname Tarihinden Eski Olamaz!");
                // Only presence is checked here; the 16-character format rule of the domestic path
                // does not apply.
                if (string.IsNullOrEmpty(viewModel.BelgeNumarasi))
                    return new ErrorDataResult<MikroProformaOrderAddResponse>("Beyanname Numarasını Giriniz!");
                if (viewModel.Details.Count == 0)
                    return new ErrorDataResult<MikroProformaOrderAddResponse>("Kayıt Edilecek Satır Bulunamadı!");

                // The file is required on this path, so the upload block below always runs once
                // this check passes.
                if (string.IsNullOrEmpty(viewModel.FilePath))
                    return new ErrorDataResult<MikroProformaOrderAddResponse>("Beyanname Görüntüsünü Ekleyiniz!");

                MikroProformaOrder mikroProformaOrder = new MikroProformaOrder();
                mikroProformaOrder.Id = viewModel.Id;
                mikroProformaOrder.CreatedBy = viewModel.CreatedBy;
                mikroProformaOrder.LastModifiedBy = viewModel.LastModifiedBy;
                mikroProformaOrder.SiparisTipi = 1;
                // Marks the header as an import, where the domestic paths write 10.
                mikroProformaOrder.SiparisCinsi = 20;
                mikroProformaOrder.Statu = viewModel.Statu;
                mikroProformaOrder.EvrakTarihi = viewModel.EvrakTarihi;
                mikroProformaOrder.BelgeNumarasi = Tools.getstringtrimupper(viewModel.BelgeNumarasi);
                mikroProformaOrder.BelgeTarihi = Tools.getdate(viewModel.BelgeTarihi);
                mikroProformaOrder.CariKod = viewModel.CariKod;
                mikroProformaOrder.DepoNo = viewModel.DepoNo;
                mikroProformaOrder.Aciklama = string.Empty;
                mikroProformaOrder.ETTN = Tools.getstring(viewModel.ETTN);
                mikroProformaOrder.OSRYuklemeEvrakGuid = viewModel.OSRYuklemeEvrakGuid;
                mikroProformaOrder.OnayDurumu = false;
                mikroProformaOrder.OnaylayanUserId = null;
                mikroProformaOrder.OnaylamaTarihi = null;
                mikroProformaOrder.IsEirsaliye = (byte)viewModel.IsEirsaliye;
                // Only the date part of the declaration date is stored.
                mikroProformaOrder.BeyannameTarihi = viewModel.BeyannameTarihi.Date;

                List<MikroProformaOrderDetail> mikroProformaOrderDetailList = new List<MikroProformaOrderDetail>();
                foreach (var detay in viewModel.Details)
                {
                    MikroProformaOrderDetail detail = new MikroProformaOrderDetail();
                    detail.Id = detay.Id;
                    detail.CreatedBy = viewModel.CreatedBy;
                    detail.LastModifiedBy = viewModel.LastModifiedBy;
                    detail.SorumlulukMerkezi = detay.SorumlulukMerkezi;
                    detail.ProjeKodu = detay.ProjeKodu;
                    detail.SiparisTarihi = detay.SiparisTarihi;
                    detail.TeslimTarihi = detay.TeslimTarihi;
                    detail.StokKodu = detay.StokKodu;
                    detail.Miktar = detay.Miktar;
                    detail.TeslimMiktari = detay.TeslimMiktari;
                    detail.Kapatildi = detay.Kapatildi;
                    detail.OSRGuid = detay.OSRGuid;
                    detail.OSRDetayGuid = detay.OSRDetayGuid;
                    detail.MikroProformaGuid = detay.MikroProformaGuid;
                    detail.ErpSiparisId = detay.ErpSiparisId;
                    mikroProformaOrderDetailList.Add(detail);
                }

                //Dosya Yükleme İşlemi
                if (!string.IsNullOrEmpty(viewModel.FilePath))
                {
                    // Same naming scheme and the same fixed S3 folder as the domestic path; an
                    // upload failure returns before anything is written to the database.
                    var uniqueFileName = Guid.NewGuid();
                    var uniqueFileNameWithExtension = $"{uniqueFileName.ToString()}{Path.GetExtension(viewModel.FilePath)}";

                    ///Aws S3 de kullanacağımız klasör bilgileri.
                    string folderPath = $"VALTAVO/101-GebzeDepo/MalKabul/Irsaliye";
                    string directoryPath_OnMalKabul = $"{folderPath}/{uniqueFileNameWithExtension}";
                    AmazonS3FileUploaderService _amazonS3FileUploaderService = new AmazonS3FileUploaderService();
                    var FileUrl = _amazonS3FileUploaderService.UploadFile(viewModel.FilePath, directoryPath_OnMalKabul);
                    if (!FileUrl.Success)
                    {
                        return new ErrorDataResult<MikroProformaOrderAddResponse>(FileUrl.Message);
                    }
                    mikroProformaOrder.FolderPath = folderPath;
                    mikroProformaOrder.FileNameWithExtension = uniqueFileNameWithExtension;
                    mikroProformaOrder.FileUrl = FileUrl.Message;
                }

                //Transaction işlemi
                using (TransactionScope ts = new TransactionScope())
                {
                    // Same transaction rules as the domestic save, but numbering uses the
                    // PROITHALAT series.
                    if (mikroProformaOrder.Id == 0)
                    {
                        mikroProformaOrder.Statu = 10;
                        mikroProformaOrder.EvrakTarihi = DateTime.Now.Date;

                        var evrakNoResult = ProformaEvrakSirasiAl(o, "PROITHALAT", mikroProformaOrder.EvrakTarihi);
                        if (!evrakNoResult.Success)
                        {
                            return new ErrorDataResult<MikroProformaOrderAddResponse>(evrakNoResult.Message);
                        }
                        mikroProformaOrder.EvrakSeri = evrakNoResult.Data.DocumentSerial;
                        mikroProformaOrder.EvrakSira = evrakNoResult.Data.DocumentNumber;

                        // The returned entity carries the new Id used by the detail loop.
                        mikroProformaOrder = _mikroProformaOrderDAL.Add(o, mikroProformaOrder);

                        viewModel.Id = mikroProformaOrder.Id;
                    }
                    else
                    {
                        mikroProformaOrder = _mikroProformaOrderDAL.Update(o, mikroProformaOrder);
                    }

                    foreach (var detail in mikroProformaOrderDetailList)
                    {
                        // Rows receive the header's Id after the header write, whether the header
                        // was inserted or updated.
                        detail.MikroProformaOrderId = mikroProformaOrder.Id;
                        if (detail.Id == 0)
                        {
                            MikroProformaOrderDetail acentaSatir = _mikroProformaOrderDetailDAL.Add(o, detail);
                            detail.Id = acentaSatir.Id;
                        }
                        else
                        {
                            MikroProformaOrderDetail acentaSatir = _mikroProformaOrderDetailDAL.Update(o, detail);
                            detail.Id = acentaSatir.Id;
                        }
                    }

                    ts.Complete();
                }

                return new SuccessDataResult<MikroProformaOrderAddResponse>(response);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<MikroProformaOrderAddResponse>(ex.ToString());
            }
        }

        /// <summary>
        /// Variant of the domestic save that also requires YukTipi, IslemSorumlulukMerkezi and
        /// RampaNo to be non-empty. It writes only to the local tables, with no file upload and no
        /// REEL_OSR_MDL call.
        /// </summary>
        public IDataResult<MikroProformaOrderAddResponse> YurtIciOnMalKabulKaydetV2(Oturum o, MikroProformaOrderAddRequest mikroProformaOrderAddRequest)
        {
            try
            {
                MikroProformaOrderAddResponse response = new MikroProformaOrderAddResponse();

                DEPOLAR_MDL DEPOLAR_MDL = new DEPOLAR_MDL();
                CARI_HESAPLAR_MDL CARI_HESAPLAR_MDL = new CARI_HESAPLAR_MDL();

                MikroProformaOrderViewModel viewModel = mikroProformaOrderAddRequest.MikroProformaOrder;

                DefaultReturn drDepo = DEPOLAR_MDL.ReadData(o, Tools.Tamsayi(viewModel.DepoNo));
                if (!drDepo.Basarili) return new ErrorDataResult<MikroProformaOrderAddResponse>(drDepo.Sonuc);

                DefaultReturn drCari = CARI_HESAPLAR_MDL.ReadData(o, Tools.getstring(viewModel.CariKod));
                if (!drCari.Basarili) return new ErrorDataResult<MikroProformaOrderAddResponse>(drCari.Sonuc);

                // Same Tools.bostarih year test as the other save paths.
                if (!(Tools.getdate(viewModel.BelgeTarihi).Year > Tools.bostarih(DateTime.Now).Year))
                    return new ErrorDataResult<MikroProformaOrderAddResponse>("Belge Tarihi Giriniz!");

                ///Eğer İrsaliyeli ise belge numarası kontrolü
                if (viewModel.IsEirsaliye == EvetHayir.Hayir)
                {
                    // Length and format checks run only when IsEirsaliye is Hayir.
                    if (!(Tools.getstring(viewModel.BelgeNumarasi).Length == 16))
                        return new ErrorDataResult<MikroProformaOrderAddResponse>("16 Hane Olcak Şekilde Belge Numarasını Giriniz!");
                    if (!ValidateBelgeNumarasi(viewModel.BelgeNumarasi, Tools.getdate(viewModel.BelgeTarihi).Year.ToString()))
                        return new ErrorDataResult<MikroProformaOrderAddResponse>("Belge Numarası formatı hatalı!");
                }

                // These three values are checked for presence only.
                if (string.IsNullOrEmpty(viewModel.YukTipi))
                    return new ErrorDataResult<MikroProformaOrderAddResponse>("Yük Tipi Belirtiniz!");

                if (string.IsNullOrEmpty(viewModel.IslemSorumlulukMerkezi))
                    return new ErrorDataResult<MikroProformaOrderAddResponse>("İşlem Sorumlusunu Seçiniz!");

                if (string.IsNullOrEmpty(viewModel.RampaNo))
                    return new ErrorDataResult<MikroProformaOrderAddResponse>("Rampa No Giriniz!");

                // The header gets identity, audit, order type, numbering, document, account and
                // warehouse fields from the view model.
                MikroProformaOrder mikroProformaOrder = new MikroProformaOrder();
                mikroProformaOrder.Id = viewModel.Id;
                mikroProformaOrder.CreatedBy = viewModel.CreatedBy;
                mikroProformaOrder.LastModifiedBy = viewModel.LastModifiedBy;
                mikroProformaOrder.SiparisTipi = 1;
                mikroProformaOrder.SiparisCinsi = 10;
                mikroProformaOrder.Statu = viewModel.Statu;
                mikroProformaOrder.EvrakSeri = viewModel.EvrakSeri;
                mikroProformaOrder.EvrakSira = viewModel.EvrakSira;
                mikroProformaOrder.EvrakTarihi = viewModel.EvrakTarihi;
                mikroProformaOrder.BelgeNumarasi = Tools.getstringtrimupper(viewModel.BelgeNumarasi);
                mikroProformaOrder.BelgeTarihi = Tools.getdate(viewModel.BelgeTarihi);
                mikroProformaOrder.CariKod = viewModel.CariKod;
                mikroProformaOrder.DepoNo = viewModel.DepoNo;

                List<MikroProformaOrderDetail> mikroProformaOrderDetailList = new List<MikroProformaOrderDetail>();
                // Each row is copied from the view model, and its Id later decides between add and
                // update.
                foreach (var detay in viewModel.Details)
                {
                    MikroProformaOrderDetail detail = new MikroProformaOrderDetail();
                    detail.Id = detay.Id;
                    detail.CreatedBy = viewModel.CreatedBy;
                    detail.LastModifiedBy = viewModel.LastModifiedBy;
                    detail.SorumlulukMerkezi = detay.SorumlulukMerkezi;
                    detail.ProjeKodu = detay.ProjeKodu;
                    detail.SiparisTarihi = detay.SiparisTarihi;
                    detail.TeslimTarihi = detay.TeslimTarihi;
                    detail.StokKodu = detay.StokKodu;
                    detail.Miktar = detay.Miktar;
                    detail.TeslimMiktari = detay.TeslimMiktari;
                    detail.Kapatildi = detay.Kapatildi;
                    detail.OSRGuid = detay.OSRGuid;
                    detail.OSRDetayGuid = detay.OSRDetayGuid;
                    detail.MikroProformaGuid = detay.MikroProformaGuid;
                    mikroProformaOrderDetailList.Add(detail);
                }

                //Transaction işlemi
                using (TransactionScope ts = new TransactionScope())
                {
                    // Same transaction and numbering rules as YurtIciOnMalKabulKaydet, again with
                    // the PROYURTICI series.
                    if (mikroProformaOrder.Id == 0)
                    {
                        mikroProformaOrder.Statu = 10;
                        mikroProformaOrder.EvrakTarihi = DateTime.Now.Date;

                        var evrakNoResult = ProformaEvrakSirasiAl(o, "PROYURTICI", mikroProformaOrder.EvrakTarihi);
                        if (!evrakNoResult.Success)
                        {
                            return new ErrorDataResult<MikroProformaOrderAddResponse>(evrakNoResult.Message);
                        }
                        mikroProformaOrder.EvrakSeri = evrakNoResult.Data.DocumentSerial;
                        mikroProformaOrder.EvrakSira = evrakNoResult.Data.DocumentNumber;

                        mikroProformaOrder = _mikroProformaOrderDAL.Add(o, mikroProformaOrder);

                        viewModel.Id = mikroProformaOrder.Id;
                    }
                    else
                    {
                        mikroProformaOrder = _mikroProformaOrderDAL.Update(o, mikroProformaOrder);
                    }

                    foreach (var detail in mikroProformaOrderDetailList)
                    {
                        detail.MikroProformaOrderId = mikroProformaOrder.Id;
                        if (detail.Id == 0)
                        {
                            MikroProformaOrderDetail acentaSatir = _mikroProformaOrderDetailDAL.Add(o, detail);
                            detail.Id = acentaSatir.Id;
                        }
                        else
                        {
                            MikroProformaOrderDetail acentaSatir = _mikroProformaOrderDetailDAL.Update(o, detail);
                            detail.Id = acentaSatir.Id;
                        }
                    }

                    ts.Complete();
                }

                return new SuccessDataResult<MikroProformaOrderAddResponse>(response);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<MikroProformaOrderAddResponse>(ex.ToString());
            }
        }
        /// <summary>
        /// Marks one header as approved. Missing headers and already approved ones are refused
        /// before anything is written.
        /// </summary>
        public IResult OnMalKabulOnay(Oturum o, int id)
        {
            try
            {
                // A null result means no header with that id was found for the session.
                var result = _mikroProformaOrderDAL.GetById(o, id);
                if (result == null)
                {
                    return new ErrorResult($"{InformationMessage.NoRecordsFound}");
                }

                // Approval is one-way here: a header that is already approved cannot be approved
                // again.
                if (result.OnayDurumu)
                {
                    return new ErrorResult("Onaylanmış Evraka Tekrar Onay Veremezsiniz!");
                }

                // Onayla runs inside its own scope. On failure the method returns before
                // ts.Complete, so the scope is disposed uncompleted and the transaction rolls
                // back.
                using (TransactionScope ts = new TransactionScope())
                {
                    var onaylaResult = _mikroProformaOrderDAL.Onayla(o, id);
                    if (!onaylaResult.Success)
                    {
                        return new ErrorResult(onaylaResult.Message);
                    }

                    ts.Complete();
                }

                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Wraps the number lookup for a series and date in a result; the save methods call it
        /// inside their TransactionScope just before inserting a new header.
        /// </summary>
        public IDataResult<DocumentSerialNumberDto> ProformaEvrakSirasiAl(Oturum o, string evrakSeri, DateTime date)
        {
            try
            {
                DocumentSerialNumberDto getDocumentSerialNumberDto = new DocumentSerialNumberDto();
                // The fixed 7 and the empty string are passed through unchanged; the DTO's
                // DocumentSerial and DocumentNumber become the header's EvrakSeri and EvrakSira.
                getDocumentSerialNumberDto = _mikroProformaOrderDAL.GetDocumentNumber(o, date, evrakSeri, 7, string.Empty);

                return new SuccessDataResult<DocumentSerialNumberDto>(getDocumentSerialNumberDto);
            }
            catch (Exception ex)
            {
                // Any exception from the lookup becomes an error result, which the callers return
                // before writing the header.
                return new ErrorDataResult<DocumentSerialNumberDto>(ex.ToString());
            }
        }

        /// <summary>
        /// Checks that a number is three letters or digits followed by twelve digits, and that the
        /// first four of those twelve digits equal year.
        /// </summary>
        public bool ValidateBelgeNumarasi(string belgeNumarasi, string year)
        {
            // 3 + 4 + 9 gives 16 characters in total, matching the length check the callers make
            // first.
            string pattern = @"^[A-Za-z0-9]{3}\d{4}\d{9}$";

            // A null belgeNumarasi makes Regex.IsMatch throw ArgumentNullException.
            if (!Regex.IsMatch(belgeNumarasi, pattern))
                return false;

            // Characters at positions 3 to 6 are the year, so "ABC2024000000123" returns true for
            // year "2024" and false for "2023".
            string belgeYil = belgeNumarasi.Substring(3, 4);
            return belgeYil == year;
        }
    }
}

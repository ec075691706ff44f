/*
 * Turns proforma purchase lines into warehouse goods-receipt orders, reads them back, prints
 * pallet labels for their lines and approves receipts by posting them to the ERP. ProformaToOrder
 * checks the request, takes a document serial from EvrakSirasiAl, and in one transaction saves the
 * order, its details and each proforma line's new delivered total. GetAll and GetById read orders
 * back and attach pallets, and GetById also attaches units. PaletEtiketiYazdir creates a line's
 * first pallets, EkPaletEtiketiYazdir adds more until the order is approved, and MalKabulOnayla
 * posts the receipt and locks it. Every public method catches exceptions and returns them as error
 * results instead of throwing.
 */
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.Documents;
using ReelClassLibrary.MIKRO.Barkodlar;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.STOKLAR;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.WMS.MikroOrders;
using ReelClassLibrary.WMS.MikroProformaOrders;
using ReelClassLibrary.WMS.Pallets;
using ZallaNix.DataAccess;
using ZallaNix.MIKRO.MDL;
using ZallaNix.WMS;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using Reel.Entities.Dtos.Documents;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.WMS.MikroOrders;
using WelmeVia.MIKRO.Ortak;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Transactions;

namespace ZallaNix.Business
{
    /// <summary>
    /// Business layer for goods-receipt orders. Its methods share the data-access and model objects
    /// built in the constructor, and each returns an IDataResult whose Success flag and Message
    /// tell the caller the outcome.
    /// </summary>
    public class MikroOrderBLL
    {
        /// <summary>
        /// One data-access object per table. The constructor creates them and every public method
        /// below shares them, so one instance of this class reuses the same objects across calls.
        /// </summary>
        private MikroOrderDAL _mikroOrderDAL;
        private MikroOrderDetailDAL _mikroOrderDetailDAL;
        private MikroProformaOrderDetailDAL _mikroProformaOrderDetailDAL;
        private PalletDAL _palletDAL;
        private PalletDetailDal _palletDetailDal;
        private PalletMikroOrderDetailDAL _palletMikroOrderDetailDAL;

        /// <summary>
        /// Model objects for the barcode, pallet and pallet-detail tables that the pallet-label
        /// methods mirror each new pallet into. Those methods also make their own local
        /// BARKOD_TANIMLARI_MDL to generate barcode numbers, while this field inserts the barcode
        /// rows.
        /// </summary>
        private BARKOD_TANIMLARI_MDL _BARKOD_TANIMLARI_MDL;
        private REEL_PALETLER_MDL _REEL_PALETLER_MDL;
        private REEL_PALETDETAY_MDL _REEL_PALETDETAY_MDL;

        /// <summary>
        /// Creates every shared data-access and model object up front, so no method has to check
        /// these fields for null before use.
        /// </summary>
        public MikroOrderBLL()
        {
            _mikroOrderDAL = new MikroOrderDAL();
            _mikroOrderDetailDAL = new MikroOrderDetailDAL();
            _mikroProformaOrderDetailDAL = new MikroProformaOrderDetailDAL();
            _palletDAL = new PalletDAL();
            _palletDetailDal = new PalletDetailDal();
            _palletMikroOrderDetailDAL = new PalletMikroOrderDetailDAL();

            _BARKOD_TANIMLARI_MDL = new BARKOD_TANIMLARI_MDL();
            _REEL_PALETLER_MDL = new REEL_PALETLER_MDL();
            _REEL_PALETDETAY_MDL = new REEL_PALETDETAY_MDL();
        }

        /// <summary>
        /// Creates a goods-receipt order from proforma lines. It runs every validation first and
        /// returns the first failure as an error result, then builds the order and its details in
        /// memory. Inside one transaction it takes a document serial, inserts the order and any new
        /// details, and raises each proforma line's delivered quantity. Any exception, including
        /// one from null Details or ProformaDetails, ends in the catch and is returned as an error
        /// result.
        /// </summary>
        public IDataResult<MikroOrderAddResponse> ProformaToOrder(Oturum o, MikroOrderAddRequest mikroOrderAddRequest)
        {
            try
            {
                MikroOrderViewModel request = mikroOrderAddRequest.MikroOrder;

                // Local model objects used only for the existence checks that follow.
                DEPOLAR_MDL REEL_DEPOLAR_MDL = new DEPOLAR_MDL();
                CARI_HESAPLAR_MDL MIKRO_CARI_HESAPLAR_MDL = new CARI_HESAPLAR_MDL();
                SORUMLULUK_MERKEZLERI_MDL sorumlulukMerkeziMdl = new SORUMLULUK_MERKEZLERI_MDL();

                // The depot number is read through Tamsayi and looked up. A failed read returns
                // the model's own Sonuc text as the error, so the caller sees the lookup's message
                // and not a fixed one.
                TeldaRia.DefaultReturn REELDF = REEL_DEPOLAR_MDL.ReadData(o, TeldaRia.Tools.Tamsayi(request.DepoNo));
                if (!REELDF.Basarili)
                {
                    return new ErrorDataResult<MikroOrderAddResponse>(REELDF.Sonuc);
                }

                // The customer code must resolve through the same read-and-check pattern as the
                // depot.
                REELDF = MIKRO_CARI_HESAPLAR_MDL.ReadData(o, TeldaRia.Tools.getstring(request.CariKod));
                if (!REELDF.Basarili)
                {
                    return new ErrorDataResult<MikroOrderAddResponse>(REELDF.Sonuc);
                }

                // The document date counts as missing unless its year is later than the year of
                // the value bostarih returns for the current time. The ramp entry and exit checks
                // below use the same comparison.
                if (TeldaRia.Tools.getdate(request.BelgeTarihi).Year <= TeldaRia.Tools.bostarih(DateTime.Now).Year)
                {
                    return new ErrorDataResult<MikroOrderAddResponse>("Belge Tarihi Giriniz!");
                }

                // The ramp number must convert through Tamsayi to a value above zero.
                if (TeldaRia.Tools.Tamsayi(request.RampaNo) <= 0)
                {
                    return new ErrorDataResult<MikroOrderAddResponse>("Rampa No Zorunlu!");
                }

                if (string.IsNullOrEmpty(request.YukTipi))
                {
                    return new ErrorDataResult<MikroOrderAddResponse>("Yük Tipi Zorunlu!");
                }

                if (TeldaRia.Tools.getdate(request.RampaGiris).Year <= TeldaRia.Tools.bostarih(DateTime.Now).Year)
                {
                    return new ErrorDataResult<MikroOrderAddResponse>("Rampa Giriş Zamanı Zorunlu!");
                }

                if (TeldaRia.Tools.getdate(request.RampaCikis).Year <= TeldaRia.Tools.bostarih(DateTime.Now).Year)
                {
                    return new ErrorDataResult<MikroOrderAddResponse>("Rampa Çıkış Zamanı Zorunlu!");
                }

                // Both responsible-center codes must be readable. Here a failed read returns a
                // fixed message instead of the model's Sonuc text.
                REELDF = sorumlulukMerkeziMdl.ReadData(o, request.IslemYapanSorumlu);
                if (!REELDF.Basarili)
                {
                    return new ErrorDataResult<MikroOrderAddResponse>("İşlem Yapan Sorumlu Zorunlu!");
                }

                REELDF = sorumlulukMerkeziMdl.ReadData(o, request.TeslimAlanSorumlu);
                if (!REELDF.Basarili)
                {
                    return new ErrorDataResult<MikroOrderAddResponse>("Teslim Alan Sorumlu Zorunlu!");
                }

                if (string.IsNullOrEmpty(request.AracPlaka))
                {
                    return new ErrorDataResult<MikroOrderAddResponse>("Araç Plaka Zorunlu!");
                }

                if (string.IsNullOrEmpty(request.AracTipi))
                {
                    return new ErrorDataResult<MikroOrderAddResponse>("Araç Tipi Zorunlu!");
                }

                // Import orders need a customs declaration date. This check must stay ahead of the
                // next one, because the next one reads BeyannameTarihi.Value, and that is only
                // safe once HasValue has been confirmed.
                if (request.SiparisCinsi == ReelClassLibrary.ORTAK.ENUM.MikroProformaOrderSiparisCinsi.Ithalat &&
                    !request.BeyannameTarihi.HasValue)
                {
                    return new ErrorDataResult<MikroOrderAddResponse>("Beyanname Tarihi Zorunlu!");
                }

                // For imports, the date part of the document date may equal the declaration date
                // but may not be earlier. For example, document date the 3rd and declaration date
                // the 5th of the same month fails.
                if (request.SiparisCinsi == ReelClassLibrary.ORTAK.ENUM.MikroProformaOrderSiparisCinsi.Ithalat &&
                    request.BelgeTarihi.Date < request.BeyannameTarihi.Value.Date)
                {
                    return new ErrorDataResult<MikroOrderAddResponse>("Millileşme Tarihi Beyanname Tarihinden Eski Olamaz!");
                }

                // An empty detail list is rejected before any quantity check or database work.
                if (request.Details.Count == 0)
                {
                    return new ErrorDataResult<MikroOrderAddResponse>("Kayıt Edilecek Satır Bulunamadı!");
                }

                // Every line asking for more than its remaining open quantity gets its own
                // message, and all messages are returned together in one error. For example,
                // Miktar 120 against KalanMiktar 100 gives a message whose maximum reads "100" (N0
                // format, no decimals).
                List<string> errorDetails = request.Details.Where(detail => detail.Miktar > detail.KalanMiktar)
                    .Select(detail => "Hata: " + detail.StokKodu + " Açık Sipariş Miktarından Fazla Miktar Giremezsiniz! Maksimum Miktar: " + detail.KalanMiktar.ToString("N0") + " Olmalıdır!").ToList();

                // The messages are joined one per line. A non-empty builder means at least one
                // line was over its limit.
                StringBuilder stringBuilder = new StringBuilder();
                foreach (string detailError in errorDetails)
                {
                    stringBuilder.AppendLine(detailError);
                }

                if (stringBuilder.Length > 0)
                {
                    return new ErrorDataResult<MikroOrderAddResponse>(stringBuilder.ToString());
                }

                // Part no... proformadaki Id üzerinden import tablosundaki part no ile yeni gelen mikro order'a atanacak.
                bool partNoExistMikroProformaList = true;
                foreach (MikroProformaOrderOperasyonDetailViewModel item in mikroOrderAddRequest.MikroOrder.ProformaDetails)
                {
                    MikroOrderDetailViewModel existView = mikroOrderAddRequest.MikroOrder.Details.Find(x=> x.MikroProformaOrderDetailId == item.MikroProformaOrderDetailId && x.Miktar == item.ProformaMiktar);
                    if (existView is null)
                    {
                        partNoExistMikroProformaList = false;
                    }
                }

                // The parti number is looked up only when some proforma line was not matched in
                // full. It is taken by the highest MikroProformaOrderId among the proforma lines.
                // Because Max runs only when the flag is false, the loop above has at least one
                // item, so Max never sees an empty sequence.
                int fetchedPartNo = 0;
                if (!partNoExistMikroProformaList)
                {
                    int mikroProformaOrderId = mikroOrderAddRequest.MikroOrder.ProformaDetails.Max(x => x.MikroProformaOrderId);

                    fetchedPartNo = _mikroOrderDAL.GetPartiNoByMikroProformaOrderId(o, mikroProformaOrderId);
                }


                // The order copies its header fields from the request. The type is always
                // purchase, and the status starts as open. EvrakSeri, EvrakSira and EvrakTarihi
                // are copied here but replaced inside the transaction, so the request values for
                // them never reach the database.
                MikroOrder order = new MikroOrder();
                order.Id = request.Id;
                order.CreatedBy = o.session.userid;
                order.LastModifiedBy = o.session.userid;
                order.SiparisTipi = (byte)ReelClassLibrary.ORTAK.ENUM.MikroProformaOrderSiparisTipi.SATIN_ALMA;
                order.SiparisCinsi = (byte)request.SiparisCinsi;
                order.Statu = (byte)ReelClassLibrary.ORTAK.ENUM.MikroOrderStatus.KAYIT_ACIK;
                order.EvrakSeri = request.EvrakSeri;
                order.EvrakSira = request.EvrakSira;
                order.EvrakTarihi = request.EvrakTarihi; 
                order.BelgeNumarasi = request.BelgeNumarasi;
                order.BelgeTarihi = request.BelgeTarihi;
                order.CariKod = request.CariKod;
                order.DepoNo = request.DepoNo;
                order.Aciklama = request.Aciklama;
                order.ETTN = request.ETTN;

                // Onay Durumları
                order.OnayDurumu = false;
                // A new order is saved unapproved, with no approver and no approval time.
                // MalKabulOnayla fills these later.
                order.OnaylayanUserId = null;
                order.OnaylamaTarihi = null;

                order.RampaNo = request.RampaNo;
                order.YukTipi = request.YukTipi;
                order.RampaGiris = request.RampaGiris;
                order.RampaCikis = request.RampaCikis;
                order.IslemYapanSorumlu = request.IslemYapanSorumlu;
                order.TeslimAlanSorumlu = request.TeslimAlanSorumlu;
                order.SurucuTCNo = request.SurucuTCNo;
                order.SurucuAdi = request.SurucuAdi;
                order.SurucuSoyadi = request.SurucuSoyadi;
                order.SurucuCep = request.SurucuCep;
                order.AracPlaka = request.AracPlaka;
                order.AracTipi = request.AracTipi;
                order.IsEirsaliye = (byte)request.IsEirsaliye;
                order.BeyannameTarihi = request.BeyannameTarihi;

                // Parti is assigned only in the partly-matched case. Otherwise this method leaves
                // the property as the new object has it.
                if (!partNoExistMikroProformaList)
                {
                    order.Parti = fetchedPartNo;
                }

                // Each request line becomes a detail entity keeping its own Id and MikroOrderId.
                // MikroOrderId is replaced with the saved order's Id inside the transaction, and
                // the Id decides later whether the line is inserted.
                List<MikroOrderDetail> orderDetails = new List<MikroOrderDetail>();
                foreach (MikroOrderDetailViewModel requestItem in request.Details)
                {
                    MikroOrderDetail mikroOrderDetail = new MikroOrderDetail();
                    mikroOrderDetail.Id = requestItem.Id;
                    mikroOrderDetail.CreatedBy = o.session.userid;
                    mikroOrderDetail.LastModifiedBy = o.session.userid;
                    mikroOrderDetail.MikroOrderId = requestItem.MikroOrderId;
                    mikroOrderDetail.MikroProformaOrderDetailId = requestItem.MikroProformaOrderDetailId;
                    mikroOrderDetail.SorumlulukMerkezi = requestItem.SorumlulukMerkezi;
                    mikroOrderDetail.ProjeKodu = requestItem.ProjeKodu;
                    mikroOrderDetail.StokKodu = requestItem.StokKodu;
                    mikroOrderDetail.Miktar = requestItem.Miktar;

                    orderDetails.Add(mikroOrderDetail);
                }

                // The serial series name depends only on the order kind: ITHALAT for imports and
                // YURTICI for all other kinds.
                string evrakSeriName = "YURTICI";

                if (request.SiparisCinsi == ReelClassLibrary.ORTAK.ENUM.MikroProformaOrderSiparisCinsi.Ithalat)
                    evrakSeriName = "ITHALAT";

                // Everything up to ts.Complete commits together. Any return or exception before
                // Complete disposes the scope without committing, including the early return when
                // no serial can be obtained.
                using (var ts = new TransactionScope())
                {
                    // The document date becomes today's date with no time part, and the serial is
                    // requested for that same date.
                    order.Statu = (byte)ReelClassLibrary.ORTAK.ENUM.MikroOrderStatus.KAYIT_ACIK;
                    order.EvrakTarihi = DateTime.Now.Date;

                    // EvrakSirasiAl catches its own exceptions, so a failure arrives here as
                    // Success false with the exception text in Message.
                    IDataResult<DocumentSerialNumberDto> serialnumberResult = EvrakSirasiAl(o, evrakSeriName, order.EvrakTarihi);
                    if (!serialnumberResult.Success)
                    {
                        return new ErrorDataResult<MikroOrderAddResponse>(serialnumberResult.Message);
                    }

                    order.EvrakSeri = serialnumberResult.Data.DocumentSerial;
                    order.EvrakSira = serialnumberResult.Data.DocumentNumber;

                    // The returned order carries the stored Id, which every detail below needs as
                    // its foreign key.
                    order = _mikroOrderDAL.Add(o, order);

                    // For each line the detail is inserted first, then the proforma line is
                    // updated. The proforma line's delivered quantity becomes the total the DAL
                    // returns for that proforma detail and this detail's id, plus this line's
                    // Miktar. For example, a DAL total of 40 and a Miktar of 30 stores 70.
                    foreach (MikroOrderDetail detail in orderDetails)
                    {
                        detail.MikroOrderId = order.Id;

                        // Only lines with Id 0 are inserted. A line that already has an Id is not
                        // inserted or updated here, but its quantity still feeds into the proforma
                        // total below.
                        if (detail.Id == 0)
                        {
                            MikroOrderDetail orderDetail = _mikroOrderDetailDAL.Add(o, detail);
                            detail.Id = orderDetail.Id;
                        }

                        decimal toplamUrunSayisi = _mikroOrderDetailDAL.GetToplamTeslimMiktariByProformaOrderDetailId(o, detail.Id, detail.MikroProformaOrderDetailId);
                        decimal guncelUrunSayisi = toplamUrunSayisi + detail.Miktar;

                        // Önce insert işlemi gerçekleşecek ardından update yapılmalıdır, zaten insert işlemi de transaction'dadır.
                        _mikroProformaOrderDetailDAL.UpdateTeslimMiktari(o, detail.MikroProformaOrderDetailId, guncelUrunSayisi);
                    }

                    ts.Complete();
                }

                // On success an empty response object is returned. Nothing about the saved order,
                // such as its Id, is put into it.
                MikroOrderAddResponse response = new MikroOrderAddResponse();
                return new SuccessDataResult<MikroOrderAddResponse>(response);
            }
            catch (Exception e)
            {
                // The whole exception text, stack trace included, goes back as the error message.
                return new ErrorDataResult<MikroOrderAddResponse>(e.ToString());
            }
        }

        /// <summary>
        /// Asks the order DAL for the next document serial and number for the given series and
        /// date, always with the SATISTEKLIF document type and an empty last argument. Exceptions
        /// are turned into an error result, so callers only check Success.
        /// </summary>
        public IDataResult<DocumentSerialNumberDto> EvrakSirasiAl(Oturum o, string evrakSeri, DateTime date)
        {
            try
            {
                DocumentSerialNumberDto vm = new DocumentSerialNumberDto();

                vm = _mikroOrderDAL.GetDocumentNumber(o, date, evrakSeri, (byte)ReelClassLibrary.ORTAK.ENUM.MikroERP.STOKHAREKETEVRAKTIPI.SATISTEKLIF, string.Empty);

                return new SuccessDataResult<DocumentSerialNumberDto>(vm);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<DocumentSerialNumberDto>(e.ToString());
            }
        }

        /// <summary>
        /// Lists orders in a date range. The dates are checked first, then the DAL's rows are read,
        /// and each row gets the pallets tied to its MikroOrderDetailId.
        /// </summary>
        public IDataResult<MikroOrderListResponse> GetAll(Oturum o, MikroOrderListRequest request)
        {
            try
            {
                // A date whose year, as read through getdate, is below 1900 is treated as not
                // given.
                if (TeldaRia.Tools.getdate(request.StartDate).Year < 1900)
                {
                    return new ErrorDataResult<MikroOrderListResponse>("Geçerli başlangıç tarihi giriniz!");
                }

                if (TeldaRia.Tools.getdate(request.EndDate).Year < 1900)
                {
                    return new ErrorDataResult<MikroOrderListResponse>("Geçerli bitiş tarihi giriniz!");
                }

                // The start date may not fall after the end date. Only the date parts are
                // compared, so the same day with different times passes.
                if (request.StartDate.Date > request.EndDate.Date)
                {
                    return new ErrorDataResult<MikroOrderListResponse>("Başlangıç tarihi, bitiş tarihinden büyük olamaz!");
                }

                if (request.EndDate.Date < request.StartDate.Date)
                {
                    return new ErrorDataResult<MikroOrderListResponse>("Bitiş tarihi, başlangıç tarihinden küçük olamaz!");
                }

                MikroOrderListResponse response = new MikroOrderListResponse();

                // Each row is keyed by a detail id, so this loop makes one pallet query per row. A
                // long list means that many extra database calls.
                List<MikroOrderListViewModel> details = _mikroOrderDAL.GetAll(o, request);
                foreach (MikroOrderListViewModel item in details)
                {
                    item.Pallets = _palletDAL.GetPalletsBySourceTableId(o, PalletSourceTableName.MikroOrderDetail.ToString(), item.MikroOrderDetailId);
                }

                response.MikroOrders = details;

                return new SuccessDataResult<MikroOrderListResponse>(response);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<MikroOrderListResponse>(e.ToString());
            }
        }

        /// <summary>
        /// Loads one order for editing. The DAL returns one row per detail, each carrying the
        /// header columns. The header is taken from the first row with a matching Id, and every row
        /// becomes a detail with its units and pallets.
        /// </summary>
        public IDataResult<MikroOrderAddViewModel> GetById(Oturum o, int id)
        {
            try
            {
                STOKLAR_MDL STOKLAR_MDL = new STOKLAR_MDL();
                List<MikroOrderListViewModel> orderDetails = _mikroOrderDAL.GetMikroOrderById(o, id);

                // If no row has this Id, order is null and the next assignment throws. The catch
                // then returns the exception text as the error instead of a not-found message.
                MikroOrderListViewModel order = orderDetails.Where(x => x.Id == id).FirstOrDefault();

                MikroOrderAddViewModel response = new MikroOrderAddViewModel();
                response.Id = order.Id;
                response.CreatedBy = order.CreatedBy;
                response.CreatedDate = order.CreatedDate;
                response.SiparisCinsi = order.SiparisCinsi;
                response.EvrakSeri = order.EvrakSeri;
                response.EvrakSira = order.EvrakSira;
                response.EvrakTarihi = order.EvrakTarihi;
                response.BelgeNumarasi = order.BelgeNumarasi;
                response.BelgeTarihi = order.BelgeTarihi;
                response.CariKod = order.CariKod;
                response.CariUnvan = order.CariUnvan;
                response.DepoNo = order.DepoNo;
                response.ETTN = order.ETTN;
                response.RampaNo = order.RampaNo;
                response.YukTipi = order.YukTipi;
                response.RampaGiris = order.RampaGiris;
                response.RampaCikis = order.RampaCikis;
                response.IslemYapanSorumlu = order.IslemYapanSorumlu;
                response.TeslimAlanSorumlu = order.TeslimAlanSorumlu;
                response.SurucuTCNo = order.SurucuTCNo;
                response.SurucuAdi = order.SurucuAdi;
                response.SurucuSoyadi = order.SurucuSoyadi;
                response.SurucuCep = order.SurucuCep;
                response.AracPlaka = order.AracPlaka;
                response.AracTipi = order.AracTipi;
                response.IsEirsaliye = order.IsEirsaliye;
                response.OnayDurumu = order.OnayDurumu;


                // Details are returned in ascending detail-id order, whatever order the DAL used.
                foreach (MikroOrderListViewModel item in orderDetails.OrderBy(x => x.MikroOrderDetailId))
                {
                    MikroOrderDetailAddViewModel detailVm = new MikroOrderDetailAddViewModel();

                    detailVm.Id = item.MikroOrderDetailId;
                    detailVm.CreatedBy = item.MikroOrderDetailCreatedBy;
                    detailVm.CreatedDate = item.MikroOrderDetailCreatedDate;
                    detailVm.LastModifiedBy = item.MikroOrderDetailLastModifiedBy;
                    detailVm.LastModifiedDate = item.MikroOrderDetailLastModifiedDate;
                    detailVm.MikroOrderId = order.Id;
                    detailVm.MikroProformaOrderDetailId = item.MikroProformaOrderDetailId;
                    detailVm.SorumlulukMerkezi = item.SorumlulukMerkezi;
                    detailVm.SorumlulukMerkeziIsmi = item.SorumlulukMerkeziIsmi;
                    detailVm.ProjeKodu = item.ProjeKodu;
                    detailVm.StokKodu = item.StokKodu;
                    detailVm.StokIsmi = item.StokIsmi;
                    detailVm.Miktar = item.Miktar;
                    detailVm.PaletBirimPointer = item.PaletBirimPointer;
                    detailVm.PaletBirimi = item.PaletBirimi;
                    detailVm.PaletKatSayisi = item.PaletKatSayisi;
                    detailVm.PaletSayisi = item.PaletSayisi;
                    detailVm.IsPalletCreated = item.IsPalletCreated;
                    // The ERP receipt id is always blank in this view. MalKabulOnayla assigns a
                    // new GUID to it at approval.
                    detailVm.ERPIrsaliyeId = string.Empty;

                    // Birimler starts empty, so it stays an empty list, not null, when the unit
                    // lookup fails.
                    detailVm.Birimler = new List<StokBirimleri>();

                    // The stock-unit lookup returns its list as JSON in Sonuc, which is
                    // deserialized only when the read succeeded. On failure Birimler stays empty
                    // and PaletKatSayisi keeps the row's stored value.
                    TeldaRia.DefaultReturn birimlerResult = STOKLAR_MDL.StokBirimListesiDetayli(o, item.StokKodu);
                    if (birimlerResult.Basarili)
                    {
                        List<STOK_BIRIMLERI_DETAYLI> _MikroBirimleri = JsonConvert.DeserializeObject<List<STOK_BIRIMLERI_DETAYLI>>(birimlerResult.Sonuc);
                        string MasterUnitName = string.Empty;

                        // Only units numbered up to 4 with a non-blank name are used, in ascending
                        // number. The order matters: unit 1 must be seen first so that its name is
                        // already known as the master name when units 2 and 3 are added.
                        foreach (STOK_BIRIMLERI_DETAYLI birim in _MikroBirimleri.Where(x => x.birimno <= 4 && !string.IsNullOrWhiteSpace(x.birimadi)).OrderBy(x => x.birimno))
                        {
                            if (birim.birimno == 1)
                            {
                                MasterUnitName = birim.birimadi;
                            }

                            // Unit 1 and unit 4 are never added to Birimler. The absolute value of
                            // unit 4's factor replaces PaletKatSayisi. For example, units 1
                            // "ADET", 2 "KOLI" with factor -12 and 4 "PALET" with factor -480 give
                            // one Birimler entry, KOLI with KatSayi 12 and master name ADET, and
                            // PaletKatSayisi 480. Without a unit 1, the master name stays empty.
                            if (birim.birimno == 1 || birim.birimno == 4)
                            {
                                if (birim.birimno == 4)
                                {
                                    detailVm.PaletKatSayisi = Math.Abs(birim.katsayi);
                                }

                                continue;
                            }

                            StokBirimleri tempUnit = new StokBirimleri();
                            tempUnit.BirimAdi = birim.birimadi;
                            tempUnit.BirimNo = birim.birimno;
                            tempUnit.MasterBirimAdi = MasterUnitName;
                            tempUnit.KatSayi = Math.Abs(birim.katsayi);
                            tempUnit.Barkod = birim.BarkodNo;

                            detailVm.Birimler.Add(tempUnit);
                        }
                    }

                    // Pallets are fetched per detail with the same source-table key GetAll uses,
                    // so both views show the same pallets.
                    detailVm.Pallets = _palletDAL.GetPalletsBySourceTableId(o, PalletSourceTableName.MikroOrderDetail.ToString(), item.MikroOrderDetailId);

                    response.Details.Add(detailVm);
                }

                return new SuccessDataResult<MikroOrderAddViewModel>(response);
            }
            catch (Exception e)
            {
                return new ErrorDataResult<MikroOrderAddViewModel>(e.ToString());
            }
        }

        /// <summary>
        /// Creates the first pallet labels for one order detail. It checks the request, the detail,
        /// the depot and, for location-tracked depots, the waiting location. It then gets one
        /// barcode per pallet, and in one transaction writes every pallet, its link, its detail
        /// rows, its mirror rows, its barcode row and its location movements. Last it stores the
        /// pallet count on the detail.
        /// </summary>
        public IDataResult<PalletPrintResponse> PaletEtiketiYazdir(Oturum o, PalletPrintRequest request)
        {
            try
            {
                BARKOD_TANIMLARI_MDL barkodTanimlariMdl = new BARKOD_TANIMLARI_MDL();
                REEL_DEPOLAR_MDL _REEL_DEPOLAR_MDL = new REEL_DEPOLAR_MDL();
                REEL_LOKASYON_MDL lokasyonMdl = new REEL_LOKASYON_MDL();
                REEL_LOKASYONHAREKETLERI_MDL lokasyonHareketMdl = new REEL_LOKASYONHAREKETLERI_MDL();

                // At least one pallet is required, so zero or negative counts are rejected before
                // any lookup.
                if (request.PaletSayisi <= 0)
                {
                    return new ErrorDataResult<PalletPrintResponse>("Palet Sayısı Zorunlu!");
                }

                MikroOrderDetail mikroDetail = _mikroOrderDetailDAL.GetById(o, request.MikroOrderDetailId);

                if (mikroDetail is null)
                {
                    return new ErrorDataResult<PalletPrintResponse>($"MikroOrderDetailId: {request.MikroOrderDetailId} Bulunamadı!");
                }

                // A detail whose stored pallet count is already above zero is refused. Because the
                // count is written at the end of this method, it can create pallets only once per
                // detail. Later pallets go through EkPaletEtiketiYazdir.
                if (TeldaRia.Tools.Tamsayi(mikroDetail.PaletSayisi) > 0)
                {
                    return new ErrorDataResult<PalletPrintResponse>("Palet Etiketi Oluşturulmuş! Tekrardan Etiketi Oluşturamazsınız!");
                }

                // The DAL's own printability rule must also pass, and its message is passed on
                // unchanged.
                IResult result = _mikroOrderDetailDAL.PaletEtiketiYazdirilabilirMi(o, request.MikroOrderDetailId);
                if (!result.Success)
                {
                    return new ErrorDataResult<PalletPrintResponse>(result.Message);
                }

                REEL_DEPOLAR depo = _REEL_DEPOLAR_MDL.GetByDepoNo(o, request.DepoNo);
                if (depo is null)
                {
                    return new ErrorDataResult<PalletPrintResponse>($"{request.DepoNo} Nolu Depo Bulunamadı!");
                }

                // For depots with location tracking, the depot's waiting location must exist
                // before any barcode is generated, so a missing location fails before anything is
                // written.
                if (depo.depo_lokasyontakibi)
                {
                    REEL_LOKASYON lokasyon = lokasyonMdl.GetLokasyonByDepoAndName(o, request.DepoNo, depo.depo_bekleyenlokasyon);
                    if (lokasyon is null)
                    {
                        return new ErrorDataResult<PalletPrintResponse>($"{request.DepoNo} Nolu Depoda {depo.depo_bekleyenlokasyon} Lokasyon Bulunamadı!");
                    }
                }

                List<Pallet> pallets = new List<Pallet>();
                // One barcode number is taken per pallet before the transaction opens, so all
                // numbers exist before the first pallet row is written.
                for (int i = 0; i < request.PaletSayisi; i++)
                {
                    string palletBarcodeNumber = barkodTanimlariMdl.PaletBarkodVer(request.PaletBarkodBaslangic, request.PaletBarkodTipi, o, true);

                    Pallet pallet = new Pallet();
                    pallet.CreatedBy = o.session.userid;
                    pallet.SourceTableName = PalletSourceTableName.MikroOrderDetail.ToString();
                    pallet.BarcodeNumber = palletBarcodeNumber;
                    pallet.Mixed = false;
                    pallet.Blocked = false;

                    pallets.Add(pallet);
                }

                // All pallet rows and the detail update commit together only if ts.Complete is
                // reached. An early return inside the scope leaves the transaction uncommitted.
                using (TransactionScope ts = new TransactionScope())
                {
                    // serialNumber counts pallets from 1 so the last pallet can be recognized.
                    int serialNumber = 1;
                    foreach (Pallet pallet in pallets)
                    {
                        // The stored pallet's Id links it to the order detail and to its
                        // pallet-detail row.
                        Pallet resultPallet = _palletDAL.Add(o, pallet);

                        PalletMikroOrderDetail palletMikroOrderDetail = new PalletMikroOrderDetail();
                        palletMikroOrderDetail.MikroOrderDetailId = request.MikroOrderDetailId;
                        palletMikroOrderDetail.PalletId = resultPallet.Id;
                        palletMikroOrderDetail = _palletMikroOrderDetailDAL.Add(o, palletMikroOrderDetail);

                        // Each pallet-detail row starts with quantity 0 and lot 0, using the
                        // request's stock code, unit pointer, barcode and project code as the
                        // party code.
                        PalletDetail palletDetail = new PalletDetail();
                        palletDetail.PalletId = resultPallet.Id;
                        palletDetail.StockCode = request.StokKodu;
                        palletDetail.UnitPointer = request.BirimPointer;
                        palletDetail.Quantity = 0;
                        palletDetail.Barcode = request.Barkod;
                        palletDetail.PartyCode = request.ProjeKodu;
                        palletDetail.LotNumber = 0;
                        palletDetail.CreatedBy = o.session.userid;

                        // Only the last pallet loses its unit pointer and barcode. For example,
                        // with PaletSayisi 3, pallets 1 and 2 keep BirimPointer and Barkod, while
                        // pallet 3 gets 0 and an empty string. The mirror row below copies these
                        // values, so it matches.
                        if (serialNumber == request.PaletSayisi)
                        {
                            palletDetail.UnitPointer = 0;
                            palletDetail.Barcode = string.Empty;
                        }

                        palletDetail = _palletDetailDal.Add(o, palletDetail);

                        // Each pallet is also written to the REEL pallet tables. The detail mirror
                        // copies barcode, stock code, quantity, unit and lot from the
                        // pallet-detail row just saved, and records that row's Id.
                        var palletMikro = new REEL_PALETLER();
                        palletMikro.PaletBarkodu = pallet.BarcodeNumber;
                        palletMikro = _REEL_PALETLER_MDL.Add(o, palletMikro);

                        var palletMikroDetay = new REEL_PALETDETAY();
                        palletMikroDetay.PaletBarkodu = pallet.BarcodeNumber;
                        palletMikroDetay.Barkodu = palletDetail.Barcode;
                        palletMikroDetay.Stokkodu = palletDetail.StockCode;
                        palletMikroDetay.Miktar = palletDetail.Quantity;
                        palletMikroDetay.BirimNo = palletDetail.UnitPointer;
                        palletMikroDetay.PartiKodu = string.Empty;
                        palletMikroDetay.Lot = palletDetail.LotNumber;
                        palletMikroDetay.Serino = string.Empty;
                        palletMikroDetay.Renk = string.Empty;
                        palletMikroDetay.Beden = string.Empty;
                        palletMikroDetay.RenkPnrt = 0;
                        palletMikroDetay.BedenPnrt = 0;
                        palletMikroDetay.PaketKodu = string.Empty;
                        palletMikroDetay.SonKullanimTarihi = new DateTime(1899, 12, 30);
                        palletMikroDetay.KaynakPaletBarkodu = string.Empty;
                        palletMikroDetay.PalletDetailId = palletDetail.Id;
                        palletMikroDetay = _REEL_PALETDETAY_MDL.Add(o, palletMikroDetay);

                        // Bunu mikroya ekliyoruz...

                        MikroBarkod _MikroBarkod = new MikroBarkod();

                        _MikroBarkod.bar_Guid = Guid.NewGuid();
                        _MikroBarkod.bar_create_user = o.session.erp.erpuserno;
                        _MikroBarkod.bar_create_date = DateTime.Now;
                        _MikroBarkod.bar_kodu = pallet.BarcodeNumber;
                        _MikroBarkod.bar_lastup_user = o.session.erp.erpuserno;
                        _MikroBarkod.bar_lastup_date = DateTime.Now;

                        // A barcode definition is built from the pallet's barcode number with a
                        // new GUID and the session's ERP user, then inserted so the pallet barcode
                        // exists on the ERP side as well.
                        BARKOD_TANIMLARI palletBarkod = _BARKOD_TANIMLARI_MDL.GetPaletBarkodu(_MikroBarkod);

                        IDataResult<BARKOD_TANIMLARI> insertPalletBarcode = _BARKOD_TANIMLARI_MDL.Add(o, palletBarkod);

                        // END

                        if (depo.depo_lokasyontakibi)
                        {
                            // Each pallet is entered into the waiting location as one unit under
                            // an unregistered document type. The location is looked up again on
                            // every pass, and if it is missing the method returns without
                            // committing.
                            REEL_LOKASYON lokasyon = lokasyonMdl.GetLokasyonByDepoAndName(o, request.DepoNo, depo.depo_bekleyenlokasyon);
                            if (lokasyon is null)
                            {
                                return new ErrorDataResult<PalletPrintResponse>($"{request.DepoNo} Nolu Depoda {depo.depo_bekleyenlokasyon} Lokasyon Bulunamadı!");
                            }

                            REEL_LOKASYONHAREKETLERI lokasyonHareket = new REEL_LOKASYONHAREKETLERI();
                            lokasyonHareket.lsh_tarih = DateTime.Now.Date;
                            lokasyonHareket.lsh_createdate = DateTime.Now;
                            lokasyonHareket.lsh_createuser = o.session.userid;
                            lokasyonHareket.lsh_depono = request.DepoNo;
                            lokasyonHareket.lsh_evraktipi = (byte)LokasyonEvrakTipi.KAYITSIZ;
                            lokasyonHareket.lsh_guid = Guid.NewGuid();
                            lokasyonHareket.lsh_harekettipi = (byte)LokasyonHareketTipi.GIRIS;
                            lokasyonHareket.lsh_lokasyonid = lokasyon.ls_id;
                            lokasyonHareket.lsh_miktar = 1;
                            lokasyonHareket.lsh_paletbarkodu = pallet.BarcodeNumber;
                            lokasyonHareket.lsh_stokkodu = string.Empty;
                            lokasyonHareket.lsh_barkod = string.Empty;
                            lokasyonHareket.lsh_parti = string.Empty;
                            lokasyonHareket.lsh_serino = string.Empty;
                            lokasyonHareket.lsh_skt = new DateTime(1899, 12, 30);
                            lokasyonHareket.lsh_kutubarkodu = string.Empty;
                            lokasyonHareket.lsh_aciklama = string.Empty;

                            lokasyonHareketMdl.Add(o, lokasyonHareket);
                        }
                        serialNumber++;
                    }

                    // Writing the pallet count marks the detail as labelled, which blocks this
                    // method on later calls. The unit pointer and the request's pallet factor are
                    // stored alongside it.
                    mikroDetail.PaletSayisi = request.PaletSayisi;
                    mikroDetail.PaletBirimPointer = (int)request.BirimPointer;
                    mikroDetail.PaletKatSayisi = request.PaletKatSayisi;
                    mikroDetail.LastModifiedBy = o.session.userid;

                    mikroDetail = _mikroOrderDetailDAL.Update(o, mikroDetail);

                    // WMS stok hareketi yaratıyoruz...
                    if (depo.depo_lokasyontakibi)
                    {
                        REEL_LOKASYON lokasyon = lokasyonMdl.GetLokasyonByDepoAndName(o, request.DepoNo, depo.depo_bekleyenlokasyon);
                        if (lokasyon is null)
                        {
                            return new ErrorDataResult<PalletPrintResponse>($"{request.DepoNo} Nolu Depoda {depo.depo_bekleyenlokasyon} Lokasyon Bulunamadı!");
                        }

                        REEL_LOKASYONHAREKETLERI lokasyonHareket = new REEL_LOKASYONHAREKETLERI();
                        lokasyonHareket.lsh_tarih = DateTime.Now.Date;
                        lokasyonHareket.lsh_createdate = DateTime.Now;
                        lokasyonHareket.lsh_createuser = o.session.userid;
                        lokasyonHareket.lsh_depono = request.DepoNo;
                        lokasyonHareket.lsh_evraktipi = (byte)LokasyonEvrakTipi.SATIN_ALMA;
                        lokasyonHareket.lsh_guid = Guid.NewGuid();
                        lokasyonHareket.lsh_harekettipi = (byte)LokasyonHareketTipi.GIRIS;
                        lokasyonHareket.lsh_lokasyonid = lokasyon.ls_id;
                        lokasyonHareket.lsh_miktar = request.Miktar;
                        lokasyonHareket.lsh_paletbarkodu = string.Empty;
                        lokasyonHareket.lsh_stokkodu = request.StokKodu;
                        lokasyonHareket.lsh_barkod = string.Empty;
                        lokasyonHareket.lsh_parti = string.Empty;
                        lokasyonHareket.lsh_serino = string.Empty;
                        lokasyonHareket.lsh_skt = new DateTime(1899, 12, 30);
                        lokasyonHareket.lsh_kutubarkodu = string.Empty;
                        lokasyonHareket.lsh_aciklama = $"{request.MikroOrderDetailId}";
                        lokasyonHareket.lsh_sthguid = Guid.Empty;

                        lokasyonHareketMdl.Add(o, lokasyonHareket);
                    }
                    // END

                    ts.Complete();
                }

                return new SuccessDataResult<PalletPrintResponse>();
            }
            catch (Exception e)
            {
                return new ErrorDataResult<PalletPrintResponse>(e.ToString());
            }
        }

        /// <summary>
        /// Adds more pallets to a detail that already has labels, as long as the order is not yet
        /// approved. The pallet, link, mirror and barcode writes follow the same steps as
        /// PaletEtiketiYazdir. Unlike that method, it does not block on an existing pallet count,
        /// it always needs the waiting location, and it adds the new count to the stored one.
        /// </summary>
        public IDataResult<PalletPrintResponse> EkPaletEtiketiYazdir(Oturum o, PalletPrintRequest request, int _mikroOrderId)
        {
            try
            {
                BARKOD_TANIMLARI_MDL barkodTanimlariMdl = new BARKOD_TANIMLARI_MDL();
                REEL_DEPOLAR_MDL _REEL_DEPOLAR_MDL = new REEL_DEPOLAR_MDL();
                REEL_LOKASYON_MDL lokasyonMdl = new REEL_LOKASYON_MDL();
                REEL_LOKASYONHAREKETLERI_MDL lokasyonHareketMdl = new REEL_LOKASYONHAREKETLERI_MDL();

                if (request.PaletSayisi <= 0)
                {
                    return new ErrorDataResult<PalletPrintResponse>("Palet Sayısı Zorunlu!");
                }

                // The order is looked up by the separate id parameter, because only the order
                // records the approval state.
                MikroOrder MikroOrder = _mikroOrderDAL.GetById(o, _mikroOrderId);

                if (MikroOrder is null)
                {
                    return new ErrorDataResult<PalletPrintResponse>($"Mikro Id kaydı Bulunamadı!");
                }

                // Approved orders take no more pallets. MalKabulOnayla sets this flag.
                if (MikroOrder.OnayDurumu)
                {
                    return new ErrorDataResult<PalletPrintResponse>($"Onaylanmış Mal Kabule EK Palet Eklenemez!");
                }

                MikroOrderDetail mikroDetail = _mikroOrderDetailDAL.GetById(o, request.MikroOrderDetailId);

                if (mikroDetail is null)
                {
                    return new ErrorDataResult<PalletPrintResponse>($"MikroOrderDetailId: {request.MikroOrderDetailId} Bulunamadı!");
                }

                // The DAL check for extra pallets replaces the first-print rule, so an existing
                // pallet count does not block this call.
                IResult result = _mikroOrderDetailDAL.EkPaletEtiketiYazdirilabilirMi(o, request.MikroOrderDetailId);
                if (!result.Success)
                {
                    return new ErrorDataResult<PalletPrintResponse>(result.Message);
                }

                REEL_DEPOLAR depo = _REEL_DEPOLAR_MDL.GetByDepoNo(o, request.DepoNo);
                if (depo is null)
                {
                    return new ErrorDataResult<PalletPrintResponse>($"{request.DepoNo} Nolu Depo Bulunamadı!");
                }

                // The waiting location is looked up once, here, and must exist even for depots
                // without location tracking. A missing location therefore rejects the call
                // regardless of tracking.
                REEL_LOKASYON lokasyon = lokasyonMdl.GetLokasyonByDepoAndName(o, request.DepoNo, depo.depo_bekleyenlokasyon);
                if (lokasyon is null)
                {
                    return new ErrorDataResult<PalletPrintResponse>($"{request.DepoNo} Nolu Depoda {depo.depo_bekleyenlokasyon} Lokasyon Bulunamadı!");
                }

                List<Pallet> pallets = new List<Pallet>();
                for (int i = 0; i < request.PaletSayisi; i++)
                {
                    string palletBarcodeNumber = barkodTanimlariMdl.PaletBarkodVer(request.PaletBarkodBaslangic, request.PaletBarkodTipi, o, true);

                    Pallet pallet = new Pallet();
                    pallet.CreatedBy = o.session.userid;
                    pallet.SourceTableName = PalletSourceTableName.MikroOrderDetail.ToString();
                    pallet.BarcodeNumber = palletBarcodeNumber;
                    pallet.Mixed = false;
                    pallet.Blocked = false;

                    pallets.Add(pallet);
                }

                using (TransactionScope ts = new TransactionScope())
                {
                    int serialNumber = 1;
                    foreach (Pallet pallet in pallets)
                    {
                        Pallet resultPallet = _palletDAL.Add(o, pallet);

                        PalletMikroOrderDetail palletMikroOrderDetail = new PalletMikroOrderDetail();
                        palletMikroOrderDetail.MikroOrderDetailId = request.MikroOrderDetailId;
                        palletMikroOrderDetail.PalletId = resultPallet.Id;
                        palletMikroOrderDetail = _palletMikroOrderDetailDAL.Add(o, palletMikroOrderDetail);

                        PalletDetail palletDetail = new PalletDetail();
                        palletDetail.PalletId = resultPallet.Id;
                        palletDetail.StockCode = request.StokKodu;
                        palletDetail.UnitPointer = request.BirimPointer;
                        palletDetail.Quantity = 0;
                        palletDetail.Barcode = request.Barkod;
                        palletDetail.PartyCode = request.ProjeKodu;
                        palletDetail.LotNumber = 0;
                        palletDetail.CreatedBy = o.session.userid;

                        // As in the first print, the last pallet of this batch gets unit pointer 0
                        // and an empty barcode.
                        if (serialNumber == request.PaletSayisi)
                        {
                            palletDetail.UnitPointer = 0;
                            palletDetail.Barcode = string.Empty;
                        }

                        palletDetail = _palletDetailDal.Add(o, palletDetail);

                        var palletMikro = new REEL_PALETLER();
                        palletMikro.PaletBarkodu = pallet.BarcodeNumber;
                        palletMikro = _REEL_PALETLER_MDL.Add(o, palletMikro);

                        var palletMikroDetay = new REEL_PALETDETAY();
                        palletMikroDetay.PaletBarkodu = pallet.BarcodeNumber;
                        palletMikroDetay.Barkodu = palletDetail.Barcode;
                        palletMikroDetay.Stokkodu = palletDetail.StockCode;
                        palletMikroDetay.Miktar = palletDetail.Quantity;
                        palletMikroDetay.BirimNo = palletDetail.UnitPointer;
                        palletMikroDetay.PartiKodu = string.Empty;
                        palletMikroDetay.Lot = palletDetail.LotNumber;
                        palletMikroDetay.Serino = string.Empty;
                        palletMikroDetay.Renk = string.Empty;
                        palletMikroDetay.Beden = string.Empty;
                        palletMikroDetay.RenkPnrt = 0;
                        palletMikroDetay.BedenPnrt = 0;
                        palletMikroDetay.PaketKodu = string.Empty;
                        palletMikroDetay.SonKullanimTarihi = new DateTime(1899, 12, 30);
                        palletMikroDetay.KaynakPaletBarkodu = string.Empty;
                        palletMikroDetay.PalletDetailId = palletDetail.Id;
                        palletMikroDetay = _REEL_PALETDETAY_MDL.Add(o, palletMikroDetay);

                        // Bunu mikroya ekliyoruz...

                        MikroBarkod _MikroBarkod = new MikroBarkod();

                        _MikroBarkod.bar_Guid = Guid.NewGuid();
                        _MikroBarkod.bar_create_user = o.session.erp.erpuserno;
                        _MikroBarkod.bar_create_date = DateTime.Now;
                        _MikroBarkod.bar_kodu = pallet.BarcodeNumber;
                        _MikroBarkod.bar_lastup_user = o.session.erp.erpuserno;
                        _MikroBarkod.bar_lastup_date = DateTime.Now;

                        BARKOD_TANIMLARI palletBarkod = _BARKOD_TANIMLARI_MDL.GetPaletBarkodu(_MikroBarkod);

                        IDataResult<BARKOD_TANIMLARI> insertPalletBarcode = _BARKOD_TANIMLARI_MDL.Add(o, palletBarkod);

                        // END

                        if (depo.depo_lokasyontakibi)
                        {

                            REEL_LOKASYONHAREKETLERI lokasyonHareket = new REEL_LOKASYONHAREKETLERI();
                            lokasyonHareket.lsh_tarih = DateTime.Now.Date;
                            lokasyonHareket.lsh_createdate = DateTime.Now;
                            lokasyonHareket.lsh_createuser = o.session.userid;
                            lokasyonHareket.lsh_depono = request.DepoNo;
                            lokasyonHareket.lsh_evraktipi = (byte)LokasyonEvrakTipi.KAYITSIZ;
                            lokasyonHareket.lsh_guid = Guid.NewGuid();
                            lokasyonHareket.lsh_harekettipi = (byte)LokasyonHareketTipi.GIRIS;
                            lokasyonHareket.lsh_lokasyonid = lokasyon.ls_id;
                            lokasyonHareket.lsh_miktar = 1;
                            lokasyonHareket.lsh_paletbarkodu = pallet.BarcodeNumber;
                            lokasyonHareket.lsh_stokkodu = string.Empty;
                            lokasyonHareket.lsh_barkod = string.Empty;
                            lokasyonHareket.lsh_parti = string.Empty;
                            lokasyonHareket.lsh_serino = string.Empty;
                            lokasyonHareket.lsh_skt = new DateTime(1899, 12, 30);
                            lokasyonHareket.lsh_kutubarkodu = string.Empty;
                            lokasyonHareket.lsh_aciklama = string.Empty;

                            lokasyonHareketMdl.Add(o, lokasyonHareket);
                        }
                        serialNumber++;
                    }

                    // The new pallets are added to the stored count. For example, 4 existing and 2
                    // requested give 6. The unit pointer and pallet factor set at the first print
                    // stay as they were.
                    mikroDetail.PaletSayisi = mikroDetail.PaletSayisi + request.PaletSayisi;
                    mikroDetail.LastModifiedBy = o.session.userid;

                    mikroDetail = _mikroOrderDetailDAL.Update(o, mikroDetail);

                    // WMS stok hareketi yaratıyoruz...
                    if (depo.depo_lokasyontakibi)
                    {
                        REEL_LOKASYONHAREKETLERI lokasyonHareket = new REEL_LOKASYONHAREKETLERI();
                        lokasyonHareket.lsh_tarih = DateTime.Now.Date;
                        lokasyonHareket.lsh_createdate = DateTime.Now;
                        lokasyonHareket.lsh_createuser = o.session.userid;
                        lokasyonHareket.lsh_depono = request.DepoNo;
                        lokasyonHareket.lsh_evraktipi = (byte)LokasyonEvrakTipi.SATIN_ALMA;
                        lokasyonHareket.lsh_guid = Guid.NewGuid();
                        lokasyonHareket.lsh_harekettipi = (byte)LokasyonHareketTipi.GIRIS;
                        lokasyonHareket.lsh_lokasyonid = lokasyon.ls_id;
                        lokasyonHareket.lsh_miktar = request.Miktar;
                        lokasyonHareket.lsh_paletbarkodu = string.Empty;
                        lokasyonHareket.lsh_stokkodu = request.StokKodu;
                        lokasyonHareket.lsh_barkod = string.Empty;
                        lokasyonHareket.lsh_parti = string.Empty;
                        lokasyonHareket.lsh_serino = string.Empty;
                        lokasyonHareket.lsh_skt = new DateTime(1899, 12, 30);
                        lokasyonHareket.lsh_kutubarkodu = string.Empty;
                        lokasyonHareket.lsh_aciklama = $"{request.MikroOrderDetailId}";
                        lokasyonHareket.lsh_sthguid = Guid.Empty;

                        lokasyonHareketMdl.Add(o, lokasyonHareket);
                    }
                    // END

                    ts.Complete();
                }

                return new SuccessDataResult<PalletPrintResponse>();
            }
            catch (Exception e)
            {
                return new ErrorDataResult<PalletPrintResponse>(e.ToString());
            }
        }

        /// <summary>
        /// Approves a goods receipt. It builds one ERP document with a line per detail, posts it
        /// through STOK_HAREKETLERI_MDL, and only when the post succeeds marks the order approved
        /// and locks every detail in a transaction. Each detail's pallets are tied to that detail's
        /// ERP line GUID.
        /// </summary>
        public IDataResult<PalletPrintResponse> MalKabulOnayla(Oturum o, int mikroOrderId, List<MikroOrderDetailAddViewModel> details, bool miktarKontrolu)
        {
            try
            {
                // With the quantity check on, every line's entered quantity must equal its
                // palletized quantity, and all mismatched lines are reported together. With it
                // off, no quantity rule applies here.
                if (miktarKontrolu)
                {
                    List<string> errorDetails = details.Where(detail => detail.Miktar != detail.PaletlenenMiktar)
                        .Select(detail => "Hata: " + detail.StokKodu + " Girilen Miktar ile Paletlenen Miktar eşit olmadığından şartlı onay kullanmalısınız!").ToList();

                    StringBuilder stringBuilder = new StringBuilder();
                    foreach (string detailError in errorDetails)
                    {
                        stringBuilder.AppendLine(detailError);
                    }

                    if (stringBuilder.Length > 0)
                    {
                        return new ErrorDataResult<PalletPrintResponse>(stringBuilder.ToString());
                    }
                }

                MikroOrder MikroOrder = _mikroOrderDAL.GetById(o, mikroOrderId);

                if (MikroOrder is null)
                {
                    return new ErrorDataResult<PalletPrintResponse>($"Mikro Id kaydı Bulunamadı!");
                }

                if (MikroOrder.OnayDurumu)
                {
                    return new ErrorDataResult<PalletPrintResponse>($"Onaylanmış Mal Kabule Tekrar Onay Veremezsiniz!");
                }

                // An empty list passes the quantity check with no errors, so it is rejected here
                // instead, after the order checks.
                if (details.Count == 0)
                {
                    return new ErrorDataResult<PalletPrintResponse>($"Onaylanacak Veri Bulunamadı!");
                }

                // The order number sent to the ERP is the document number, with "-" and the parti
                // added when the parti is not zero. For example, "A100" with parti 2 becomes
                // "A100-2", and parti 0 leaves "A100".
                string siparisNo = MikroOrder.BelgeNumarasi;

                if (TeldaRia.Tools.Tamsayi(MikroOrder.Parti) != 0)
                {
                    siparisNo = MikroOrder.BelgeNumarasi + '-' + MikroOrder.Parti;
                }

                STOK_HAREKETLERI_MDL STOK_HAREKETLERI_MDL = new STOK_HAREKETLERI_MDL();
                REEL_IRSALIYE_PALETLERI_MDL irslPaletMdl = new REEL_IRSALIYE_PALETLERI_MDL();

                // The ERP document is an order-type receipt with the movement type and kind cast
                // from 0, a normal direction and an empty series. Both of its dates come from the
                // order's document date.
                IRSALIYE_EVRAK irsaliye = new IRSALIYE_EVRAK();
                irsaliye.STOKHAREKETTIP = (ReelClassLibrary.ORTAK.ENUM.MikroERP.STOKHAREKETTIP)0;
                irsaliye.STOKHAREKETCINS = (ReelClassLibrary.ORTAK.ENUM.MikroERP.STOKHAREKETCINS)0;
                irsaliye.STOKHAREKETEVRAKTIPI = ReelClassLibrary.ORTAK.ENUM.MikroERP.STOKHAREKETEVRAKTIPI.SIPARIS;
                irsaliye.NORMALIADE = ReelClassLibrary.ORTAK.ENUM.MikroERP.NORMALIADE.NORMAL;
                irsaliye.EskiEvrak = false;
                irsaliye.EvrakSeri = string.Empty;
                irsaliye.EvrakTarihi = MikroOrder.BelgeTarihi;
                irsaliye.BelgeNo = siparisNo;
                irsaliye.BelgeTarihi = MikroOrder.BelgeTarihi;
                irsaliye.CariKod = MikroOrder.CariKod;
                irsaliye.DepoNo = MikroOrder.DepoNo;

                // Import orders switch the kind to import and replace the document date with the
                // declaration date. getdate reads the nullable declaration date, and only its date
                // part is kept.
                if (MikroOrder.SiparisCinsi == (byte)ReelClassLibrary.ORTAK.ENUM.MikroProformaOrderSiparisCinsi.Ithalat)
                {
                    irsaliye.STOKHAREKETCINS = ReelClassLibrary.ORTAK.ENUM.MikroERP.STOKHAREKETCINS.SIPARIS_ITHALAT;
                    irsaliye.BelgeTarihi = TeldaRia.Tools.getdate(MikroOrder.BeyannameTarihi).Date;
                }

                // Every detail must have its proforma line, and any missing one ends the method
                // before the ERP post, so nothing is written.
                foreach (MikroOrderDetailAddViewModel detailRequest in details)
                {
                    MikroProformaOrderDetail proformaDetail = _mikroProformaOrderDetailDAL.GetById(o, detailRequest.MikroProformaOrderDetailId);

                    if (proformaDetail is null)
                    {
                        return new ErrorDataResult<PalletPrintResponse>($"Mikro Id kaydı Bulunamadı!");
                    }

                    // The new GUID is written back on the view model and not only on the ERP line.
                    // The transaction below stores this same value on the detail and on its pallet
                    // links, which keeps all three matched.
                    detailRequest.ERPIrsaliyeId = Guid.NewGuid().ToString();

                    IRSALIYE_SATIR satir = new IRSALIYE_SATIR();
                    satir.SthGuid = TeldaRia.Tools.getguid(detailRequest.ERPIrsaliyeId);
                    satir.Kod = detailRequest.StokKodu;
                    satir.Miktar1 = detailRequest.Miktar;
                    satir.ProjeKodu = detailRequest.ProjeKodu;
                    satir.SrmMerkezi = detailRequest.SorumlulukMerkezi;
                    // The ERP line points to the proforma line's ERP order id, read through
                    // getguid.
                    satir.SipGuid = TeldaRia.Tools.getguid(proformaDetail.ErpSiparisId);
                    irsaliye.Lines.Add(satir);
                }

                // The ERP post runs before the scope below opens, so it is not part of that
                // transaction. A failed post returns its message before any local record changes.
                IDataResult<EvrakKayitResponse> response = STOK_HAREKETLERI_MDL.MalKabulOnay(o, irsaliye);

                if (!response.Success)
                {
                    return new ErrorDataResult<PalletPrintResponse>(response.Message);
                }

                // Marking the order approved, locking the details and linking the pallets commit
                // together. A missing detail returns before Complete, so none of these local
                // changes commit.
                using (TransactionScope ts = new TransactionScope())
                {
                    MikroOrder.LastModifiedBy = o.session.userid;
                    MikroOrder.OnayDurumu = true;
                    MikroOrder.OnaylayanUserId = o.session.userid;
                    MikroOrder.OnaylamaTarihi = DateTime.Now;
                    _mikroOrderDAL.Update(o, MikroOrder);

                    foreach (var detailRequest in details)
                    {
                        // Each detail is reloaded by the view model's Id, so only the ERP id, lock
                        // flag and shortage and excess quantities come from the request.
                        MikroOrderDetail itemsDetail = _mikroOrderDetailDAL.GetById(o, detailRequest.Id);
                        if (itemsDetail is null)
                        {
                            return new ErrorDataResult<PalletPrintResponse>($"Mikro Detail Kaydı Bulunamadı!");
                        }

                        itemsDetail.ERPIrsaliyeId = detailRequest.ERPIrsaliyeId;
                        itemsDetail.IsLocked = true;
                        itemsDetail.EksikMiktar = detailRequest.EksikMiktar;
                        itemsDetail.FazlaMiktar = detailRequest.FazlaMiktar;

                        _mikroOrderDetailDAL.Update(o, itemsDetail);

                        // Each pallet in the request gets a link row keyed to the same ERP line
                        // GUID. Its entry date is the order's document date, even for imports,
                        // whose ERP document uses the declaration date.
                        foreach (PalletViewModel pallet in detailRequest.Pallets)
                        {
                            var palletIdrslyPltr = new REEL_IRSALIYE_PALETLERI();
                            palletIdrslyPltr.CreatedBy = o.session.userid;
                            palletIdrslyPltr.GirisTarihi = MikroOrder.BelgeTarihi;
                            palletIdrslyPltr.PaletBarkodu = pallet.PalletBarcodeNumber;
                            palletIdrslyPltr.sthguid = TeldaRia.Tools.getguid(detailRequest.ERPIrsaliyeId);
                            irslPaletMdl.Add(o, palletIdrslyPltr);
                        }
                    }

                    ts.Complete();
                }

                return new SuccessDataResult<PalletPrintResponse>();
            }
            catch (Exception e)
            {
                return new ErrorDataResult<PalletPrintResponse>(e.ToString());
            }
        }

    }
}

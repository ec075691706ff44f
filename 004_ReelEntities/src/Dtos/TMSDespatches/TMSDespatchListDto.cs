/*
 * Holds one despatch as a flat row for list display. Most properties are plain values set by the
 * caller. Read-only properties compute kilometre totals from the KM fields, and order-level
 * columns from the TMSOrders list. Those order-level columns take the first order's value, a
 * semicolon-joined list of distinct values, a joined list, a sum or a count. The DisplayName,
 * Display, Editable and DisplayFormat attributes carry the column label, order, editability and
 * format for whatever reads the metadata. Every computed getter that reads TMSOrders needs the
 * list to be non-null; the constructor guarantees that until the setter replaces it.
 */
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Reel.Entities.Dtos.TMSDespatches
{
    /// <summary>
    /// Each instance is one row. The order-derived getters run again on every read, so their values
    /// follow the current contents of TMSOrders rather than a snapshot.
    /// </summary>
    public class TMSDespatchListDto
    {
        /// <summary>
        ///  Constructor ı Kullanıyorum
        /// </summary>
        public TMSDespatchListDto()
        {
            // Starts with an empty list so the derived getters work before any orders are
            // assigned. With no orders they return an empty string, zero or null instead of
            // throwing.
            TMSOrders = new List<TMSOrderViewDto>();
        }

        /// <summary>
        /// IsSelected carries only a DisplayName, with no Editable(false). Among the displayed
        /// properties, it is the one column left open to editing.
        /// </summary>
        [DisplayName("Seç")]
        public bool IsSelected { get; set; }

        /// <summary>
        /// The identifier columns share Display(Order = -1) with TMSVehicleRequestId,
        /// SupplierCurrentAccountId, CreateEmptyDespatch, VehicleId, TrailerId and DriverId. This
        /// sets them apart from the labelled business columns in any ordering that reads this
        /// attribute.
        /// </summary>
        [DisplayName("TMSDespatchId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TMSDespatchId { get; set; }

        [DisplayName("TMSVehicleRequestId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TMSVehicleRequestId { get; set; }

        [DisplayName("SupplierCurrentAccountId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int SupplierCurrentAccountId { get; set; }

        [DisplayName("Tedarikçi Firma")]
        [Editable(false)]
        public string SupplierCurrentAccountFullTitle { get; set; }

        /// <summary>
        /// The enum value and VehicleWorkingTypeName below carry the same DisplayName label. A
        /// consumer keyed on labels sees two columns with one header.
        /// </summary>
        [DisplayName("Çalışma Tipi")]
        [Editable(false)]
        public VehicleWorkingTypesEnum VehicleWorkingTypeId { get; set; }

        [DisplayName("Araç Çalışma Ana Grubu")]
        [Editable(false)]
        public string VehicleMasterGroupName { get; set; }

        [DisplayName("Araç Çalışma Alt Grubu")]
        [Editable(false)]
        public string SpecialGroupName { get; set; }

        [DisplayName("Çalışma Tipi")]
        [Editable(false)]
        public string VehicleWorkingTypeName { get; set; }

        [DisplayName("Plaka")]
        [Editable(false)]
        public string PlateNumber { get; set; }

        [DisplayName("İstenilen Arac Tipi")]
        [Editable(false)]
        public string DesiredVehicleTypeName { get; set; }

        [DisplayName("Talep Edilen Arac Tipi")]
        [Editable(false)]
        public string RequestedVehicleTypeName { get; set; }

        [DisplayName("Verilen Arac Tipi")]
        [Editable(false)]
        public string GivenVehicleTypeName { get; set; }

        [DisplayName("Kasa Tipi")]
        [Editable(false)]
        public string KasaTipi { get; set; }

        [DisplayName("Sürücü TCKN")]
        [Editable(false)]
        public string CitizenNumber { get; set; }

        [DisplayName("Sürücü Ad Soyad")]
        [Editable(false)]
        public string FullName { get; set; }

        [DisplayName("Sürücü Telefon")]
        [Editable(false)]
        public string PhoneNumber { get; set; }

        [DisplayName("Referans")]
        [Editable(false)]
        public string ReferenceTitle { get; set; }

        [DisplayName("Referans Numarası")]
        [Editable(false)]
        public string ReferenceNumber { get; set; }

        [DisplayName("Referans Firması")]
        [Editable(false)]
        public string ReferenceCompanyName { get; set; }

        [DisplayName("Treyler")]
        [Editable(false)]
        public string TrailerPlateNumber { get; set; }

        /// <summary>
        /// Shown as day.month.year only; the time part is not formatted, unlike the audit
        /// timestamps further down.
        /// </summary>
        [DisplayName("Sefer Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime DespatchDate { get; set; }

        [DisplayName("Sefer No")]
        [Editable(false)]
        public string DocumentNo { get; set; }

        /// <summary>
        /// The status is an order-status enum reused for the despatch as a whole.
        /// </summary>
        [DisplayName("Sefer Durumu")]
        [Editable(false)]
        public TMSOrderStatus DespatchStatu { get; set; }

        /// <summary>
        /// Start and finish readings feed SeferKM. The N0 format shows them as whole numbers with
        /// group separators.
        /// </summary>
        [DisplayName("Sefer Başlangıç KM")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public int DespatchStartingKM { get; set; }

        [DisplayName("Sefer Bitiş KM")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public int DespatchFinishKM { get; set; }

        /// <summary>
        /// Empty-run kilometres are added into TotalKM, while the two interrupting fields below are
        /// subtracted from it.
        /// </summary>
        [DisplayName("Sefer Boş KM")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public int FreeTimeKM { get; set; }

        [DisplayName("Seferden Kesinti KM")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public int InterruptingKM { get; set; }

        [DisplayName("Boştan Kesinti KM")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public int FreeTimeInterruptingKM { get; set; }

        /// <summary>
        /// Computed as finish minus start, with no check on order. Example: start 120000 and finish
        /// 120450 give 450. If finish is below start, the result is negative.
        /// </summary>
        [DisplayName("Sefer KM")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public int SeferKM { get { return this.DespatchFinishKM - this.DespatchStartingKM; } }

        /// <summary>
        /// Sums the despatch and empty-run deductions. Example: InterruptingKM 20 and
        /// FreeTimeInterruptingKM 5 give 25.
        /// </summary>
        [DisplayName("Toplam Kesinti KM")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public int TotalInterruptingKM { get { return this.InterruptingKM + this.FreeTimeInterruptingKM; } }


        /// <summary>
        /// Combines the two computed properties above. Example: SeferKM 450 plus FreeTimeKM 30
        /// minus TotalInterruptingKM 25 gives 455. Changing either input property changes this
        /// total.
        /// </summary>
        [DisplayName("Toplam KM")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public int TotalKM { get { return this.SeferKM + this.FreeTimeKM - this.TotalInterruptingKM; } }

        /// <summary>
        /// The flag travels with the first and last print stamps below. The stamps are nullable, so
        /// an unprinted row can carry nulls there.
        /// </summary>
        [DisplayName("Sefer Hesap Özeti")]
        [Editable(false)]
        public bool IsPrint { get; set; }

        [DisplayName("SHÖ Basılma Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? PrintedDate { get; set; }

        [DisplayName("SHÖ Basan Kullanıcı")]
        [Editable(false)]
        public string PrintedBy { get; set; }

        [DisplayName("SHÖ Son Basılma Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? LastPrintedDate { get; set; }

        [DisplayName("SHÖ Son Basan Kullanıcı")]
        [Editable(false)]
        public string LastPrintedBy { get; set; }

        /// <summary>
        /// The document-check flag follows the same pattern as printing: a first check date and
        /// user, plus a last check date and user.
        /// </summary>
        [DisplayName("Evrak Kontrol Yapıldı Mı?")]
        [Editable(false)]
        public bool IsDocumentCheck { get; set; }

        [DisplayName("Evrak Kontrol Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? DocumentCheckedDate { get; set; }

        [DisplayName("Evrak Kontrol Yapan Kullanıcı")]
        [Editable(false)]
        public string DocumentCheckedBy { get; set; }

        [DisplayName("Son Evrak Kontrol Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? LastDocumentCheckedDate { get; set; }

        [DisplayName("Evrak Kontrol Yapan Son Kullanıcı")]
        [Editable(false)]
        public string LastDocumentCheckedBy { get; set; }

        /// <summary>
        /// The lock flag comes with its nullable date and user. Nothing in this class reads it.
        /// </summary>
        [DisplayName("Dönem Kapandı MI?")]
        [Editable(false)]
        public bool IsLocked { get; set; }

        [DisplayName("Dönemin Kapanma Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? LockedDate { get; set; }

        [DisplayName("Dönemin Kapatan Kullanıcı")]
        [Editable(false)]
        public string LockedBy { get; set; }

        /// <summary>
        /// These four nullable timestamps mark the despatch stages and stay null until the caller
        /// fills them.
        /// </summary>
        [DisplayName("Araç Yükleme Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? TMSDespatchProcessedDate { get; set; }

        [DisplayName("Aracın Yola Çıkışı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? TMSDespatchIntransitDate { get; set; }

        [DisplayName("Teslim Edilme Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? TMSDespatchArrivedDate { get; set; }

        [DisplayName("Tamamlanma Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? TMSDespatchCompletedDate { get; set; }

        /// <summary>
        /// The creation date is non-nullable, unlike the modification date. A row left unset shows
        /// DateTime.MinValue here.
        /// </summary>
        [DisplayName("Oluşturulma Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime TMSDespatchCreatedDate { get; set; }

        [DisplayName("Oluşturan Kullanıcı")]
        [Editable(false)]
        public string TMSDespatchCreatedBy { get; set; }

        [DisplayName("Güncellenme Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? TMSDespatchLastModifiedDate { get; set; }

        [DisplayName("Güncelleyen Kullanıcı")]
        [Editable(false)]
        public string TMSDespatchLastModifiedBy { get; set; }

        [DisplayName("Fatura Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime? TMSDespatchInvoiceDocumentDate { get; set; }

        [DisplayName("Alış Fatura No")]
        [Editable(false)]
        public string TMSDespatchInvoiceDocumentNo { get; set; }

        /// <summary>
        /// The invoice amount is nullable and shown with two decimals. It is separate from
        /// FreightAmount further down.
        /// </summary>
        [DisplayName("Fatura Tutarı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal? TMSDespatchInvoiceTotalPrice { get; set; }

        [DisplayName("Sefer Evrak Durumu")]
        [Editable(false)]
        public TMSDespatchDocumentStatus TMSDespatchDocumentStatu { get; set; }

        /// <summary>
        /// Reads only the first order in the list, so list order decides the value. The result is
        /// null when there are no orders or the first order's value is null. ProjectName,
        /// SubServiceName and CustomerFullTitle follow the same rule.
        /// </summary>
        [DisplayName("Hizmet Adı")]
        [Editable(false)]
        public string ServiceName { get { return this.TMSOrders.FirstOrDefault()?.ServiceName; } }

        [DisplayName("Proje Adı")]
        [Editable(false)]
        public string ProjectName { get { return this.TMSOrders.FirstOrDefault()?.ProjectName; } }

        [DisplayName("Alt Hizmet Tipi")]
        [Editable(false)]
        public string SubServiceName { get { return this.TMSOrders.FirstOrDefault()?.SubServiceName; } }

        [DisplayName("Müşteri Adı")]
        [Editable(false)]
        public string CustomerFullTitle { get { return this.TMSOrders.FirstOrDefault()?.CustomerFullTitle; } }

        [DisplayName("Yükleme Noktası")]
        [Editable(false)]
        public string PickupAddressCode
        {
            get
            {
                string result = string.Empty;
                // Grouping on the single value yields each distinct value once, in first-seen
                // order. Example: codes A, B, A produce "A;B;" before trimming. A null code forms
                // its own group and adds an empty entry.
                foreach (var item in this.TMSOrders.GroupBy(x => new { x.PickupAddressCode }))
                {
                    result += item.Key.PickupAddressCode + ";";
                }

                // Drops the trailing separator the loop always appends. With no orders the string
                // stays empty and is returned as is. A lone null group gives ";", which trims to
                // an empty string.
                if (result.Length > 0)
                    result = result.Substring(0, result.Length - 1);

                return result;
            }
        }

        [DisplayName("Yükleme İli")]
        [Editable(false)]
        public string PickupCityName
        {
            get
            {
                string result = string.Empty;
                // Same distinct-and-join pattern as PickupAddressCode, applied to the pickup city.
                foreach (var item in this.TMSOrders.GroupBy(x => new { x.PickupCityName }))
                {
                    result += item.Key.PickupCityName + ";";
                }

                if (result.Length > 0)
                    result = result.Substring(0, result.Length - 1);

                return result;
            }
        }

        [DisplayName("Yükleme İlçesi")]
        [Editable(false)]
        public string PickupCountyName
        {
            get
            {
                string result = string.Empty;
                // Same pattern for the pickup county; values are compared exactly, so differing
                // case counts as distinct.
                foreach (var item in this.TMSOrders.GroupBy(x => new { x.PickupCountyName }))
                {
                    result += item.Key.PickupCountyName + ";";
                }

                if (result.Length > 0)
                    result = result.Substring(0, result.Length - 1);

                return result;
            }
        }

        [DisplayName("Yükleme Yeri")]
        [Editable(false)]
        public string PickupCityCountyName
        {
            get
            {
                string result = string.Empty;
                // Same pattern for the combined pickup city and county value taken from each
                // order.
                foreach (var item in this.TMSOrders.GroupBy(x => new { x.PickupCityCountyName }))
                {
                    result += item.Key.PickupCityCountyName + ";";
                }

                if (result.Length > 0)
                    result = result.Substring(0, result.Length - 1);

                return result;
            }
        }

        [DisplayName("Alıcı Firma")]
        [Editable(false)]
        public string ReceivingCurrentAccountFullTitle
        {
            get
            {
                string result = string.Empty;
                // Lists each distinct receiving account title once, joined by semicolons.
                foreach (var item in this.TMSOrders.GroupBy(x => new { x.ReceivingCurrentAccountFullTitle }))
                {
                    result += item.Key.ReceivingCurrentAccountFullTitle + ";";
                }

                if (result.Length > 0)
                    result = result.Substring(0, result.Length - 1);

                return result;
            }
        }

        [DisplayName("Teslim Alan Firma")]
        [Editable(false)]
        public string DeliveryCurrentAccountName
        {
            get
            {
                string result = string.Empty;
                // Same pattern for the delivery account name.
                foreach (var item in this.TMSOrders.GroupBy(x => new { x.DeliveryCurrentAccountName }))
                {
                    result += item.Key.DeliveryCurrentAccountName + ";";
                }

                if (result.Length > 0)
                    result = result.Substring(0, result.Length - 1);

                return result;
            }
        }

        [DisplayName("Teslim Noktası")]
        [Editable(false)]
        public string DeliveryAddressCode
        {
            get
            {
                string result = string.Empty;
                // Distinct delivery codes joined by semicolons. Unlike DropbyNumber, blank codes
                // are not filtered out here.
                foreach (var item in this.TMSOrders.GroupBy(x => new { x.DeliveryAddressCode }))
                {
                    result += item.Key.DeliveryAddressCode + ";";
                }

                if (result.Length > 0)
                    result = result.Substring(0, result.Length - 1);

                return result;
            }
        }

        [DisplayName("Teslim İli")]
        [Editable(false)]
        public string DeliveryCityName
        {
            get
            {
                string result = string.Empty;
                // Same pattern for the delivery city.
                foreach (var item in this.TMSOrders.GroupBy(x => new { x.DeliveryCityName }))
                {
                    result += item.Key.DeliveryCityName + ";";
                }

                if (result.Length > 0)
                    result = result.Substring(0, result.Length - 1);

                return result;
            }
        }

        [DisplayName("Teslim İlçesi")]
        [Editable(false)]
        public string DeliveryCountyName
        {
            get
            {
                string result = string.Empty;
                // Same pattern for the delivery county.
                foreach (var item in this.TMSOrders.GroupBy(x => new { x.DeliveryCountyName }))
                {
                    result += item.Key.DeliveryCountyName + ";";
                }

                if (result.Length > 0)
                    result = result.Substring(0, result.Length - 1);

                return result;
            }
        }

        [DisplayName("Teslim Yeri")]
        [Editable(false)]
        public string DeliveryCityCountyName
        {
            get
            {
                string result = string.Empty;
                // Same pattern for the combined delivery city and county value.
                foreach (var item in this.TMSOrders.GroupBy(x => new { x.DeliveryCityCountyName }))
                {
                    result += item.Key.DeliveryCityCountyName + ";";
                }

                if (result.Length > 0)
                    result = result.Substring(0, result.Length - 1);

                return result;
            }
        }

        [DisplayName("Müşteri Sipariş No")]
        [Editable(false)]
        public string CustomerOrderNumber
        {
            get
            {
                string result = string.Empty;
                // Duplicate customer order numbers across orders appear once in the joined string.
                foreach (var item in this.TMSOrders.GroupBy(x => new { x.CustomerOrderNumber }))
                {
                    result += item.Key.CustomerOrderNumber + ";";
                }

                if (result.Length > 0)
                    result = result.Substring(0, result.Length - 1);

                return result;
            }
        }

        [DisplayName("Müşteri Referans No")]
        [Editable(false)]
        public string CustomerDocumentNumber
        {
            get
            {
                string result = string.Empty;
                // Same distinct-and-join pattern for the customer document number.
                foreach (var item in this.TMSOrders.GroupBy(x => new { x.CustomerDocumentNumber }))
                {
                    result += item.Key.CustomerDocumentNumber + ";";
                }

                if (result.Length > 0)
                    result = result.Substring(0, result.Length - 1);

                return result;
            }
        }

        [DisplayName("Alıcı Sipariş No")]
        [Editable(false)]
        public string ReceivingOrderNumber
        {
            get
            {
                string result = string.Empty;
                // Same pattern for the receiving order number.
                foreach (var item in this.TMSOrders.GroupBy(x => new { x.ReceivingOrderNumber }))
                {
                    result += item.Key.ReceivingOrderNumber + ";";
                }

                if (result.Length > 0)
                    result = result.Substring(0, result.Length - 1);

                return result;
            }
        }

        [DisplayName("Navlun Geliri Girildi Mi?")]
        [Editable(false)]
        public bool IsExistIncomeFreight { get; set; }

        [DisplayName("Navlun Geliri Onaylandı Mı?")]
        [Editable(false)]
        public bool IsIncomeInvoiced { get; set; }

        /// <summary>
        /// Every order-derived property reads this list. Assigning null here makes those getters
        /// throw on the next read.
        /// </summary>
        public List<TMSOrderViewDto> TMSOrders { get; set; }

        [DisplayName("Araç Ruhsat Sahibi")]
        [Editable(false)]
        public string VehicleCurrentAccountTitle { get; set; }

        [DisplayName("İrsaliye No")]
        [Editable(false)]
        public string TMSDespatchWaybillNumber
        {
            get
            {
                // Unlike the grouped columns, this keeps duplicates and list order, and null
                // entries become empty segments. Example: "W1", null and "W1" give "W1;;W1".
                return string.Join(";", this.TMSOrders.Select(x => x.TMSDespatchWaybillNumber).ToArray());
            }
        }

        [DisplayName("İrsaliye Toplam KG")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal? TMSDespatchWaybillTotalWeight
        {
            get
            {
                // Enumerable.Sum over nullable decimals skips null weights and returns 0 for an
                // empty list, so this never yields null. Example: 1000, null and 250.5 sum to
                // 1250.5.
                return this.TMSOrders.Sum(x => x.TMSDespatchWaybillTotalWeight);
            }
        }

        [DisplayName("Teslimat Tipi")]
        [Editable(false)]
        public string DeliveryType
        {
            get
            {
                string deliveryType = string.Empty;
                // Zero orders match neither branch, so the result stays an empty string.
                if (this.TMSOrders.Count == 1)
                {
                    deliveryType = "Tekli Teslimat";
                }
                else if (this.TMSOrders.Count > 1)
                {
                    deliveryType = "Çoklu Teslimat";
                }

                return deliveryType;
            }
        }

        [DisplayName("Uğrama Sayısı")]
        [Editable(false)]
        public int DropbyNumber
        {
            get
            {
                // Blank or whitespace codes are dropped before Distinct, so they do not count as
                // stops.
                List<string> pickupAddressCodes = this.TMSOrders.Select(x => x.PickupAddressCode).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToList();
                List<string> deliveryAddressCodes = this.TMSOrders.Select(x => x.DeliveryAddressCode).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToList();
                // Counts the extra stops beyond one pickup and one delivery. Example: one pickup
                // code and three delivery codes give 0 + 2 = 2. With no usable codes on either
                // side, each term is -1 and the result is -2.
                return (pickupAddressCodes.Count - 1) + (deliveryAddressCodes.Count - 1);
            }
        }

        /// <summary>
        /// A nullable, caller-set amount with two decimals; no order values feed into it.
        /// </summary>
        [DisplayName("Navlun Tutar")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal? FreightAmount { get; set; }

        /// <summary>
        /// A hidden-order flag. Nothing in this class reads it.
        /// </summary>
        [DisplayName("Boş Sefer Oluşturabilir Mi?")]
        [Display(Order = -1)]
        [Editable(false)]
        public bool CreateEmptyDespatch { get; set; }

        /// <summary>
        /// The vehicle, trailer and driver identifiers sit beside the display strings PlateNumber,
        /// TrailerPlateNumber and FullName, which the caller fills separately.
        /// </summary>
        [DisplayName("VehicleId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int VehicleId { get; set; }

        [DisplayName("TrailerId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TrailerId { get; set; }

        [DisplayName("DriverId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int DriverId { get; set; }

        /// <summary>
        /// A nullable timestamp with its creating user below, formatted to the minute like the
        /// other stage dates.
        /// </summary>
        [DisplayName("Yükleme Noktasına Geliş Zamanı")]
        [Editable(false)]

        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? TMSLoadingDocumentPrintedDate { get; set; }

        [DisplayName("Yükleme Noktasına Geliş Zamanı Oluşturan Kullanıcı")]
        [Editable(false)]
        public string TMSLoadingDocumentPrintedBy { get; set; }

        /// <summary>
        /// A plain count supplied by the caller; nothing here derives it from the trailer fields.
        /// </summary>
        [DisplayName("Plaka Değişiklik Sayısı")]
        [Editable(false)]
        public int TrailerPlateChangeOfNumber { get; set; }

        /// <summary>
        /// A nullable estimate using the same minute-level format as the loading timestamp above.
        /// </summary>
        [DisplayName("Yükleme Noktasına TVZ")]
        [Editable(false)]

        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? EstimatedArrivalTime { get; set; }
    }
}

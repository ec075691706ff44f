/*
 * Flattens one despatch document and its orders into a single read-only row for a list grid, with
 * each property carrying a display label and, except Sec and TMSDocumentReferences,
 * Editable(false). The caller fills the stored properties, while the computed getters derive their
 * text from TMSOrders and TMSDocumentReferences again on every read, with nothing cached. The four
 * service, project and customer getters read the first order only, and the pickup, delivery, party
 * and order-number getters join the distinct values across all orders with ';'. WayBillNumbers
 * combines the sorted distinct lists TMSDespatchWaybillNumbers and TMSDocumentWaybillNumbers, so
 * both source lists must be assigned before any of these getters run.
 */
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Reel.Entities.Dtos.TMSDespatchDocuments
{
    public class TMSDespatchDocumentListViewDto
    {
        /// <summary>
        /// Sec is the one labelled property without Editable(false), so it is the only column here
        /// not marked read-only.
        /// </summary>
        [DisplayName("Seç")]
        public bool Sec { get; set; }

        /// <summary>
        /// Identifies the document row, while TMSDespatchId below identifies the despatch it
        /// belongs to; only these two ids carry Display(Order = -1).
        /// </summary>
        [DisplayName("TMSDespatchDocumentId"), Display(Order = -1), Editable(false)]
        public int TMSDespatchDocumentId { get; set; }

        /// <summary>
        /// Typed as TMSDespatchDocumentStatus, a different enum from the TMSOrderStatus used by
        /// DespatchStatu further down.
        /// </summary>
        [DisplayName("Evrak Durumu"), Editable(false)]
        public TMSDespatchDocumentStatus TMSDespatchDocumentStatu { get; set; }

        [DisplayName("TMSDespatchId"), Display(Order = -1), Editable(false)]
        public int TMSDespatchId { get; set; }

        [DisplayName("Tedarikçi Firma"), Editable(false)]
        public string SupplierCurrentAccountFullTitle { get; set; }

        [DisplayName("Araç Çalışma Ana Grubu"), Editable(false)]
        public string VehicleMasterGroupName { get; set; }
        
        [DisplayName("Araç Çalışma Alt Grubu"), Editable(false)]
        public string SpecialGroupName { get; set; }
        
        [DisplayName("Çalışma Tipi"), Editable(false)]
        public string VehicleWorkingTypeName { get; set; }
        
        [DisplayName("Plaka"), Editable(false)]
        public string PlateNumber { get; set; }

        [DisplayName("Araç Ruhsat Sahibi"), Editable(false)]
        public string VehicleCurrentAccountTitle { get; set; }

        [DisplayName("Sürücü TCKN"), Editable(false)]
        public string CitizenNumber { get; set; }
        [DisplayName("Sürücü Ad Soyad"), Editable(false)]
        public string FullName { get; set; }
        [DisplayName("Sürücü Telefon"), Editable(false)]
        public string PhoneNumber { get; set; }

        [DisplayName("Referans"), Editable(false)]
        public string ReferenceTitle { get; set; }
        [DisplayName("Referans Numarası"), Editable(false)]
        public string ReferenceNumber { get; set; }
        [DisplayName("Referans Firması"), Editable(false)]
        public string ReferenceCompanyName { get; set; }

        [DisplayName("Treyler"), Editable(false)]
        public string TrailerPlateNumber { get; set; }

        /// <summary>
        /// Formatted as a date only, whereas the lifecycle timestamps below also show hours and
        /// minutes.
        /// </summary>
        [DisplayName("Sefer Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime DespatchDate { get; set; }
        [DisplayName("Sefer No"), Editable(false)]
        public string DocumentNo { get; set; }
        [DisplayName("Durumu"), Editable(false)]
        public TMSOrderStatus DespatchStatu { get; set; }
        [DisplayName("Sefer Hesap Özeti"), Editable(false)]
        public bool IsPrint { get; set; }

        /// <summary>
        /// The in-transit, arrived and completed dates are nullable and may stay unset, unlike the
        /// non-nullable creation date.
        /// </summary>
        [DisplayName("Aracın Yola Çıkışı"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? TMSDespatchIntransitDate { get; set; }
        [DisplayName("Teslim Edilme Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? TMSDespatchArrivedDate { get; set; }
        [DisplayName("Tamamlanma Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? TMSDespatchCompletedDate { get; set; }

        [DisplayName("Oluşturulma Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime TMSDespatchCreatedDate { get; set; }
        [DisplayName("Oluşturan Kullanıcı"), Editable(false)]
        public string TMSDespatchCreatedBy { get; set; }

        [DisplayName("Güncellenme Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? TMSDespatchLastModifiedDate { get; set; }
        [DisplayName("Güncelleyen Kullanıcı"), Editable(false)]
        public string TMSDespatchLastModifiedBy { get; set; }

        /// <summary>
        /// Each of these four getters reads the first entry of TMSOrders, so TMSOrders must be
        /// non-null and hold at least one order when they are read.
        /// </summary>
        [DisplayName("Hizmet Tipi"), Editable(false)]
        public string ServiceName { get { return TMSOrders.FirstOrDefault().ServiceName; } }
        [DisplayName("Alt Hizmet Tipi"), Editable(false)]
        public string SubServiceName { get { return TMSOrders.FirstOrDefault().SubServiceName; } }
        [DisplayName("Proje Adı"), Editable(false)]
        public string ProjectName { get { return TMSOrders.FirstOrDefault().ProjectName; } }
        [DisplayName("Müşteri Adı"), Editable(false)]
        public string CustomerFullTitle { get { return TMSOrders.FirstOrDefault().CustomerFullTitle; } }

        [DisplayName("İrsaliye No"), Editable(false)]
        public string WayBillNumbers
        {
            get
            {
                // Except yields the document reference numbers missing from the order waybills,
                // distinct and in their sorted order; for order waybills A1, B2 and references B2,
                // C3 this gives just C3.
                var WaybillNumbers = TMSDocumentWaybillNumbers.Except(TMSDespatchWaybillNumbers).ToList();
                var result = "";
                if (WaybillNumbers.Count > 0)
                {
                    // With extra references the text is the order waybills, then " - ", then the
                    // extras, so the example gives "A1;B2 - C3".
                    result = string.Join(";", TMSDespatchWaybillNumbers.ToArray()) + " - " + string.Join(";", WaybillNumbers.ToArray());
                }
                else
                {
                    // With no extra references only the order waybills are joined, giving "A1;B2",
                    // or an empty string when both lists are empty.
                    result = string.Join(";", TMSDespatchWaybillNumbers.ToArray());
                }
                return result;
            }
        }
        [DisplayName("Yükleme Noktası"), Editable(false)]
        public string PickupAddressCode
        {
            get
            {
                string result = string.Empty;
                // GroupBy keeps each distinct pickup code once, in the order it first appears, so
                // codes P1, P2, P1 build "P1;P2;". A null code still forms its own group and adds
                // an empty segment, such as "P1;;P2;".
                foreach (var item in TMSOrders.GroupBy(x => new { x.PickupAddressCode }))
                {
                    result += item.Key.PickupAddressCode + ";";
                }
                // Trims the trailing ';' so "P1;P2;" becomes "P1;P2"; the length check skips
                // Substring when no orders produced any text, where a length of -1 would throw.
                if (result.Length > 0)
                {
                    result = result.Substring(0, result.Length - 1);
                }
                return result;
            }
        }
        /// <summary>
        /// Follows the same distinct, ';'-joined, trailing-trimmed pattern as PickupAddressCode,
        /// here over city names.
        /// </summary>
        [DisplayName("Yükleme İli"), Editable(false)]
        public string PickupCityName
        {
            get
            {
                string result = string.Empty;
                foreach (var item in TMSOrders.GroupBy(x => new { x.PickupCityName }))
                {
                    result += item.Key.PickupCityName + ";";
                }
                if (result.Length > 0)
                {
                    result = result.Substring(0, result.Length - 1);
                }
                return result;
            }
        }
        /// <summary>
        /// Same pattern over pickup county names.
        /// </summary>
        [DisplayName("Yükleme İlçesi"), Editable(false)]
        public string PickupCountyName
        {
            get
            {
                string result = string.Empty;
                foreach (var item in TMSOrders.GroupBy(x => new { x.PickupCountyName }))
                {
                    result += item.Key.PickupCountyName + ";";
                }
                if (result.Length > 0)
                {
                    result = result.Substring(0, result.Length - 1);
                }
                return result;
            }
        }
        /// <summary>
        /// Same pattern over the combined city and county field of each order.
        /// </summary>
        [DisplayName("Yükleme Yeri"), Editable(false)]
        public string PickupCityCountyName
        {
            get
            {
                string result = string.Empty;
                foreach (var item in TMSOrders.GroupBy(x => new { x.PickupCityCountyName }))
                {
                    result += item.Key.PickupCityCountyName + ";";
                }
                if (result.Length > 0)
                {
                    result = result.Substring(0, result.Length - 1);
                }
                return result;
            }
        }

        /// <summary>
        /// Same pattern for the receiving party titles; every order-derived getter from here on
        /// needs TMSOrders to be non-null.
        /// </summary>
        [DisplayName("Alıcı Firma"), Editable(false)]
        public string ReceivingCurrentAccountFullTitle
        {
            get
            {
                string result = string.Empty;
                foreach (var item in TMSOrders.GroupBy(x => new { x.ReceivingCurrentAccountFullTitle }))
                {
                    result += item.Key.ReceivingCurrentAccountFullTitle + ";";
                }
                if (result.Length > 0)
                {
                    result = result.Substring(0, result.Length - 1);
                }
                return result;
            }
        }
        /// <summary>
        /// Same pattern over delivery party names.
        /// </summary>
        [DisplayName("Teslim Alan Firma"), Editable(false)]
        public string DeliveryCurrentAccountName
        {
            get
            {
                string result = string.Empty;
                foreach (var item in TMSOrders.GroupBy(x => new { x.DeliveryCurrentAccountName }))
                {
                    result += item.Key.DeliveryCurrentAccountName + ";";
                }
                if (result.Length > 0)
                {
                    result = result.Substring(0, result.Length - 1);
                }
                return result;
            }
        }
        /// <summary>
        /// Same pattern over delivery address codes.
        /// </summary>
        [DisplayName("Teslim Noktası"), Editable(false)]
        public string DeliveryAddressCode
        {
            get
            {
                string result = string.Empty;
                foreach (var item in TMSOrders.GroupBy(x => new { x.DeliveryAddressCode }))
                {
                    result += item.Key.DeliveryAddressCode + ";";
                }
                if (result.Length > 0)
                {
                    result = result.Substring(0, result.Length - 1);
                }
                return result;
            }
        }
        /// <summary>
        /// Same pattern over delivery city names, then county names and combined place names in the
        /// next two getters.
        /// </summary>
        [DisplayName("Teslim İli"), Editable(false)]
        public string DeliveryCityName
        {
            get
            {
                string result = string.Empty;
                foreach (var item in TMSOrders.GroupBy(x => new { x.DeliveryCityName }))
                {
                    result += item.Key.DeliveryCityName + ";";
                }
                if (result.Length > 0)
                {
                    result = result.Substring(0, result.Length - 1);
                }
                return result;
            }
        }
        [DisplayName("Teslim İlçesi"), Editable(false)]
        public string DeliveryCountyName
        {
            get
            {
                string result = string.Empty;
                foreach (var item in TMSOrders.GroupBy(x => new { x.DeliveryCountyName }))
                {
                    result += item.Key.DeliveryCountyName + ";";
                }
                if (result.Length > 0)
                {
                    result = result.Substring(0, result.Length - 1);
                }
                return result;
            }
        }
        [DisplayName("Teslim Yeri"), Editable(false)]
        public string DeliveryCityCountyName
        {
            get
            {
                string result = string.Empty;
                foreach (var item in TMSOrders.GroupBy(x => new { x.DeliveryCityCountyName }))
                {
                    result += item.Key.DeliveryCityCountyName + ";";
                }
                if (result.Length > 0)
                {
                    result = result.Substring(0, result.Length - 1);
                }
                return result;
            }
        }

        /// <summary>
        /// Same pattern over customer order numbers, followed by customer document numbers and
        /// receiving order numbers.
        /// </summary>
        [DisplayName("Müşteri Sipariş No"), Editable(false)]
        public string CustomerOrderNumber
        {
            get
            {
                string result = string.Empty;
                foreach (var item in TMSOrders.GroupBy(x => new { x.CustomerOrderNumber }))
                {
                    result += item.Key.CustomerOrderNumber + ";";
                }
                if (result.Length > 0)
                {
                    result = result.Substring(0, result.Length - 1);
                }
                return result;
            }
        }
        [DisplayName("Müşteri Referans No"), Editable(false)]
        public string CustomerDocumentNumber
        {
            get
            {
                string result = string.Empty;
                foreach (var item in TMSOrders.GroupBy(x => new { x.CustomerDocumentNumber }))
                {
                    result += item.Key.CustomerDocumentNumber + ";";
                }
                if (result.Length > 0)
                {
                    result = result.Substring(0, result.Length - 1);
                }
                return result;
            }
        }
        [DisplayName("Alıcı Sipariş No"), Editable(false)]
        public string ReceivingOrderNumber
        {
            get
            {
                string result = string.Empty;
                foreach (var item in TMSOrders.GroupBy(x => new { x.ReceivingOrderNumber }))
                {
                    result += item.Key.ReceivingOrderNumber + ";";
                }
                if (result.Length > 0)
                {
                    result = result.Substring(0, result.Length - 1);
                }
                return result;
            }
        }

        /// <summary>
        /// Source for every order-derived getter above; it has no initializer, so the caller must
        /// assign it.
        /// </summary>
        [DisplayName("Siparişler"), Editable(false)]
        public List<TMSOrderViewDto> TMSOrders { get; set; }

        /// <summary>
        /// Source of TMSDocumentWaybillNumbers; it is not initialized either, and WayBillNumbers
        /// reads it through that getter.
        /// </summary>
        public List<TMSDespatchDocumentWaybillNumberDto> TMSDocumentReferences { get; set; }

        public List<string> TMSDespatchWaybillNumbers
        {
            get
            {
                List<string> list = new List<string>();

                // Flattens every order's waybill entries, drops null or empty numbers, collapses
                // duplicates with GroupBy and sorts by the default string comparer, so orders
                // holding B2, A1 and B2 give A1, B2.
                var distinctTMSOrderLineWaybillNumberViewModels = TMSOrders.SelectMany(x => x.TMSDespatchWaybillNumbers).Where(x => !string.IsNullOrEmpty(x.WaybillNumber)).GroupBy(x => x.WaybillNumber).OrderBy(x => x.Key).ToList();
                foreach (var item in distinctTMSOrderLineWaybillNumberViewModels)
                {
                    list.Add(item.Key);
                }

                return list;
            }
        }
        public List<string> TMSDocumentWaybillNumbers
        {
            get
            {
                List<string> list = new List<string>();

                // Applies the same empty-filter, dedupe and sort to the document reference
                // numbers, giving the list WayBillNumbers compares against the order waybills.
                var distinctTMSOrderLineWaybillNumberViewModels = TMSDocumentReferences.Where(x => !string.IsNullOrEmpty(x.DocumentReferenceNumber)).GroupBy(x => x.DocumentReferenceNumber).OrderBy(x => x.Key).ToList();
                foreach (var item in distinctTMSOrderLineWaybillNumberViewModels)
                {
                    list.Add(item.Key);
                }

                return list;
            }
        }

        /// <summary>
        /// A stored flag set by the caller, not derived from the orders.
        /// </summary>
        [DisplayName("Evraksiz Yükleme"), Editable(false)]
        public bool WithoutPapers { get; set; }
    }
}

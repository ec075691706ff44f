/*
 * Holds one flat imported order row: an error flag and message, the order header, pickup and
 * delivery parties and places, one product's quantity and measures, and waybill numbers and
 * quantities as semicolon-separated text. Read-only properties derive the rest on each read: two
 * joined city-county labels, the two split arrays, and a Waybills list that pairs numbers with
 * quantities by position. Because each getter recomputes from the stored text, changes made to a
 * returned array or list are lost on the next read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSOrders
{
   public class TMSOrderExcelimportDto
    {

        /// <summary>
        /// HasError and ErrorMessage are plain settable values; nothing in this class sets them
        /// from the row's content.
        /// </summary>
        [DisplayName("Hata Var Mı?")]
        [Editable(false)]
        public bool HasError { get; set; }
        [DisplayName("Hata Mesajı")]

        public string ErrorMessage { get; set; }
        [DisplayName("OrderId"), Display(Order = -1), Editable(false)]
        public Guid OrderId { get; set; }
        /// <summary>
        /// IsOrderLine and OrderId are stored as given; this class does not relate rows to each
        /// other through them.
        /// </summary>
        [DisplayName("Alt Sipariş"), Editable(false), Display(Order = -1)]
        public bool IsOrderLine { get; set; }
        [DisplayName("CustomerId"), Display(Order = -1), Editable(false)]
        public int CustomerId { get; set; }
        [DisplayName("Müşteri VKN"), Editable(false)]
        public string CustomerTaxNumber { get; set; }
        [DisplayName("Müşteri Unvan"), Editable(false)]
        public string CustomerFullTitle { get; set; }
        [DisplayName("ServiceId"), Display(Order = -1), Editable(false)]
        public int ServiceId { get; set; }
        [DisplayName("Hizmet Tipi"), Editable(false)]
        public string ServiceName { get; set; }
        [DisplayName("ProjectId"), Display(Order = -1), Editable(false)]
        public int ProjectId { get; set; }
        [DisplayName("Proje Adı"), Editable(false)]
        public string ProjectName { get; set; }

        /// <summary>
        /// DisplayFormat gives the pattern day.month.four-digit-year to consumers that read it. The
        /// stored DateTime still keeps its time part.
        /// </summary>
        [DisplayName("Sipariş Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy"), Editable(false)]
        public DateTime OrderDate { get; set; }
        
        [DisplayName("Yükleme Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy"), Editable(false)]
        public DateTime PickupDate { get; set; }
        [DisplayName("Teslim Tarihi"), DisplayFormat(DataFormatString = "dd.MM.yyyy"), Editable(false)]
        public DateTime DeliveryDate { get; set; }
        [DisplayName("Müşteri Siparis No"), Editable(false)]
        public string CustomerOrderNumber { get; set; }
        [DisplayName("Müşteri Referans No"), Editable(false)]
        public string CustomerDocumentNumber { get; set; }
        [DisplayName("İstenilen Araç Tipi"), Editable(false), Display(Order = -1)]
        public int VehicleTypeId { get; set; }
        [DisplayName("İstenilen Araç Tipi"), Editable(false)]
        public string VehicleTypeName { get; set; }
        [DisplayName("Açıklama"), Editable(false)]
        public string Description { get; set; }
        [DisplayName("Yükleme Firması Id"), Display(Order = -1), Editable(false)]
        public int PickupCurrentAccountId { get; set; }
        [DisplayName("Yükleme Firması Adres Id"), Display(Order = -1), Editable(false)]
        public int PickupAddressId { get; set; }
        [DisplayName("Yükleme Noktası"), Editable(false)]
        public string PickupAddressCode { get; set; }
        [DisplayName("Yükleme İl Id"), Display(Order = -1), Editable(false)]
        public int PickupCityId { get; set; }
        [DisplayName("Yükleme İli"), Editable(false)]
        public string PickupCityName { get; set; }
        [DisplayName("Yükleme İlçe Id"), Display(Order = -1), Editable(false)]
        public int PickupCountyId { get; set; }
        [DisplayName("Yükleme İlçesi"), Editable(false)]
        public string PickupCountyName { get; set; }
        /// <summary>
        /// Joins city and county with a comma, so city "A" and county "B" give "A,B". A null part
        /// becomes empty, so both null give ",".
        /// </summary>
        [DisplayName("Yükleme Yeri"), Editable(false)]
        public string PickupCityCountyName { get { return PickupCityName + "," + PickupCountyName; } }
        [DisplayName("Alıcı Firma Id"), Display(Order = -1), Editable(false)]
        public int ReceivingCurrentAccountId { get; set; }
        [DisplayName("Alıcı Firma"), Editable(false)]
        public string ReceivingCurrentAccountName { get; set; }
        [DisplayName("Alıcı Firma Id"), Display(Order = -1), Editable(false)]
        public int DeliveryCurrentAccountId { get; set; }
        [DisplayName("Teslim Firması Adres Id"), Display(Order = -1), Editable(false)]
        public int DeliveryAddressId { get; set; }
        [DisplayName("Teslim Noktası"), Editable(false)]
        public string DeliveryAddressCode { get; set; }
        [DisplayName("Teslim İl Id"), Display(Order = -1), Editable(false)]
        public int DeliveryCityId { get; set; }
        [DisplayName("Teslim İli"), Editable(false)]
        public string DeliveryCityName { get; set; }
        [DisplayName("Teslim İlçe Id"), Display(Order = -1), Editable(false)]
        public int DeliveryCountyId { get; set; }
        [DisplayName("Teslim İlçesi"), Editable(false)]
        public string DeliveryCountyName { get; set; }
        /// <summary>
        /// Built the same way as the pickup label, from the delivery city and county names.
        /// </summary>
        [DisplayName("Teslim Yeri"), Editable(false)]
        public string DeliveryCityCountyName {get {return DeliveryCityName + "," + DeliveryCountyName;}}
        [DisplayName("İrsaliye No"), Editable(false)]
        public string WaybillNumbers { get; set; }
        [DisplayName("İrsaliye Miktar"), Editable(false)]
        public string WaybillNumberQuantity { get; set; }
        [DisplayName("Ürün Id"), Display(Order = -1), Editable(false)]
        public int ProductId { get; set; }
        [DisplayName("Ürün"), Editable(false)]
        public string ProductName { get; set; }
        [DisplayName("Birim Id"), Display(Order = -1), Editable(false)]
        public int UnitId { get; set; }
        [DisplayName("Kap Adet"), Editable(false)]
        public decimal Quantity { get; set; }
        [DisplayName("Ambalaj Tipi Id"), Display(Order = -1), Editable(false)]
        public int PackingTypeId { get; set; }
        [DisplayName("Ambalaj Tipi"), Editable(false)]
        public string PackingTypeName { get; set; }
        [DisplayName("Brüt KG"), Editable(false)]
        public decimal Weight { get; set; }
        [DisplayName("M3"), Editable(false)]
        public decimal Volume { get; set; }
        [DisplayName("Desi"), Editable(false)]
        public decimal Desi { get; set; }
        /// <summary>
        /// Splits WaybillNumbers on ';'. A null WaybillNumbers throws NullReferenceException, an
        /// empty string gives one empty element, and a trailing ';' adds an empty last element, so
        /// "W1;" gives two entries.
        /// </summary>
        [DisplayName("WaybillNumber"), Display(Order = -1), Editable(false)]
        public string[] WaybillNumber { get { return WaybillNumbers.Split(';'); } }
        /// <summary>
        /// Splits WaybillNumberQuantity the same way, so its count must match WaybillNumber for
        /// Waybills to pair them.
        /// </summary>
        [DisplayName("WaybillQuantity"), Display(Order = -1), Editable(false)]
        public string[] WaybillQuantity { get { return WaybillNumberQuantity.Split(';'); } }
        [DisplayName("Waybills"), Display(Order = -1), Editable(false)]
        public List<TMSOrderLineWaybillNumberSelectDto> Waybills
        {
            get
            {
               // A new list is built on every read of Waybills.
               List<TMSOrderLineWaybillNumberSelectDto> result = new List<TMSOrderLineWaybillNumberSelectDto>();
                // Numbers and quantities are paired only when both splits have the same count. For
                // example, "W1;W2" with "10" gives 2 against 1, so an empty list comes back
                // without an error.
                if (WaybillNumber.Length == WaybillQuantity.Length && WaybillNumber.Length != 0)
                {
                    // Pairs by index: "W1;W2" with "10;20.5" gives W1 with 10 and W2 with 20.5,
                    // when the current culture uses '.' as its decimal separator.
                    for (int i = 0; i < WaybillNumber.Length; i++)
                    {
                        TMSOrderLineWaybillNumberSelectDto rec = new TMSOrderLineWaybillNumberSelectDto();
                        rec.WaybillNumber = WaybillNumber[i];
                        // Convert.ToDecimal parses with the current culture and throws
                        // FormatException on text that is not a number. That includes the empty
                        // element left by an empty or trailing-';' entry, so one bad quantity
                        // fails the whole Waybills read.
                        rec.WaybillWeight = Convert.ToDecimal(WaybillQuantity[i]);
                        result.Add(rec);
                    }
                }
                return result;
            } }
    }
}

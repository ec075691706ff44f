/*
 * Full record of one order line for viewing or editing. It holds a numeric Id and a Guid RowId,
 * the same pickup and delivery fields as the list row, a reference number, waybill data, goods
 * value, currency code, status byte and row number. The constructor starts its detail and waybill
 * child lists empty. Unlike the list row, it computes no totals from its details. The only derived
 * values are the two joined city-and-county strings. Every property except the two lists is marked
 * non-editable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderLineSelectDto
    {
        public TMSOrderLineSelectDto()
        {
            // Both child lists start empty, so a caller can add items or loop over them without a
            // null check.
            this.TMSOrderLineDetails = new List<TMSOrderLineDetailSelectDto>();
            this.TMSOrderLineWaybillNumbers = new List<TMSOrderLineWaybillNumberSelectDto>();
        }

        [Editable(false), Display(Order = -1), DisplayName("#")]
        public int Id { get; set; }

        /// <summary>
        /// Stays Guid.Empty until a caller sets it, because nothing here generates a value.
        /// </summary>
        [Editable(false), Display(Order = -1), DisplayName("#")]
        public Guid RowId { get; set; }

        //Yükleme
        [Editable(false), Display(Order =-1),DisplayName("Yükleme Firması Id")]
        public int PickupCurrentAccountId { get; set; }
        [Editable(false), DisplayName("Yükleme Firması")]
        public String PickupCurrentAccountName { get; set; }
        [Editable(false), Display(Order =-1), DisplayName("Yükleme Firması Adres Id")]
        public int PickupAddressId { get; set; }
        [Editable(false), DisplayName("Yükleme Noktası")]
        public String PickupAddressCode { get; set; }
        [Editable(false), Display(Order =-1), DisplayName("Yükleme İl Id")]
        public int PickupCityId { get; set; }
        [Editable(false), DisplayName("Yükleme İli")]
        public String PickupCityName { get; set; }
        [Editable(false), Display(Order =-1), DisplayName("Yükleme İlçe Id")]
        public int PickupCountyId { get; set; }
        [Editable(false), DisplayName("Yükleme İlçesi")]
        public String PickupCountyName { get; set; }
        [Editable(false), DisplayName("Yükleme Yeri")]
        public String PickupCityCountyName

        {
            get
            {
                // A null city or county is left empty around the comma, as in the list row.
                return this.PickupCityName + "," + this.PickupCountyName;
            }
        }

        //Teslim
        [Editable(false), Display(Order =-1), DisplayName("Alıcı Firma Id")]
        public int ReceivingCurrentAccountId { get; set; }
        [Editable(false), DisplayName("Alıcı Firma")]
        public String ReceivingCurrentAccountName { get; set; }
        [Editable(false), Display(Order =-1), DisplayName("Teslim Firması Id")]
        public int DeliveryCurrentAccountId { get; set; }
        [Editable(false), DisplayName("Teslim Firması")]
        public String DeliveryCurrentAccountName { get; set; }
        [Editable(false), Display(Order =-1), DisplayName("Teslim Firması Adres Id")]
        public int DeliveryAddressId { get; set; }
        [Editable(false), DisplayName("Teslim Noktası")]
        public String DeliveryAddressCode { get; set; }
        [Editable(false), Display(Order =-1), DisplayName("Teslim İl Id")]
        public int DeliveryCityId { get; set; }
        [Editable(false), DisplayName("Teslim İli")]
        public String DeliveryCityName { get; set; }
        [Editable(false), Display(Order = -1), DisplayName("Teslim İlçe Id")]
        public int DeliveryCountyId { get; set; }
        [Editable(false), DisplayName("Teslim İlçesi")]
        public String DeliveryCountyName { get; set; }
        [Editable(false), DisplayName("Teslim Yeri")]
        public String DeliveryCityCountyName

        {
            get
            {
                // Delivery place, joined the same way as the pickup place.
                return this.DeliveryCityName + "," + this.DeliveryCountyName;
            }
        }

        [Editable(false), DisplayName("Alıcı Sipariş No")]
        public string ReceivingOrderNumber { get; set; }

        /// <summary>
        /// A plain string kept apart from TMSOrderLineWaybillNumbers. Nothing in this class derives
        /// one from the other.
        /// </summary>
        [Editable(false), Display(Order = -1), DisplayName("İrsaliye Numaraları")]
        public string WaybillNumbers { get; set; }

        /// <summary>
        /// Non-nullable, so it reads 0 when unset, unlike the nullable value in the list row.
        /// </summary>
        [Editable(false), Display(Order = -1), DisplayName("Mal Değeri")]
        public Decimal PolicyValue { get; set; }

        /// <summary>
        /// A byte code for the currency, limited to 0 through 255.
        /// </summary>
        [Editable(false), Display(Order = -1), DisplayName("Döviz No")]
        public byte Currency { get; set; }

        [Display(Order = -1), DisplayName("Açıklama"), Editable(false)]
        public string Description { get; set; }
        /// <summary>
        /// Status held as a byte code, with the same range as the currency code.
        /// </summary>
        [Display(Order = -1), DisplayName("Statü"), Editable(false)]
        public byte OrderLineStatu { get; set; }

        [Editable(false), Display(Order = -1), DisplayName("Satır No")]
        public int RowNo { get; set; }

        public List<TMSOrderLineDetailSelectDto> TMSOrderLineDetails { get; set; }
        /// <summary>
        /// Child waybill rows, each a TMSOrderLineWaybillNumberSelectDto that points back to this
        /// line's id.
        /// </summary>
        public List<TMSOrderLineWaybillNumberSelectDto> TMSOrderLineWaybillNumbers { get; set; }
    }
}

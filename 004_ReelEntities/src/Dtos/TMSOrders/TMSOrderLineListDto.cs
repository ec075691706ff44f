/*
 * Read-only list row for one order line. It holds pickup and delivery party, address, city and
 * county ids with their names, plus a list of detail rows. The package-count text and the weight,
 * volume and desi totals are recomputed from that list on every read, so they always follow its
 * current contents. Every property is marked non-editable. The id properties also carry a display
 * order of -1, which the name properties do not.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderLineListDto
    {
        /// <summary>
        /// The detail list starts empty, so the totals give an empty string or zero. If a caller
        /// later sets the list to null, every total's LINQ call throws.
        /// </summary>
        public TMSOrderLineListDto()
        {
            this.TMSOrderLineDetails = new List<TMSOrderLineDetailListDto>();
        }

        //Yükleme
        [Editable(false), Display(Order = -1), DisplayName("#")]
        public int TMSOrderLineId { get; set; }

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
                // String concatenation turns a null part into an empty one. A missing county gives
                // "CityName," and both missing gives ",".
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
                // Same joining rule as the pickup place: a null city or county is left empty
                // around the comma.
                return this.DeliveryCityName + "," + this.DeliveryCountyName;
            }
        }

        //Yük Bilgileri
        [Editable(false), DisplayName("Kap Adet")]
        public string TotalQuantityPackingType
        {
            get
            {
                // Entries are built up here, each ending in ';'. The trailing separator is removed
                // after the loop.
                string _return = String.Empty;
                decimal total;
                // Groups on the id and name pair, so one name under two ids gives two entries.
                // Groups are sorted by name with the default string comparer.
                foreach (var line in this.TMSOrderLineDetails.GroupBy(x => new { x.PackingTypeId, x.PackingTypeName }).OrderBy(x => x.Key.PackingTypeName))
                {
                    total = line.Sum(x => x.Quantity);
                    // N0 prints the sum with no decimals and with group separators from the
                    // current culture. For example, 2 and 3 of "Box" and 1 of "Pallet" build "5
                    // Box;1 Pallet;".
                    _return += total.ToString("N0") + " " + line.Key.PackingTypeName + ";";
                }
                // Cuts the last ';', which turns the example into "5 Box;1 Pallet". With no
                // details the string stays empty and the cut is skipped.
                if (_return.Length > 0)
                    _return = _return.Substring(0, _return.Length - 1);
                return _return;
            }
        }
        [Editable(false), DisplayName("Brüt KG")]
        public decimal TotalWeight
        {
            get
            {
                // Sum of every detail's Weight. It is 0 when the list is empty.
                return this.TMSOrderLineDetails.Sum(x => x.Weight);
            }
        }

        [Editable(false), DisplayName("M3")]
        public decimal TotalVolume
        {
            get
            {
                // Sum of every detail's Volume, built the same way as the weight total.
                return this.TMSOrderLineDetails.Sum(x => x.Volume);
            }
        }

        [Editable(false), DisplayName("Desi")]
        public decimal TotalDesi
        {
            get
            {
                // Sum of every detail's Desi. It is 0 for an empty list.
                return this.TMSOrderLineDetails.Sum(x => x.Desi);
            }
        }

        [Editable(false), DisplayName("Alıcı Sipariş No")]
        public string ReceivingOrderNumber { get; set; }

        /// <summary>
        /// Nullable here, while the select and upsert shapes use a plain decimal.
        /// </summary>
        [Editable(false), Display(Order = -1), DisplayName("Mal Değeri")]
        public decimal? PolicyValue { get; set; }


        [Display(Order = -1), DisplayName("Açıklama"), Editable(false)]
        public string Description { get; set; }

        /// <summary>
        /// The setter can swap in a new list, and all computed totals read whichever list is
        /// current.
        /// </summary>
        public List<TMSOrderLineDetailListDto> TMSOrderLineDetails { get; set; }
    }
}

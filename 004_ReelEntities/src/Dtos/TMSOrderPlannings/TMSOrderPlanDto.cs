/*
 * One selectable order line for planning. It carries ids and names for the account, the project,
 * the service, the pickup and delivery points and the requested vehicle type, along with the
 * order, pickup and delivery dates. Its load figures are not stored. Each read computes them from
 * Details: package counts grouped by packing type, plus summed weight, desi and volume. Sec is the
 * selection flag and starts false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;


namespace Reel.Entities.Dtos.TMSOrderPlannings
{
    public class TMSOrderPlanDto
    {
        public TMSOrderPlanDto()
        {
            // Details starts as an empty list, so every total getter works before any lines are
            // added. Assigning null to it would make those LINQ calls throw.
            Details = new List<TMSOrderPlanDetailDto>();
        }

        [DisplayName("Seç")]
        public bool Sec { get; set; } = false;

        [DisplayName("TMSOrderLineId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TMSOrderLineId { get; set; }
        [DisplayName("TMSOrderId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TMSOrderId { get; set; }
        [DisplayName("CurrentAccountId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int CurrentAccountId { get; set; }
        [DisplayName("Firma")]
        [Editable(false)]
        public string CurrentAccountTitle { get; set; }
        [DisplayName("ProjectId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int ProjectId { get; set; }
        [DisplayName("Proje")]
        [Editable(false)]
        public string ProjectName { get; set; }
        [DisplayName("ServiceId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int ServiceId { get; set; }
        [DisplayName("Hizmet Tipi")]
        [Editable(false)]
        public string ServiceName { get; set; }
        [DisplayName("PickupAddressId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int PickupAddressId { get; set; }
        [DisplayName("Yükleme Noktası")]
        [Editable(false)]
        public string PickupAddressCode { get; set; }
        [DisplayName("Yükleme Lokasyonu")]
        [Editable(false)]
        public string PickupCityCountyName { get; set; }
        [DisplayName("DeliveryAddressId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int DeliveryAddressId { get; set; }
        [DisplayName("Teslim Noktası")]
        [Editable(false)]
        public string DeliveryAddressCode { get; set; }
        [DisplayName("Teslim Lokasyonu")]
        [Editable(false)]
        public string DeliveryCityCountyName { get; set; }
        [DisplayName("Sipariş No")]
        [Editable(false)]
        public string DocumentNo { get; set; }
        [DisplayName("VehicleTypeId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int VehicleTypeId { get; set; }
        [DisplayName("İstenilen Araç Tipi")]
        [Editable(false)]
        public string VehicleTypeName { get; set; }
        [DisplayName("Sipariş Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime OrderDate { get; set; }
        [DisplayName("Yükleme Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime PickupDate { get; set; }
        [DisplayName("Teslim Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime DeliveryDate { get; set; }
        [DisplayName("Toplam Kap Adet")]
        [Editable(false)]
        public string ToplamKapAdet
        {
            get
            {
                string strText = string.Empty;
                // Groups lines by both packing type id and name, so one id with two different
                // names makes two groups. The groups are then ordered by ascending total quantity.
                // GroupBy and OrderBy both keep source order, so tied groups stay in the order
                // they first appeared.
                foreach (var item in Details.GroupBy(x => new { x.PackingTypeId, x.PackingTypeName }).OrderBy(x => x.Sum(y => y.Quantity)))
                {
                    var dblTotal = item.Sum(x => x.Quantity);
                    // Each group adds its total with no decimals, a space, its name and a
                    // semicolon. Lines Pallet 2, Box 10, Pallet 3 give "5 Pallet;10 Box;" before
                    // trimming.
                    strText += dblTotal.ToString("N0") + " " + item.Key.PackingTypeName + ";";
                }
                // Drops the trailing semicolon, which gives "5 Pallet;10 Box" in that example.
                // With no details the string stays empty and nothing is cut.
                if (strText.Length > 0)
                {
                    strText = strText.Substring(0, strText.Length - 1);
                }
                return strText;
            }
        }
        [DisplayName("Toplam KG")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal TotalWeight
        {
            get
            {
                // Sums every line's weight and returns 0 for an empty list. Desi and volume below
                // follow the same rule.
                return Details.Sum(x => x.Weight);
            }
        }
        [DisplayName("Desi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal TotalDesi
        {
            get
            {
                return Details.Sum(x => x.Desi);
            }
        }
        [DisplayName("M3")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal TotalVolume
        {
            get
            {
                return Details.Sum(x => x.Volume);
            }
        }
        /// <summary>
        /// These lines feed every computed total above, so changing them changes those columns on
        /// the next read.
        /// </summary>
        [DisplayName("Yük Detayı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public List<TMSOrderPlanDetailDto> Details { get; set; }
    }
}

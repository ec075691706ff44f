/*
 * Read-only row for one line of a technical service work order. It holds stock code, name, brand
 * and quantity, the service type, GuaranteeType, serial number, BreakNote and RepairNote, the
 * repairing staff code and name, and a changed stock code. Every property is Editable(false).
 */
using Reel.Entities.Enums;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TechnicalServiceWorkOrders
{
    public class ListDetailDto
    {
        /// <summary>
        /// Labelled "#"; it has the same name and int type as
        /// TechnicalServiceWorkOrderDeleteRequest.TechnicalServiceWorkOrderDetailId.
        /// </summary>
        [DisplayName("#")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TechnicalServiceWorkOrderDetailId { get; set; }


        [DisplayName("Satır ID")]
        [Display(Order = -1)]
        [Editable(false)]
        public Guid RowGuid { get; set; }


        [DisplayName("Stok Kodu")]
        [Editable(false)]
        public string StockCode { get; set; }


        [DisplayName("Stok İsmi")]
        [Editable(false)]
        public string StockName { get; set; }


        [DisplayName("Marka")]
        [Editable(false)]
        public string StockBrand { get; set; }


        [DisplayName("Miktar")]
        [Editable(false)]
        public Decimal Quantity { get; set; }

        /// <summary>
        /// Despite the Id suffix, this holds the TechnicalServiceTypes enum, so an unset value
        /// reads as the enum's zero value.
        /// </summary>
        [DisplayName("Servis Tipi")]
        [Editable(false)]
        public TechnicalServiceTypes ServiceTypeId { get; set; }


        [DisplayName("Garanti")]
        [Editable(false)]
        public YesNoTypes GuaranteeType { get; set; }


        [DisplayName("Seri No")]
        [Editable(false)]
        public string SerialNumber { get; set; }


        [DisplayName("Arıza Tanımı")]
        [Editable(false)]
        public string BreakNote { get; set; }


        /// <summary>
        /// Staff code shown next to RepairPersonelName; like ChangeStockCode and the key columns,
        /// it carries Display(Order = -1).
        /// </summary>
        [DisplayName("Tamir Eden Personel Kodu")]
        [Display(Order = -1)]
        [Editable(false)]
        public string RepairPersonel { get; set; }


        [DisplayName("Tamir Eden Personel")]
        [Editable(false)]
        public string RepairPersonelName { get; set; }


        [DisplayName("Tamir Notu")]
        [Editable(false)]
        public string RepairNote { get; set; }

        [DisplayName("Değişen Stok Kodu")]
        [Display(Order = -1)]
        [Editable(false)]
        public string ChangeStockCode { get; set; }


    }
}

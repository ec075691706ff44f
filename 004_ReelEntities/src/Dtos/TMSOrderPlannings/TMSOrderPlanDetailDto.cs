/*
 * Describes one product line of a planned order: line, product and packing type ids with their
 * names, plus the quantity, weight, desi and volume that TMSOrderPlanDto totals across its
 * Details. The id columns carry Display Order -1 and Editable(false).
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace Reel.Entities.Dtos.TMSOrderPlannings
{
    public class TMSOrderPlanDetailDto
    {
        [DisplayName("TMSOrderLineId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TMSOrderLineId { get; set; }
        [DisplayName("ProductId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int ProductId { get; set; }
        [DisplayName("Ürün")]
        [Editable(false)]
        public string ProductName { get; set; }
        [DisplayName("PackingTypeId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int PackingTypeId { get; set; }
        [DisplayName("Ambalaj Tipi")]
        [Editable(false)]
        public string PackingTypeName { get; set; }
        /// <summary>
        /// N0 shows a whole number with group separators, so a quantity of 1200 shows as 1,200 in
        /// an English culture.
        /// </summary>
        [DisplayName("Kap Adet")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public decimal Quantity { get; set; }
        /// <summary>
        /// N2 keeps two decimals, so a weight of 1234.5 shows as 1,234.50 in an English culture.
        /// </summary>
        [DisplayName("KG")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal Weight { get; set; }
        [DisplayName("Desi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal Desi { get; set; }
        [DisplayName("M3")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal Volume { get; set; }
    }
}

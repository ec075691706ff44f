/*
 * Read-only listing of one order line's load detail. Every property is marked not editable except
 * ProductName, and ProductId and PackingTypeId each sit beside a matching name field.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSOrders
{
   public class TMSOrderLineDetailListDto
    {
        [DisplayName("#"), Display(Order = -1), Editable(false)]
        public int TMSOrderLineId { get; set; }
      
        [DisplayName("Kategori"),  Editable(false)]
        public string CategoryName { get; set; }

        /// <summary>
        /// ProductId and PackingTypeId are nullable, so a detail without a product or packing type
        /// holds null, not 0.
        /// </summary>
        [DisplayName("Ürün Id"), Display(Order = -1), Editable(false)]
        public int? ProductId { get; set; }
        [DisplayName("Ürün")]
        public string ProductName { get; set; }

        [DisplayName("En"), Editable(false)]
        public decimal Length { get; set; }

        [DisplayName("Boy"), Editable(false)]
        public decimal Width { get; set; }

        [DisplayName("Yükseklik"), Editable(false)]
        public decimal Height { get; set; }

        /// <summary>
        /// Quantity, Weight, Volume and Desi are decimals with no range check here, so zero or
        /// negative values pass through unchanged.
        /// </summary>
        [DisplayName("Kap Adet"), Editable(false)]
        public decimal Quantity { get; set; }

        [DisplayName("Ambalaj Tipi Id"), Display(Order = -1), Editable(false)]
        public int? PackingTypeId { get; set; }
        [DisplayName("Ambalaj Tipi"), Editable(false)]
        public string PackingTypeName { get; set; }

        [DisplayName("Brüt KG"), Editable(false)]
        public decimal Weight { get; set; }

        [DisplayName("M3"), Editable(false)]
        public decimal Volume { get; set; }

        [DisplayName("Desi"), Editable(false)]
        public decimal Desi { get; set; }
    }
}

/*
 * One entry of an order line's LineDetails list. Id, UrunId and Kategori are marked not editable,
 * while the product name, quantity, packing type and measures carry no Editable attribute.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSOrders
{
   public class TMSOrderLineDetailDto
    {
        [DisplayName("#"), Display(Order = -1), Editable(false)]
        public int Id { get; set; }

        [DisplayName("Ürün Id"), Display(Order = -1), Editable(false)]
        public int UrunId { get; set; }
        [DisplayName("Ürün")]
        public string UrunAdi { get; set; }

        [DisplayName("Kategori"), Editable(false)]
        public string Kategori { get; set; }

        [DisplayName("Kap Adet")]
        public decimal Miktar { get; set; }

        /// <summary>
        /// PackingTypeId is a plain int here, so an unset value reads 0 rather than null.
        /// </summary>
        [DisplayName("Ambalaj Tipi")]
        public int PackingTypeId { get; set; }

        [DisplayName("Brüt KG")]
        public decimal BrutKG { get; set; }

        [DisplayName("Desi")]
        public decimal Desi { get; set; }

        [DisplayName("M3")]
        public decimal M3 { get; set; }



    }
}

/*
 * Editable row for one load detail of an order line. It carries the same ids and measures as
 * TMSOrderLineDetailUpsertDto, plus ProductName, CategoryName and UnitName for display. It lacks
 * the upsert's CreatedBy, LastModifiedBy and TMSOrderId, so copying one of these rows field by
 * field into the upsert type leaves those three at their defaults.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderLineDetailSelectDto
    {
        [DisplayName("#"), Display(Order = -1), Editable(false)]
        public int Id { get; set; }

        [DisplayName("TMSOrderLineId"), Display(Order = -1), Editable(false)]
        public int TMSOrderLineId { get; set; }

        [DisplayName("Current Account Id"), Display(Order = -1), Editable(false)]
        public int CurrentAccountId { get; set; }

        [DisplayName("Ürün Id"), Display(Order = -1), Editable(false)]
        public int ProductId { get; set; }
        /// <summary>
        /// Only ProductName, the size fields, Quantity, PackingTypeId, Weight, Volume and Desi lack
        /// Editable(false). The rest, including the Line totals and RowNo, are marked not editable.
        /// </summary>
        [DisplayName("Ürün")]
        public string ProductName { get; set; }
        [DisplayName("Kategori"), Editable(false)]
        public string CategoryName { get; set; }
        [DisplayName("Birim Id"), Display(Order = -1), Editable(false)]
        public int UnitId { get; set; }
        [DisplayName("Birim"), Display(Order = -1), Editable(false)]
        public string UnitName { get; set; }
        [DisplayName("En")]
        public decimal Length { get; set; }
        [DisplayName("Boy")]
        public decimal Width { get; set; }
        [DisplayName("Yükseklik")]
        public decimal Height { get; set; }
        [DisplayName("Kap Adet")]
        public decimal Quantity { get; set; }
        [DisplayName("Ambalaj Tipi")]
        public int? PackingTypeId { get; set; }
        [DisplayName("Brüt KG")]
        public decimal Weight { get; set; }
        [DisplayName("M3")]
        public decimal Volume { get; set; }
        [DisplayName("Desi")]
        public decimal Desi { get; set; }
        /// <summary>
        /// LineWeight, LineVolume and LineDesi are stored separately from Weight, Volume and Desi.
        /// Nothing in this class derives one from the other, so edits to the per-row values do not
        /// update the totals.
        /// </summary>
        [DisplayName("LineWeight"), Display(Order = -1), Editable(false)]
        public decimal LineWeight { get; set; }
        [DisplayName("LineVolume"), Display(Order = -1), Editable(false)]
        public decimal LineVolume { get; set; }
        [DisplayName("LineDesi"), Display(Order = -1), Editable(false)]
        public decimal LineDesi { get; set; }
        [DisplayName("RowNo"), Display(Order = -1), Editable(false)]
        public int RowNo { get; set; }

    }
}

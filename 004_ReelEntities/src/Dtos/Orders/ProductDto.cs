/*
 * Product line for an order, with an id and a name for both product and category, followed by
 * further descriptive fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.Orders
{
    public class ProductDTO
    {
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public int CategoryId { get; set; }
        public string CategoryName { get; set; }

        /// <summary>
        /// AdrSinifi, UNNo, Frigo, PaletTipi and AmbalajTipi are strings here, while ProductViewDto
        /// holds Frigo as a byte, so moving data between the two types needs an explicit
        /// conversion.
        /// </summary>
        public string AdrSinifi { get; set; }
        public string UNNo { get; set; }
        public string Frigo { get; set; }
        public decimal En { get; set; }
        public decimal Boy { get; set; }
        public decimal Yukseklik { get; set; }
        public decimal BrutKG { get; set; }
        public string PaletTipi { get; set; }
        public string AmbalajTipi { get; set; }
        public decimal Miktar { get; set; }
        public string Aciklama { get; set; }
    }
}

/*
 * Read model for a product in which unit and category each appear as an id and a display name,
 * next to code, name and three decimal dimensions.
 */
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.Products
{
    public class ProductViewDto
    {
        public int Id { get; set; }
        public int UnitId { get; set; }
        public string UnitName { get; set; }
        public int CategoryId { get; set; }
        public string CategoryName { get; set; }

        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Frigo and Adr are bytes, so they hold only 0 to 255.
        /// </summary>
        public byte Frigo { get; set; }
        public byte Adr { get; set; }
        public decimal Width { get; set; }
        public decimal Size { get; set; }
        public decimal Height { get; set; }
    }
}

namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// Goods of a despatch line: name and the seller's item code.
    /// </summary>
    public class ItemDto
    {
        public string Name { get; set; }
        public string SellersItemIdentification { get; set; }
    }
}

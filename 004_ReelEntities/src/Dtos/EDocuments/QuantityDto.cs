namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// A quantity with its unit code, as a despatch line gives it.
    /// </summary>
    public class QuantityDto
    {
        public string unitCode { get; set; }
        public decimal Value { get; set; }
    }
}

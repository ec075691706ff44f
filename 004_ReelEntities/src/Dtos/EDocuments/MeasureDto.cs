/*
 * A numeric Value with the unitCode and unitCodeListVersionID strings that qualify it.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    public class MeasureDto
    {
        public string unitCode { get; set; }
        public string unitCodeListVersionID { get; set; }
        public decimal Value { get; set; }
    }
}

/*
 * Names a tax scheme and its tax type code as plain strings.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    public class TaxCategoryDto
    {
        public string TaxSchemeName { get; set; }
        public string TaxSchemeTaxTypeCode { get; set; }
    }
}

/*
 * Names a group that item properties belong to, with its ID and an importance code, all kept as
 * plain strings; ItemPropertyDto holds a list of these.
 */
namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// ItemPropertyGroupDto (https://docs.peppol.eu/poacc/billing/3.0/2024-Q4/uncefact/xsd/uncefact/cctsnamespace/CustomCctsDataTypes_v3p0.xsd?contenttype=application/xml&content=semantics#ItemPropertyGroupType)
    /// </summary>
    public class ItemPropertyGroupDto
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string ImportanceCode { get; set; }
    }
}

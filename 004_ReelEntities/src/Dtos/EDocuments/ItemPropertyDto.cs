/*
 * One named property of an item, with its value given as text, as a quantity or as a list, plus
 * qualifiers, a usability period, group memberships and a range. ValueQuantity is a non-nullable
 * decimal, so an unset quantity reads as zero and cannot be told apart from a real zero.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// ItemProperty (https://docs.peppol.eu/poacc/billing/3.0/2024-Q4/uncefact/xsd/uncefact/cctsnamespace/CustomCctsDataTypes_v3p0.xsd?contenttype=application/xml&content=semantics#ItemPropertyType)
    /// </summary>
    public class ItemPropertyDto
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string NameCode { get; set; }
        public string TestMethod { get; set; }
        public string Value { get; set; }
        public decimal ValueQuantity { get; set; }
        public List<string> ValueQualifier { get; set; }
        public List<string> ImportanceCode { get; set; }
        public List<string> ListValue { get; set; }

        public PeriodDto UsabilityPeriod { get; set; }
        public List<ItemPropertyGroupDto> ItemPropertyGroup { get; set; }
        public DimensionDto RangeDimension { get; set; }
        public ItemPropertyRangeDto ItemPropertyRange { get; set; }
    }
}

/*
 * Describes one measured attribute of an item, keyed by AttributeID, with an exact measure,
 * optional minimum and maximum bounds, and free-text descriptions.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// Dimension (https://sbdart.org.tr/misc/tdd/UBL-TR_Main_Schema_v0.3.1/xsd/common/UBL-AggregateComponents-2.1.xsd?contenttype=application/xml&content=semantics#DimensionType)
    /// </summary>
    public class DimensionDto
    {
        public string AttributeID { get; set; }

        public MeasureDto Measure { get; set; }
        public List<string> Description { get; set; }

        public MeasureDto MinimumMeasure { get; set; }

        public MeasureDto MaximumMeasure { get; set; }
    }
}

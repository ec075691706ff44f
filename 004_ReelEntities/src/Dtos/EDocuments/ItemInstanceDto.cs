/*
 * Identifies one physical instance of an item by trace, registration and serial IDs, with its
 * manufacture date and time, best-before date, lot and extra properties. Non-nullable dates
 * default to DateTime.MinValue when unset.
 */
using System;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// ItemInstanceDto (https://sbdart.org.tr/misc/tdd/UBL-TR_Main_Schema_v0.3.1/xsd/common/UBL-CommonAggregateComponents-2.1.xsd?contenttype=application/xml&content=semantics#ItemInstanceType)
    /// </summary>
    public class ItemInstanceDto
    {
        public string ProductTraceID { get; set; }

        public DateTime ManufactureDate { get; set; }
        public DateTime ManufactureTime { get; set; }
        public DateTime BestBeforeDate { get; set; }

        public string RegistrationID { get; set; }

        public string SerialID { get; set; }

        public List<ItemPropertyDto> AdditionalItemProperty { get; set; }

        public LotIdentificationDto LotIdentification { get; set; }
    }
}

/*
 * One invoice row with three Guid identifiers and one string field.
 */
using System;

namespace Reel.Entities.Dtos.XmlMappings
{
    public class InvoiceListDto
    {
        public Guid UUID { get; set; }
        public Guid CHAGUID { get; set; }
        public Guid SIPGUID { get; set; }
        public string CHABELGENO { get; set; }
    }
}

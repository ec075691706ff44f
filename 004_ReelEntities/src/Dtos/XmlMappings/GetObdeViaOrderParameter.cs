/*
 * Holds a single Guid as the only lookup input.
 */
using System;

namespace Reel.Entities.Dtos.XmlMappings
{
    public class GetObdeViaOrderParameter
    {
        public Guid SipGuid { get; set; }
    }
}

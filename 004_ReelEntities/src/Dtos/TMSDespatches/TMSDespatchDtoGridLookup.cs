/*
 * Pairs a despatch id with its DocumentNo for a lookup list.
 */
using System;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchDtoGridLookup
    {
        public int TMSDespatchId { get; set; }
        public String DocumentNo { get; set; }
    }
}

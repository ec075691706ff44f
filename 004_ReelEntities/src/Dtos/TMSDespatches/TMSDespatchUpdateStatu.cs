/*
 * Request to set a despatch's status, stamped with the acting user and a CreatedDate.
 */
using Reel.Entities.Enums;
using System;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchUpdateStatu
    {
        public int TMSDespatchId { get; set; }
        public TMSOrderStatus DespatchStatu { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}

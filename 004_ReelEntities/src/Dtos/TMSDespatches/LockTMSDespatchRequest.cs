/*
 * Carries a CreatedBy id, an IsLocked flag and despatch ids in TMSDespatches; the constructor
 * starts that list empty rather than null.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class LockTMSDespatchRequest
    {
        public LockTMSDespatchRequest()
        {
            TMSDespatches = new List<int>();
        }
        public int CreatedBy { get; set; }
        public bool IsLocked { get; set; }
        public List<int> TMSDespatches { get; set; }
    }
}

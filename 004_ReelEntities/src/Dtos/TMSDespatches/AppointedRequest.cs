/*
 * Holds AppointBy, AppointedBy and a list of despatch ids that the constructor creates empty, so
 * the list isn't null until it is reassigned.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class AppointedRequest
    {
        public AppointedRequest()
        {
            TMSDespatchIds = new List<int>();
        }
        public int AppointBy { get; set; }
        public int AppointedBy { get; set; }
        public List<int> TMSDespatchIds { get; set; }
    }
}

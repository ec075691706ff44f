/*
 * Entity form of one mapping row relating a VeltatixOrderId and a TMSOrderId to a table name and
 * key value.
 */
using Reel.Entities.Interfaces;
using Reel.Entities.Enums;

namespace Reel.Entities.Concrete
{
    public class K1_VeltatixOrderMapping:IEntity
    {       
        public int VeltatixOrderId { get; set; }
        public int TMSOrderId { get; set; }
        public string TableName { get; set; }
        public int KeyValue { get; set; }
    }
}

/*
 * Declares an empty shell type, TMSOrder, nested in TMSOrders_MDL with one string property.
 */
using System.Data.SqlTypes;








namespace ZallaNix.MIKRO.MDL
{
    public class TMSOrders_MDL
    {

        public class TMSOrder
        {

            public string MyProperty { get; set; }
        }
    }

}

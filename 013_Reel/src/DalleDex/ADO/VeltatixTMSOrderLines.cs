using System;
using System.Data.SqlClient;
using DalleDex.Structure;
using TeldaRia;

namespace DalleDex.ADO
{
    /// <summary>
    /// Row wrapper for VeltatixTMSOrderLines. Almost every place id is nullable because imported data
    /// may arrive incomplete.
    /// </summary>
    public class VeltatixTMSOrderLines:GenerateTables
    {
        public VeltatixTMSOrderLines(SqlCommand cmd, bool autodispose):base(cmd, autodispose){}
        public VeltatixTMSOrderLines(SqlConnection cn)
            : this(cn.CreateCommand(), true) { }

        public VeltatixTMSOrderLines():this(new SqlConnection(ReelSqlConn.ConnectionString)){}

        /// <summary>
        /// The parent key. DeleteVeltatixOrder removes lines by this column before it removes the
        /// header.
        /// </summary>
        public int VeltatixTMSOrderId{set;get;}
        public int CurrentAccountId{set;get;}
        public Nullable<decimal> PolicyValue{set;get;}
        /// <summary>
        /// Movement and order type codes are raw bytes, copied through unchanged.
        /// </summary>
        public byte MovementKind{set;get;}
        public byte MovementTaxType{set;get;}
        public byte MovementPayer{set;get;}
        public byte OrderType{set;get;}
        public Nullable<int> CounterpartyCurrentAccountId{set;get;}
        public Nullable<int> PickupCurrentAccountId{set;get;}
        public Nullable<int> PickupAddressId{set;get;}
        public Nullable<int> PickupCityId{set;get;}
        public Nullable<int> PickupCountyId{set;get;}
        public Nullable<int> DeliveryCurrentAccountId{set;get;}
        public Nullable<int> DeliveryAddressId{set;get;}
        public Nullable<int> DeliveryCityId{set;get;}
        public Nullable<int> DeliveryCountyId{set;get;}
        public Nullable<int> ReceivingCurrentAccountId{set;get;}
        public string ReceivingOrderNumber{set;get;}
        public string WaybillNo{set;get;}

    }
}

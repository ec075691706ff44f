/*
 * Row wrapper for the TMSOrders header table on the GenerateTables base. AdoTMSOrderDal.Add and
 * Update build it on their own command with autodispose false, copy the entity's properties onto
 * it and call Insert or Update. Update first loads the stored row through ReadData. UpdateStatu,
 * CancelOrder and the delete methods bypass it with plain SQL on the same table.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
using TeldaRia;

namespace DalleDex.ADO
{
    public class TMSOrders:GenerateTables
    {
        public TMSOrders(SqlCommand cmd, bool autodispose):base(cmd, autodispose){}
        public TMSOrders(SqlConnection cn)
            : this(cn.CreateCommand(), true) { }

        public TMSOrders():this(new SqlConnection(ReelSqlConn.ConnectionString)){}

        public int CurrentAccountId{set;get;}
        public int ProjectId{set;get;}
        public int ServiceId{set;get;}
        public DateTime OrderDate{set;get;}
        public int VehicleTypeId{set;get;}
        public string DocumentSerial{set;get;}
        public int DocumentNumber{set;get;}
        public string DocumentNo{set;get;}
        /// <summary>
        /// Nullable here although TMSOrder's pickup and delivery dates are not; Add and Update
        /// assign them through the implicit conversion to DateTime?.
        /// </summary>
        public Nullable<DateTime> PickupDate{set;get;}
        public Nullable<DateTime> DeliveryDate{set;get;}
        public decimal PolicyValue{set;get;}
        public string Currency{set;get;}
        public string Description{set;get;}
        public string CustomerOrderNumber{set;get;}
        public string CustomerDocumentNumber{set;get;}
        /// <summary>
        /// UpdateStatu and CancelOrder change this column with direct UPDATE statements instead of
        /// through this wrapper.
        /// </summary>
        public byte OrderStatu{set;get;}
        public Nullable<int> OrderClosingReasonId{set;get;}
        public Nullable<int> OrderClosedBy{set;get;}
        public Nullable<DateTime> OrderClosedDate{set;get;}

    }
}

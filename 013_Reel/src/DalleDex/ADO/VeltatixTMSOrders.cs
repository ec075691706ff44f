using System;
using System.Data.SqlClient;
using DalleDex.Structure;
using TeldaRia;

namespace DalleDex.ADO
{
    /// <summary>
    /// Row wrapper for VeltatixTMSOrders, the imported order headers kept apart from TMSOrders until
    /// they are transferred.
    /// </summary>
    public class VeltatixTMSOrders:GenerateTables
    {
        public VeltatixTMSOrders(SqlCommand cmd, bool autodispose):base(cmd, autodispose){}
        public VeltatixTMSOrders(SqlConnection cn)
            : this(cn.CreateCommand(), true) { }

        public VeltatixTMSOrders():this(new SqlConnection(ReelSqlConn.ConnectionString)){}

        public int CurrentAccountId{set;get;}
        public string DocumentNo{set;get;}
        public string ReferenceNo{set;get;}
        /// <summary>
        /// Stays null until VeltatixOrderUpdate or VeltatixOrderUpdateV2 links the import to a created
        /// TMS order.
        /// </summary>
        public Nullable<int> TMSOrderId{set;get;}
        /// <summary>
        /// The version of the imported document; the list view exposes it as the string Versiyon.
        /// </summary>
        public int VersionNo{set;get;}
        public bool Cancelled{set;get;}
        public bool Hold{set;get;}
        public DateTime OperationDate{set;get;}
        public Nullable<DateTime> WaybillDate{set;get;}
        public Nullable<int> WaybillNumber{set;get;}
        public Nullable<DateTime> PickupDate{set;get;}
        public Nullable<DateTime> ArrivalDate{set;get;}
        public Nullable<DateTime> DeliveryDate{set;get;}
        public Nullable<DateTime> ConfirmationDate{set;get;}
        public Nullable<decimal> PolicyValue{set;get;}
        public Nullable<DateTime> TransferredDate{set;get;}
        /// <summary>
        /// Set to 1 by both update methods. V2 also stamps TransferredDate and clears ErrorMessage
        /// to an empty string.
        /// </summary>
        public bool Transferred{set;get;}
        public string ErrorMessage{set;get;}

    }
}

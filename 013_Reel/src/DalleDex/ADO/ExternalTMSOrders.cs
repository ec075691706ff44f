/*
 * Row wrapper for the ExternalTMSOrders table on the GenerateTables base, with one public property
 * per column. The parameterless constructor builds a SqlConnection from
 * ReelSqlConn.ConnectionString and chains to the connection constructor, which passes that
 * connection's new command with autodispose true.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
using TeldaRia;

namespace DalleDex.ADO
{
    public class ExternalTMSOrders:GenerateTables
    {
        public ExternalTMSOrders(SqlCommand cmd, bool autodispose):base(cmd, autodispose){}
        public ExternalTMSOrders(SqlConnection cn)
            : this(cn.CreateCommand(), true) { }

        public ExternalTMSOrders():this(new SqlConnection(ReelSqlConn.ConnectionString)){}

        public int CurrentAccountId{set;get;}
        public string ReferenceId{set;get;}
        public int Versiyon{set;get;}
        public int TMSOrderId{set;get;}
        public int TMSVehicleRequestId{set;get;}
        public int TMSVehicleRequestDetailId{set;get;}
        /// <summary>
        /// ExternalTMSOrderAdd writes 0 to this column, and ExternalTMSOrderSetCancelled sets it to
        /// 1 together with the three Cancelled fields below.
        /// </summary>
        public bool Cancelled{set;get;}
        public Nullable<int> CancelledBy{set;get;}
        public Nullable<DateTime> CancelledDate{set;get;}
        public Nullable<int> CancelledReasonId{set;get;}

    }
}

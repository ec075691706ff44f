/*
 * Row wrapper for the TMSOrderLineWaybillNumbers table on the GenerateTables base. Each row ties a
 * waybill number to one order line and records its integration state. The constructors chain from
 * no arguments to a new connection to that connection's command.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
using TeldaRia;

namespace DalleDex.ADO
{
    public class TMSOrderLineWaybillNumbers:GenerateTables
    {
        public TMSOrderLineWaybillNumbers(SqlCommand cmd, bool autodispose):base(cmd, autodispose){}
        public TMSOrderLineWaybillNumbers(SqlConnection cn)
            : this(cn.CreateCommand(), true) { }

        public TMSOrderLineWaybillNumbers():this(new SqlConnection(ReelSqlConn.ConnectionString)){}

        /// <summary>
        /// DeleteOrder removes these rows by TMSOrderId first, before details, lines and header.
        /// </summary>
        public int TMSOrderId{set;get;}
        public int TMSOrderLineId{set;get;}
        public byte MovementType{set;get;}
        public string WaybillNumber{set;get;}
        public string Description{set;get;}
        public bool IsSentToIntegration{set;get;}
        public Nullable<int> IntegrationResultId{set;get;}
        public Nullable<int> IntegrationErrorId{set;get;}

    }
}

/*
 * Row wrapper for the TMSOrderLineDetails table on the GenerateTables base, with one property per
 * column. Each detail carries both its header and line keys. The parameterless constructor creates
 * its own connection from ReelSqlConn.ConnectionString, while the other two take a caller's
 * connection or command.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
using TeldaRia;

namespace DalleDex.ADO
{
    public class TMSOrderLineDetails:GenerateTables
    {
        public TMSOrderLineDetails(SqlCommand cmd, bool autodispose):base(cmd, autodispose){}
        public TMSOrderLineDetails(SqlConnection cn)
            : this(cn.CreateCommand(), true) { }

        public TMSOrderLineDetails():this(new SqlConnection(ReelSqlConn.ConnectionString)){}

        /// <summary>
        /// DeleteOrder deletes this table by TMSOrderId directly, before it deletes lines and the
        /// header.
        /// </summary>
        public int TMSOrderId{set;get;}
        public int TMSOrderLineId{set;get;}
        public int TMSProductId{set;get;}
        public Nullable<int> PlasetId{set;get;}
        public Nullable<int> PackagingStatusId{set;get;}
        public Nullable<int> PackagingTypeId{set;get;}
        public string Description{set;get;}
        public decimal Quantity{set;get;}
        public decimal Weight{set;get;}
        public decimal Length{set;get;}
        public decimal Width{set;get;}
        public decimal Height{set;get;}
        public decimal Volume{set;get;}
        public decimal Desi{set;get;}

    }
}

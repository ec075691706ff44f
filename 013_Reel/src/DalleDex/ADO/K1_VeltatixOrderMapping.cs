using System.Data.SqlClient;
using DalleDex.Structure;
using TeldaRia;

namespace DalleDex.ADO
{
    /// <summary>
    /// Row wrapper for the K1_VeltatixOrderMapping table; each public property is one column that the
    /// GenerateTables base reads and writes.
    /// </summary>
    public class K1_VeltatixOrderMapping:GenerateTables
    {
        /// <summary>
        /// The autodispose flag is handed to the base unchanged; the connection constructor passes
        /// true, so the wrapper then owns the command it created.
        /// </summary>
        public K1_VeltatixOrderMapping(SqlCommand cmd, bool autodispose):base(cmd, autodispose){}
        public K1_VeltatixOrderMapping(SqlConnection cn)
            : this(cn.CreateCommand(), true) { }

        /// <summary>
        /// Opens nothing here: it only builds a connection from ReelSqlConn.ConnectionString, and
        /// the base decides when it is used.
        /// </summary>
        public K1_VeltatixOrderMapping():this(new SqlConnection(ReelSqlConn.ConnectionString)){}

        public int VeltatixOrderId{set;get;}
        public int TMSOrderId{set;get;}
        public string TableName{set;get;}
        public int KeyValue{set;get;}

    }
}

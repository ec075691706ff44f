/*
 * Holds the columns of one imported order detail: category, optional product, quantity, plaset
 * category and plaset, measures, and a Kind byte. It uses the same three chained constructors as
 * the other row wrappers.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
using TeldaRia;

namespace DalleDex.ADO
{
    /// <summary>
    /// Row wrapper for VeltatixTMSOrderLineDetails. It keys on both the header and the line, so it
    /// can be deleted by header id.
    /// </summary>
    public class VeltatixTMSOrderLineDetails:GenerateTables
    {
        /// <summary>
        /// Used when the caller owns the command; the connection constructor below passes its own
        /// new command with autodispose true.
        /// </summary>
        public VeltatixTMSOrderLineDetails(SqlCommand cmd, bool autodispose):base(cmd, autodispose){}
        public VeltatixTMSOrderLineDetails(SqlConnection cn)
            : this(cn.CreateCommand(), true) { }

        public VeltatixTMSOrderLineDetails():this(new SqlConnection(ReelSqlConn.ConnectionString)){}

        /// <summary>
        /// DeleteVeltatixOrder deletes every detail with this header id before it deletes lines and
        /// then the header.
        /// </summary>
        public int VeltatixTMSOrderId{set;get;}
        public int VeltatixTMSOrderLineId{set;get;}
        public int TMSCategoryId{set;get;}
        public Nullable<int> TMSProductId{set;get;}
        public Nullable<decimal> Quantity{set;get;}
        public int PlasetCategoryId{set;get;}
        public Nullable<decimal> Weight{set;get;}
        public Nullable<decimal> Length{set;get;}
        public Nullable<decimal> Width{set;get;}
        public Nullable<decimal> Height{set;get;}
        public Nullable<decimal> Volume{set;get;}
        public Nullable<decimal> Desi{set;get;}
        public Nullable<int> Plaset{set;get;}
        public byte Kind{set;get;}

    }
}

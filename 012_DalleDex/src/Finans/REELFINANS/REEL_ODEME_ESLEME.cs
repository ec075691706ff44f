/*
 * Maps a table that pairs an int, os_orderid, with a guid, os_chaGuid, and an amount, os_tutar. It
 * uses the same id, guid and audit-column layout as the other REEL tables. Apart from the
 * constructor handing km to GenerateTables, it holds only column properties.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using ReelClassLibrary;

namespace DalleDex.Finans.REELFINANS
{
    public class REEL_ODEME_ESLEME : GenerateTables
    {
        public REEL_ODEME_ESLEME(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int os_id
        { 
              get;
              set;
        }


        [Description("UNIQUEIDENTIFIER")]
        public Guid os_guid
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime os_createdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int os_createuser
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime os_lastupdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int os_lastupuser
        { 
              get;
              set;
        }


        /// <summary>
        /// A plain int with no default, so an order number that was never set reads as 0.
        /// </summary>
        [Description("int")]
        public int os_orderid
        { 
              get;
              set;
        }


        [Description("UNIQUEIDENTIFIER")]
        public Guid os_chaGuid
        { 
              get;
              set;
        }


        /// <summary>
        /// This is the class's only decimal. Decimal keeps base-10 amounts exact, so 0.1 plus 0.2
        /// stays 0.3 rather than drifting in binary.
        /// </summary>
        [Description("float")]
        public decimal os_tutar
        { 
              get;
              set;
        }


    }
}

/*
 * Declares one table's columns as a GenerateTables subclass. Each auto-property is a column, and
 * its Description attribute holds that column's SQL Server type name as a plain string. The
 * constructor passes its SqlCommand unchanged to the base constructor, and the class adds no logic
 * of its own. The id, guid and create/update audit columns come first, then three text columns,
 * then a run of numeric columns.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using ReelClassLibrary;

namespace DalleDex.Finans.REELFINANS.Kartlar
{
    public class REEL_FINANS_BANKA_MENZUC : GenerateTables
    {
        /// <summary>
        /// The body is empty, so everything done with km is left to GenerateTables.
        /// </summary>
        public REEL_FINANS_BANKA_MENZUC(SqlCommand km) : base(km)
        {

        }

        /// <summary>
        /// The id is the only column tagged int* rather than int, which sets it apart from the
        /// user-number columns below.
        /// </summary>
        [Description("int*")]
        public int bm_id
        { 
              get;
              set;
        }


        [Description("UNIQUEIDENTIFIER")]
        public Guid bm_guid
        { 
              get;
              set;
        }


        /// <summary>
        /// An unset DateTime holds DateTime.MinValue, year 1, which is below the 1753 lower bound
        /// of the SQL datetime type named in this tag.
        /// </summary>
        [Description("datetime")]
        public DateTime bm_createdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int bm_createuser
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime bm_lastupdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int bm_lastupuser
        { 
              get;
              set;
        }


        /// <summary>
        /// The nvarchar-max text columns carry no length in their tag, unlike the nvarchar-50 style
        /// tags on the Valtavo classes.
        /// </summary>
        [Description("nvarchar-max")]
        public string bm_carikod
        { 
              get;
              set;
        }


        [Description("nvarchar-max")]
        public string bm_anabaslik
        { 
              get;
              set;
        }


        [Description("nvarchar-max")]
        public string bm_altbaslık
        { 
              get;
              set;
        }


        /// <summary>
        /// Every numeric column from here down is tagged float and declared as C# float. None is
        /// nullable, so a column never assigned reads as 0.
        /// </summary>
        [Description("float")]
        public float bm_limit
        { 
              get;
              set;
        }


        [Description("float")]
        public float bm_kvrisk
        { 
              get;
              set;
        }


        [Description("float")]
        public float bm_ovrisk
        { 
              get;
              set;
        }


        [Description("float")]
        public float bm_uvrisk
        { 
              get;
              set;
        }


        [Description("float")]
        public float bm_faizreesk
        { 
              get;
              set;
        }


        [Description("float")]
        public float bm_tahakkuk
        { 
              get;
              set;
        }


        [Description("float")]
        public float bm_bankasayisi
        { 
              get;
              set;
        }


        [Description("float")]
        public float bm_toplamnakitrisk
        { 
              get;
              set;
        }


        [Description("float")]
        public float bm_toplamgnakitrisk
        { 
              get;
              set;
        }


    }
}

/*
 * Maps a small lookup table: the standard id, guid and audit columns plus a code and a name, both
 * nvarchar-max text. The constructor only forwards km to GenerateTables.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using ReelClassLibrary;

namespace DalleDex.GorevYonetim.Kartlar
{
    public class REEL_GOREV_SURECLERI : GenerateTables
    {
        public REEL_GOREV_SURECLERI(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int surec_id
        { 
              get;
              set;
        }


        [Description("UNIQUEIDENTIFIER")]
        public Guid surec_guid
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime surec_createdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int surec_createuser
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime surec_lastupdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int surec_lastupuser
        { 
              get;
              set;
        }


        /// <summary>
        /// Held as text, the same type as sg_sureckodu in REEL_SUREC_GOREV_TANIMLARI and
        /// gorev_sureci in REEL_GOREV_TANIMLARI.
        /// </summary>
        [Description("nvarchar-max")]
        public string surec_kodu
        { 
              get;
              set;
        }


        /// <summary>
        /// The name has no length cap in its tag.
        /// </summary>
        [Description("nvarchar-max")]
        public string surec_adi
        { 
              get;
              set;
        }


    }
}

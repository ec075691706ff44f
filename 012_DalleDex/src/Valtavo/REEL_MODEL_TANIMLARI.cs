/*
 * Maps a model-definition table: standard id, guid and audit columns, plus a model name and a
 * brand, both nvarchar-50 text. The constructor only forwards km to GenerateTables.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using ReelClassLibrary;

namespace DalleDex.Valtavo
{
    public class REEL_MODEL_TANIMLARI : GenerateTables
    {
        public REEL_MODEL_TANIMLARI(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int model_id
        { 
              get;
              set;
        }


        [Description("UNIQUEIDENTIFIER")]
        public Guid model_guid
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime model_createdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int model_createuser
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime model_lastupdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int model_lastupuser
        { 
              get;
              set;
        }


        /// <summary>
        /// Capped at 50 characters by its tag.
        /// </summary>
        [Description("nvarchar-50")]
        public string model_adi
        { 
              get;
              set;
        }


        /// <summary>
        /// Text, so it can hold the same kind of value as marka_kodu or marka_adi in
        /// REEL_MARKA_TANIMLARI, but not the int marka_id.
        /// </summary>
        [Description("nvarchar-50")]
        public string model_marka
        { 
              get;
              set;
        }


    }
}

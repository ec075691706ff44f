/*
 * Maps a brand-definition table. It holds the standard id, guid and audit columns, followed by six
 * text fields for owner, category, code, name, logo and creator, each capped at 50 characters. The
 * constructor only forwards km to GenerateTables.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using ReelClassLibrary;

namespace DalleDex.Valtavo
{
    public class REEL_MARKA_TANIMLARI : GenerateTables
    {
        public REEL_MARKA_TANIMLARI(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int marka_id
        { 
              get;
              set;
        }


        [Description("UNIQUEIDENTIFIER")]
        public Guid marka_guid
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime marka_createdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int marka_createuser
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime marka_lastupdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int marka_lastupuser
        { 
              get;
              set;
        }


        /// <summary>
        /// Text, not a user number like marka_createuser.
        /// </summary>
        [Description("nvarchar-50")]
        public string marka_sahibi
        { 
              get;
              set;
        }


        [Description("nvarchar-50")]
        public string marka_kategori
        { 
              get;
              set;
        }


        /// <summary>
        /// Text capped at 50 characters. Nothing in this class enforces uniqueness.
        /// </summary>
        [Description("nvarchar-50")]
        public string marka_kodu
        { 
              get;
              set;
        }


        [Description("nvarchar-50")]
        public string marka_adi
        { 
              get;
              set;
        }


        /// <summary>
        /// Capped at 50 characters, so whatever is stored here must fit in that length.
        /// </summary>
        [Description("nvarchar-50")]
        public string marka_logosu
        { 
              get;
              set;
        }


        /// <summary>
        /// A string, separate from the int marka_createuser above.
        /// </summary>
        [Description("nvarchar-50")]
        public string marka_creator
        { 
              get;
              set;
        }


    }
}

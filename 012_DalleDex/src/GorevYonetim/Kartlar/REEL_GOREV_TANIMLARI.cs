/*
 * Maps a task-definition table. Beyond the standard id, guid and audit columns, it holds a date, a
 * description, text naming the process, two user numbers, a related account text and a completion
 * flag. The class only declares columns and hands km to GenerateTables.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using ReelClassLibrary;

namespace DalleDex.GorevYonetim.Kartlar
{
    public class REEL_GOREV_TANIMLARI : GenerateTables
    {
        public REEL_GOREV_TANIMLARI(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int gorev_id
        { 
              get;
              set;
        }


        [Description("UNIQUEIDENTIFIER")]
        public Guid gorev_guid
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime gorev_createdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int gorev_createuser
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime gorev_lastupdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int gorev_lastupuser
        { 
              get;
              set;
        }


        /// <summary>
        /// This date is separate from gorev_createdate, so a task can carry a date other than when
        /// its row was made.
        /// </summary>
        [Description("datetime")]
        public DateTime gorev_tarihi
        { 
              get;
              set;
        }


        [Description("nvarchar-max")]
        public string gorev_aciklama
        { 
              get;
              set;
        }


        /// <summary>
        /// The process is stored as text, not as the int surec_id of REEL_GOREV_SURECLERI.
        /// </summary>
        [Description("nvarchar-max")]
        public string gorev_sureci
        { 
              get;
              set;
        }


        /// <summary>
        /// An int like gorev_createuser, not a guid.
        /// </summary>
        [Description("int")]
        public int gorev_sahibi
        { 
              get;
              set;
        }


        [Description("int")]
        public int gorev_onaylayankisi
        { 
              get;
              set;
        }


        [Description("nvarchar-max")]
        public string gorev_ilgilicari
        { 
              get;
              set;
        }


        /// <summary>
        /// The bit column maps to a bool, so a row built without setting it starts as false,
        /// meaning not complete.
        /// </summary>
        [Description("bit")]
        public bool gorev_tamamlandi
        { 
              get;
              set;
        }


    }
}

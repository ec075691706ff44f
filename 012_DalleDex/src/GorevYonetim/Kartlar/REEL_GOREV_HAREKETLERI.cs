/*
 * Maps a log-style table in which each row ties a task guid and a user number to a note, an int
 * status, an int platform and a view name. It also names a table in text beside an int and a guid
 * reference, so one row can point at a row elsewhere by either key. Like the other task-management
 * classes, it only declares columns and passes km to GenerateTables.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using ReelClassLibrary;

namespace DalleDex.GorevYonetim.Kartlar
{
    public class REEL_GOREV_HAREKETLERI : GenerateTables
    {
        public REEL_GOREV_HAREKETLERI(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int gh_id
        { 
              get;
              set;
        }


        [Description("UNIQUEIDENTIFIER")]
        public Guid gh_guid
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime gh_createdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int gh_createuser
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime gh_lastupdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int gh_lastupuser
        { 
              get;
              set;
        }


        /// <summary>
        /// Typed as a Guid, so it holds the same type as gorev_guid in REEL_GOREV_TANIMLARI, not
        /// the int gorev_id.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid gh_gorevid
        { 
              get;
              set;
        }


        [Description("int")]
        public int gh_userid
        { 
              get;
              set;
        }


        [Description("nvarchar-max")]
        public string gh_aciklama
        { 
              get;
              set;
        }


        /// <summary>
        /// Status is a bare int. No enum here fixes which numbers are valid, and an unset value
        /// reads as 0.
        /// </summary>
        [Description("int")]
        public int gh_durum
        { 
              get;
              set;
        }


        [Description("int")]
        public int gh_platform
        { 
              get;
              set;
        }


        [Description("nvarchar-max")]
        public string gh_viewname
        { 
              get;
              set;
        }


        /// <summary>
        /// Same type as sg_surecno in REEL_SUREC_GOREV_TANIMLARI.
        /// </summary>
        [Description("int")]
        public int gh_surecno
        { 
              get;
              set;
        }


        /// <summary>
        /// Paired with gh_relatedrecno and gh_relatedguid below, this gives a row's table by name
        /// plus two ways to identify the row within it.
        /// </summary>
        [Description("nvarchar-max")]
        public string gh_tablename
        { 
              get;
              set;
        }


        [Description("int")]
        public int gh_relatedrecno
        { 
              get;
              set;
        }


        [Description("UNIQUEIDENTIFIER")]
        public Guid gh_relatedguid
        { 
              get;
              set;
        }


        /// <summary>
        /// A non-nullable int, so a row written without a value carries 0.
        /// </summary>
        [Description("int")]
        public int gh_depono
        { 
              get;
              set;
        }


    }
}

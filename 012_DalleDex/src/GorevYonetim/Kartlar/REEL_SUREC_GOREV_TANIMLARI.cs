/*
 * Maps a table that attaches per-process-step settings to a process code. Each row carries a step
 * number, a user type with free-text user info, a description, a platform number and a view name.
 * The class only declares columns and hands km to GenerateTables.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
using ReelClassLibrary;

namespace DalleDex.GorevYonetim.Kartlar
{
    public class REEL_SUREC_GOREV_TANIMLARI : GenerateTables
    {
        public REEL_SUREC_GOREV_TANIMLARI(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int sg_id
        { 
              get;
              set;
        }


        [Description("UNIQUEIDENTIFIER")]
        public Guid sg_guid
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime sg_createdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int sg_createuser
        { 
              get;
              set;
        }


        [Description("datetime")]
        public DateTime sg_lastupdate
        { 
              get;
              set;
        }


        [Description("int")]
        public int sg_lastupuser
        { 
              get;
              set;
        }


        /// <summary>
        /// Text, the same type as surec_kodu in REEL_GOREV_SURECLERI.
        /// </summary>
        [Description("nvarchar-max")]
        public string sg_sureckodu
        { 
              get;
              set;
        }


        /// <summary>
        /// An int with the same name pattern as gh_surecno in REEL_GOREV_HAREKETLERI.
        /// </summary>
        [Description("int")]
        public int sg_surecno
        { 
              get;
              set;
        }


        /// <summary>
        /// The user type is a bare int read beside the free-text sg_userinfo, and nothing here
        /// fixes which numbers are valid.
        /// </summary>
        [Description("int")]
        public int sg_usertype
        { 
              get;
              set;
        }


        [Description("nvarchar-max")]
        public string sg_userinfo
        { 
              get;
              set;
        }


        [Description("nvarchar-max")]
        public string sg_aciklama
        { 
              get;
              set;
        }


        /// <summary>
        /// sg_platform and sg_viewname share their types with gh_platform and gh_viewname in
        /// REEL_GOREV_HAREKETLERI.
        /// </summary>
        [Description("int")]
        public int sg_platform
        { 
              get;
              set;
        }


        [Description("nvarchar-max")]
        public string sg_viewname
        { 
              get;
              set;
        }


    }
}

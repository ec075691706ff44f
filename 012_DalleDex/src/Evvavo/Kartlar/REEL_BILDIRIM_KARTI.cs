/*
 * Declares a row of four nvarchar columns and one bit column for GenerateTables, with each type
 * given by its Description string; the constructor only passes the SqlCommand on.
 */
using ReelClassLibrary;
using System.Collections; using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{
    public class REEL_BILDIRIM_KARTI : DalleDex.Structure.GenerateTables
    {
        public REEL_BILDIRIM_KARTI(SqlCommand km) : base(km)
        {

        }


        [Description("nvarchar-50*")]
        public string bil_guid { get; set; }

        [Description("nvarchar-max")]
        public string bil_personel { get; set; }

        [Description("nvarchar-max")]
        public string bil_icerik { get; set; }

        [Description("nvarchar-max")]
        public string bil_baslik { get; set; }

        /// <summary>
        /// A bool maps to bit here, and a new instance starts with false.
        /// </summary>
        [Description("bit")]
        public bool bil_silindi { get; set; }
    }
}

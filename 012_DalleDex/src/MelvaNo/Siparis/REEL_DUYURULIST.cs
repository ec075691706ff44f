/*
 * Describes one record on a GenerateTables subclass: a starred UNIQUEIDENTIFIER key, a creation
 * datetime, an int user id and an nvarchar-100 address string, each typed by its
 * DescriptionAttribute text.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.MelvaNo.Siparis
{
    public class REEL_DUYURULIST : DalleDex.Structure.GenerateTables
    {
        public REEL_DUYURULIST(SqlCommand km) : base(km) { }

        [DescriptionAttribute("UNIQUEIDENTIFIER*")]
        public Guid duyurulist_guid { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime duyurulist_createdate { get; set; }

        [DescriptionAttribute("int")]
        public int duyurulist_userid { get; set; }

        [DescriptionAttribute("nvarchar-100")]
        public string duyurulist_emailadress { get; set; }
    }
}

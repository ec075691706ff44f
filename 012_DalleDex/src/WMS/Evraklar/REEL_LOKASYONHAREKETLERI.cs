/*
 * Describes one location movement row, with stock, quantity, barcode, party, lot, colour and size
 * codes, serial, expiry, depot, pallet and box barcodes and a note, plus int columns for document
 * and movement type. Two nested enums give names for those type values. A SqlCommand constructor
 * passes the command to GenerateTables, and a parameterless one builds an instance without one.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Evraklar
{
    public class REEL_LOKASYONHAREKETLERI:Structure.GenerateTables
    {

        /// <summary>
        /// Members take default values by position, palettencikartma = 0 through Transfer = 6, so
        /// inserting or reordering members changes which number each name maps to.
        /// </summary>
        public enum Evraktipleri {palettencikartma,paletekleme,sayim,sarffisi,GirisIrsaliyesi,CikisIrsaliyesi,Transfer }
        /// <summary>
        /// giris is 0 and cikis is 1 by position.
        /// </summary>
        public enum Harekettipleri {giris,cikis }

        public REEL_LOKASYONHAREKETLERI(SqlCommand km) : base(km)
        {

        }

        /// <summary>
        /// Calls the parameterless GenerateTables constructor implicitly, so an instance can be
        /// built to hold values without a SqlCommand.
        /// </summary>
        public REEL_LOKASYONHAREKETLERI()
        {
        }



        [Description("int*")]
        public int lsh_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid lsh_guid { get; set; }
        [Description("datetime")]
        public DateTime lsh_createdate { get; set; }
        [Description("int")]
        public int lsh_createuser { get; set; }
        [Description("int")]
        public int lsh_lokasyonid { get; set; }
        [Description("nvarchar-150")]
        public string lsh_stokkodu { get; set; }
        [Description("float")]
        public decimal lsh_miktar { get; set; }
        [Description("datetime")]
        public DateTime lsh_tarih { get; set; }
        [Description("nvarchar-150")]
        public string lsh_barkod { get; set; }
        [Description("nvarchar-150")]
        public string lsh_parti { get; set; }
        [Description("int")]
        public int lsh_lot { get; set; }
        [Description("int")]
        public int lsh_renk { get; set; }
        [Description("int")]
        public int lsh_beden { get; set; }
        [Description("nvarchar-150")]
        public string lsh_serino { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so a movement with no expiry holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        [Description("datetime")]
        public DateTime lsh_skt { get; set; }
        [Description("int")]
        public int lsh_depono { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid lsh_sthguid { get; set; }
        /// <summary>
        /// Both type columns are plain ints; cast an enum to store it, for example
        /// (int)Harekettipleri.cikis gives 1 and (int)Evraktipleri.Transfer gives 6.
        /// </summary>
        [Description("int")]
        public int lsh_evraktipi { get; set; }
        [Description("int")]
        public int lsh_harekettipi { get; set; }
        [Description("int")]
        public int lsh_duzeltmesebebiid { get; set; }
        [Description("int")]
        public int lsh_toplamatakipno { get; set; }
        [Description("nvarchar-150")]
        public string lsh_paletbarkodu { get; set; }
        [Description("nvarchar-150")]
        public string lsh_kutubarkodu { get; set; }
        [Description("nvarchar-150")]
        public string lsh_aciklama { get; set; }


    }
}

/*
 * Declares V15_BARKOD_TANIMLARI, a MIKROBASE subclass with 32 bar_-prefixed auto-properties and no
 * behaviour. Each Description tag spells the column's SQL Server type, and in nvarchar-n the n
 * gives the text length. The first seventeen properties mirror the header of the other V15
 * classes, although here the checksum name is all lower case, unlike ban_CheckSum.
 */
namespace WelmeVia.MIKRO.V15
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel;
    using Newtonsoft.Json;
    
    public class V15_BARKOD_TANIMLARI : MIKROBASE
    {
        
        /// <summary>
        /// As in the other V15 classes, only this first property's tag carries an asterisk.
        /// </summary>
        [Description("int*")]public int bar_RECno { get; set; }
        [Description("int")]public int bar_RECid_DBCno { get; set; }
        [Description("int")]public int bar_RECid_RECno { get; set; }
        [Description("int")]public int bar_SpecRECno { get; set; }
        [Description("bit")]public bool bar_iptal { get; set; }
        [Description("int")]public int bar_fileid { get; set; }
        [Description("bit")]public bool bar_hidden { get; set; }
        [Description("bit")]public bool bar_kilitli { get; set; }
        [Description("bit")]public bool bar_degisti { get; set; }
        [Description("int")]public int bar_checksum { get; set; }
        [Description("int")]public int bar_create_user { get; set; }
        [Description("datetime")]public DateTime bar_create_date { get; set; }
        [Description("int")]public int bar_lastup_user { get; set; }
        [Description("datetime")]public DateTime bar_lastup_date { get; set; }
        [Description("nvarchar-4")]public string bar_special1 { get; set; }
        [Description("nvarchar-4")]public string bar_special2 { get; set; }
        [Description("nvarchar-4")]public string bar_special3 { get; set; }
        [Description("nvarchar-25")]public string bar_kodu { get; set; }
        [Description("nvarchar-25")]public string bar_stokkodu { get; set; }
        [Description("nvarchar-25")]public string bar_partikodu { get; set; }
        /// <summary>
        /// bar_lotno is an int among nvarchar-25 neighbours, so an unset lot reads 0 rather than
        /// null or empty.
        /// </summary>
        [Description("int")]public int bar_lotno { get; set; }
        [Description("nvarchar-25")]public string bar_serino_veya_bagkodu { get; set; }
        /// <summary>
        /// Six properties here are tagged tinyint and typed byte, limiting each to 0 to 255. These
        /// are the tipi, icerigi and three pntr fields plus bar_baglantitipi, with bar_master
        /// sitting among them as a bool.
        /// </summary>
        [Description("tinyint")]public byte bar_barkodtipi { get; set; }
        [Description("tinyint")]public byte bar_icerigi { get; set; }
        [Description("tinyint")]public byte bar_birimpntr { get; set; }
        [Description("bit")]public bool bar_master { get; set; }
        [Description("tinyint")]public byte bar_bedenpntr { get; set; }
        [Description("tinyint")]public byte bar_renkpntr { get; set; }
        [Description("tinyint")]public byte bar_baglantitipi { get; set; }
        /// <summary>
        /// bar_harrecid_dbcno and bar_harrecid_recno repeat the dbcno/recno pairing of
        /// bar_RECid_DBCno and bar_RECid_RECno, written in lower case.
        /// </summary>
        [Description("int")]public int bar_harrecid_dbcno { get; set; }
        [Description("int")]public int bar_harrecid_recno { get; set; }
        [Description("nvarchar-25")]public string bar_asortitanimkodu { get; set; }
    }
}

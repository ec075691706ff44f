/*
 * Carries one row's worth of values as public auto-properties on a MIKROBASE subclass, each tagged
 * with a Description naming a SQL Server column type. There is no logic, only storage. The leading
 * block from kas_RECno to kas_special3 has the same shape as in the sibling classes under the kas_
 * prefix.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V14
{
    public class V14_KASALAR : MIKROBASE
    {
        public V14_KASALAR() { }

        /// <summary>
        /// The "int*" tag is used only on this property in the class, setting it apart from the
        /// plain "int" tags on the others.
        /// </summary>
        [Description("int*")]
        public int kas_RECno {get;set;}

        [Description("int")]
        public int kas_RECid_DBCno {get;set;}

        [Description("int")]
        public int kas_RECid_RECno {get;set;}

        [Description("int")]
        public int kas_SpecRecno {get;set;}

        [Description("bit")]
        public bool kas_iptal {get;set;}

        [Description("int")]
        public int kas_fileid {get;set;}

        [Description("bit")]
        public bool kas_hidden {get;set;}

        [Description("bit")]
        public bool kas_kilitli {get;set;}

        [Description("bit")]
        public bool kas_degisti {get;set;}

        [Description("int")]
        public int kas_checksum {get;set;}

        [Description("int")]
        public int kas_create_user {get;set;}

        [Description("datetime")]
        public DateTime kas_create_date {get;set;}

        [Description("int")]
        public int kas_lastup_user {get;set;}

        [Description("datetime")]
        public DateTime kas_lastup_date {get;set;}

        [Description("nvarchar-4")]
        public string kas_special1 {get;set;}

        [Description("nvarchar-4")]
        public string kas_special2 {get;set;}

        [Description("nvarchar-4")]
        public string kas_special3 {get;set;}

        /// <summary>
        /// Stored as a byte to match the "tinyint" tag, so values are limited to 0 to 255.
        /// </summary>
        [Description("tinyint")]
        public byte kas_tip {get;set;}

        [Description("int")]
        public int kas_firma_no {get;set;}

        [Description("nvarchar-25")]
        public string kas_kod {get;set;}

        [Description("nvarchar-40")]
        public string kas_isim {get;set;}

        [Description("nvarchar-40")]
        public string kas_muh_kod {get;set;}

        [Description("tinyint")]
        public byte kas_doviz_cinsi {get;set;}

        [Description("nvarchar-25")]
        public string kas_bankakodu {get;set;}

        [Description("bit")]
        public bool kas_nakakincelenmesi {get;set;}

        /// <summary>
        /// Strings start out null because the constructor assigns nothing, so code writing this
        /// object must handle null.
        /// </summary>
        [Description("nvarchar-40")]
        public string kas_ufrs_muh_kod { get; set; }



    }
}

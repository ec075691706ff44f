/*
 * Declares one row class on GenerateTables whose constructor forwards its SqlCommand to the base.
 * It exposes Id and audit columns followed by EvrakSeri, EvrakSira, BeyannameNo, Ulke,
 * VedopTarihi, Kur, DekontOlusturuldu and two list strings, each tagged with a SQL Server type
 * name.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;


namespace DalleDex.DisTicaretYonetimi
{
    public class REEL_IHRACAT_VIRMANI : DalleDex.Structure.GenerateTables
    {
        public REEL_IHRACAT_VIRMANI(SqlCommand km)
           : base(km)
        { }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        [Description("nvarchar-25")]
        public string EvrakSeri { get; set; }
        /// <summary>
        /// EvrakSeri is a string but EvrakSira is an int, so an unset EvrakSira reads as 0.
        /// </summary>
        [Description("int")]
        public int EvrakSira { get; set; }
        [Description("nvarchar-100")]
        public string BeyannameNo { get; set; }
        [Description("nvarchar-100")]
        public string Ulke { get; set; }
        [Description("datetime")]
        public DateTime VedopTarihi { get; set; }
        [Description("float")]
        public decimal Kur { get; set; }
        [Description("bit")]
        public bool DekontOlusturuldu { get; set; }
        /// <summary>
        /// ChaGuidList and MuhFisList each hold their whole list in one nvarchar-1000 string. Any
        /// splitting or joining of the list happens outside this class.
        /// </summary>
        [Description("nvarchar-1000")]
        public string ChaGuidList { get; set; }
        [Description("nvarchar-1000")]
        public string MuhFisList { get; set; }
    }
}

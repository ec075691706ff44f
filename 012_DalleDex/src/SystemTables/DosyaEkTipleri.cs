/*
 * Declares a row of typed properties on top of GenerateTables, with a Description string on each
 * one naming a SQL Server column type. It can be created with no arguments or around a SqlCommand,
 * which goes straight to the base constructor.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.SystemTables
{
    public class DosyaEkTipleri : GenerateTables
    {
        public DosyaEkTipleri() : base()
        {
        }

        public DosyaEkTipleri(SqlCommand km) : base(km)
        {
        }

        /// <summary>
        /// Only this property's Description ends in an asterisk, which sets Id apart from the plain
        /// int columns below it.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public int LastModifiedBy { get; set; }
        [Description("datetime")]
        public DateTime LastModifiedDate { get; set; }
        [Description("nvarchar-max")]
        public string TableName { get; set; }
        [Description("nvarchar-max")]
        public string DosyaTuru { get; set; }
        [Description("int")]
        public int SatirNo { get; set; }
        [Description("bit")]
        public bool IsRequired { get; set; }
        [Description("int")]
        public int FileUploadType { get; set; }

        [Description("nvarchar-max")]
        public string FileUploadFolderPath { get; set; }
    }
}

/*
 * Declares a row of typed properties over GenerateTables, with a SQL Server type in each
 * Description. Unlike DosyaEkTipleri it has only the constructor that takes a SqlCommand, so it
 * cannot be built without one.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.SystemTables
{
    public class DosyaEkleri : GenerateTables
    {
        public DosyaEkleri(SqlCommand km) : base(km)
        {
        }

        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime")]
        public DateTime CreatedDate { get; set; }
        [Description("nvarchar-max")]
        public string TableName { get; set; }
        [Description("int")]
        public int DosyaEkTipiId { get; set; }
        /// <summary>
        /// TableKayitID is the only Guid property here and is tagged UNIQUEIDENTIFIER.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid TableKayitID { get; set; }
        [Description("nvarchar-max")]
        public string FileName { get; set; }
        [Description("nvarchar-max")]
        public string DosyaAdi { get; set; }
        [Description("nvarchar-max")]
        public string DirectoryPath { get; set; }
        /// <summary>
        /// Extension is the only text column with a fixed length, 10; every other text column is
        /// nvarchar-max.
        /// </summary>
        [Description("nvarchar-10")]
        public string Extension { get; set; }
        [Description("int")]
        public int SatirNo { get; set; }

        [Description("nvarchar-max")]
        public string HttpPath { get; set; }
    }
}

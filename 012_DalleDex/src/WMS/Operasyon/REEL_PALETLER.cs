/*
 * Models a pallet header row on GenerateTables. It holds the shared audit columns, PaletBarkodu,
 * MixPalet and ReferansNumber, followed by further reference, numbering and flag columns. Each
 * Description string gives the column's SQL type, and the class only stores values.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using ReelClassLibrary;
using DalleDex.Structure;

namespace DalleDex.WMS.Operasyon
{
    public class REEL_PALETLER : GenerateTables
    {
        public REEL_PALETLER(SqlCommand km) : base(km) { }
        /// <summary>
        /// This constructor implicitly runs GenerateTables' parameterless constructor, so no
        /// SqlCommand reaches the base from this path.
        /// </summary>
        public REEL_PALETLER()
        {
        }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]

        public DateTime CreatedDate { get; set; }
        [Description("int")]

        public Nullable<int> LastModifiedBy { get; set; }
        [Description("datetime2")]

        public Nullable<DateTime> LastModifiedDate { get; set; }
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }
        [Description("datetime2")]

        public Nullable<DateTime> DeletedDate { get; set; }
        [Description("bit")]

        public bool IsActive { get; set; }
        [Description("nvarchar-25")]
        public string PaletBarkodu { get; set; }
        [Description("bit")]
        public bool MixPalet { get; set; }
        [Description("nvarchar-250")]
        public string ReferansNumber { get; set; }
        [Description("nvarchar-250")]
        public string SiparisNumber { get; set; }
        [Description("nvarchar-250")]
        public string Bolge { get; set; }
        /// <summary>
        /// PaletNumber, TotalNumber and YuklemeSırası are nullable ints although described as plain
        /// "int", so null means unset rather than 0.
        /// </summary>
        [Description("int")]
        public int? PaletNumber { get; set; }
        [Description("int")]
        public int? TotalNumber { get; set; }
        [Description("int")]
        public int? YuklemeSırası { get; set; }
        /// <summary>
        /// Blokaj is a non-nullable bool, so a freshly created object starts with it false.
        /// </summary>
        [Description("bit")]
        public bool Blokaj { get; set; }
    }
}

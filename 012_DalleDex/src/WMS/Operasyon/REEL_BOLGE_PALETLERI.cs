/*
 * Maps one record onto GenerateTables: each public property is a column, and its Description text
 * gives a SQL Server type name, sometimes followed by a dash and a number. Only Id carries the
 * "int*" form. Beyond the shared audit fields, it holds a pallet barcode, plan and tracking
 * numbers, a count and loading fields. The class has no logic. Its constructor only passes its
 * SqlCommand to the base class.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Operasyon
{
    public class REEL_BOLGE_PALETLERI : GenerateTables
    {
        /// <summary>
        /// There is no parameterless constructor, so every instance is built with a SqlCommand
        /// (which may be null), and that command goes straight to GenerateTables.
        /// </summary>
        public REEL_BOLGE_PALETLERI(SqlCommand km) : base(km) { }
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
        [Description("int")]
        public int PlanId { get; set; }
        [Description("int")]
        public int ToplamaTakipNo { get; set; }
        [Description("int")]
        public int PaleticiPaletMiktar { get; set; }
        /// <summary>
        /// YuklemeDate and YukleyenUserId are nullable while Yuklendi is a plain bool, so a row not
        /// yet loaded can leave both null with Yuklendi false.
        /// </summary>
        [Description("datetime2")]
        public Nullable<DateTime> YuklemeDate { get; set; }
        [Description("int")]
        public Nullable<int> YukleyenUserId { get; set; }
        [Description("bit")]
        public bool Yuklendi { get; set; }

        [Description("int")]
        public int SevkPlanId { get; set; }
    }
}

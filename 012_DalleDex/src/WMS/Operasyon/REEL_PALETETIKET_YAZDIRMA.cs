/*
 * Maps one record onto GenerateTables with the shared audit columns plus a single Palet string
 * described as nvarchar-150. The class has no logic, and the constructor only forwards its
 * SqlCommand to the base.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Operasyon
{
    public class REEL_PALETETIKET_YAZDIRMA : GenerateTables
    {
        /// <summary>
        /// Only this SqlCommand constructor exists, so the type can't be created with a bare new()
        /// or satisfy a generic new() constraint.
        /// </summary>
        public REEL_PALETETIKET_YAZDIRMA(SqlCommand km) : base(km) { }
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
        [Description("nvarchar-150")]
        public string Palet { get; set; }
    }
}

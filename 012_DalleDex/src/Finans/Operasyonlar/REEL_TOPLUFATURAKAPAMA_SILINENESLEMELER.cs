/*
 * Declares a record whose first four properties match those of REEL_TOPLUFATURAKAPAMA_ESLEME under
 * a tfksil_ prefix. It adds an int type, a 50-character code, two guid-and-date pairs and an
 * amount, each tagged with its SQL type. The constructor only forwards its SqlCommand to
 * GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.Finans.Operasyonlar
{
    public class REEL_TOPLUFATURAKAPAMA_SILINENESLEMELER: GenerateTables
    {
        public REEL_TOPLUFATURAKAPAMA_SILINENESLEMELER(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int tfksil_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid tfksil_guid { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid tfksil_tfkdtyguid { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid tfksil_chkguid { get; set; }
        /// <summary>
        /// tfksil_tip is a plain int that reads 0 until set.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int tfksil_tip { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string tfksil_carikod { get; set; }
        /// <summary>
        /// Two guid-and-datetime pairs follow, each guid with its own date, and all four are
        /// non-nullable.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid tfksil_chaborcguid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime tfksil_chaborcvade { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid tfksil_chaalacakguid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime tfksil_chaalcakvade { get; set; }
        /// <summary>
        /// tfksil_tutar is a single amount, unrelated in code to the dates above.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal tfksil_tutar { get; set; }

    }
}

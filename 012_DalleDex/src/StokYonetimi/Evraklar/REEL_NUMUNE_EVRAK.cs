/*
 * Holds only an Id and audit fields. Unlike the other classes here, it has no base class and no
 * constructor of its own, so it is built with the parameterless default and takes no SqlCommand.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;

namespace DalleDex.StokYonetimi.Evraklar
{
    public class REEL_NUMUNE_EVRAK
    {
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
        /// <summary>
        /// DeletedBy and DeletedDate, like the LastModified pair, are nullable, so null in them
        /// means no value has been set.
        /// </summary>
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
    }
}

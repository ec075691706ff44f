/*
 * Models one line grouped under a takipno on GenerateTables. It uses lower-case column names and
 * its own createuser, createdate, lastuser and lastdate fields instead of the shared audit set. It
 * has three decimal amount fields, string fields from lokasyon to palet, two Guids, and a
 * kapatildi flag with kapatmasebebi text. The class only stores values, and its constructor
 * forwards the SqlCommand to the base.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Operasyon
{
    public class REEL_TOPLAMADETAY : GenerateTables
    {
        public REEL_TOPLAMADETAY(SqlCommand km) : base(km) { }
        [Description("int*")]
        public int recno { get; set; }
        [Description("int")]
        public int takipno { get; set; }
        [Description("nvarchar-25")]
        public string stokkodu { get; set; }
        /// <summary>
        /// toplanmasigereken, toplanan and kutulanan are all non-nullable decimals, so an unset row
        /// reads 0 for each rather than null.
        /// </summary>
        [Description("float")]
        public decimal toplanmasigereken { get; set; }
        [Description("float")]
        public decimal toplanan { get; set; }
        [Description("int")]
        public int birimno { get; set; }
        [Description("int")]
        public int siparistipi { get; set; }
        [Description("int")]
        public int createuser { get; set; }
        [Description("datetime")]
        public DateTime createdate { get; set; }
        /// <summary>
        /// lastuser and lastdate are non-nullable, unlike LastModifiedBy in the other classes, so a
        /// row never updated holds 0 and DateTime.MinValue.
        /// </summary>
        [Description("int")]
        public int lastuser { get; set; }
        [Description("datetime")]
        public DateTime lastdate { get; set; }
        [Description("nvarchar-50")]
        public string lokasyon { get; set; }
        [Description("nvarchar-50")]
        public string sepet { get; set; }
        [Description("float")]
        public decimal kutulanan { get; set; }
        [Description("nvarchar-25")]
        public string parti { get; set; }
        [Description("int")]
        public int lot { get; set; }
        [Description("int")]
        public int renk { get; set; }
        [Description("int")]
        public int beden { get; set; }
        [Description("nvarchar-50")]
        public string paket { get; set; }
        [Description("nvarchar-50")]
        public string kutu { get; set; }
        [Description("nvarchar-50")]
        public string serino { get; set; }
        [Description("nvarchar-50")]
        public string proje { get; set; }
        [Description("nvarchar-50")]
        public string palet { get; set; }
        [Description("uniqueidentifier")]
        public Guid sipuid { get; set; }
        /// <summary>
        /// sthuid, like sipuid, is a non-nullable Guid, so an unset value equals Guid.Empty rather
        /// than null.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid sthuid { get; set; }
        [Description("int")]
        public int ToplamaBirimNo { get; set; }
        /// <summary>
        /// MikroVehiclePlanningDetailId is a plain int, while REEL_TOPLAMA_KONTROL holds
        /// MikroVehiclePlanningId; no relation between them is declared here.
        /// </summary>
        [Description("int")]
        public int MikroVehiclePlanningDetailId { get; set; }
        [Description("bit")]
        public bool Blokaj { get; set; }
        /// <summary>
        /// kapatildi defaults to false and kapatmasebebi to null, so a line that was never closed
        /// carries no reason text.
        /// </summary>
        [Description("bit")]
        public bool kapatildi { get; set; }
        [Description("nvarchar-250")]
        public string kapatmasebebi { get; set; }
    }
}

/*
 * Declares four record types for the Structure.GenerateTables base. Each is built only from a
 * SqlCommand and shares the same leading columns: an asterisked Guid key, create and update
 * stamps, subekodu and akademikyilkodu. REEL_SINAV_PUAN_HESAP_TANIMLARI differs from the others by
 * holding two further Guid fields, grupkodu and puankodu, plus a decimal grupyuzdesi. No code in
 * this file ties those Guids to any other record.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{

    /// <summary>
    /// Unlike the prefixed names in most other files, these classes use bare names such as guid and
    /// createdate, so the same property names recur across all four types.
    /// </summary>
    public class REEL_SINAV_TIPLERI : Structure.GenerateTables
    {
        public REEL_SINAV_TIPLERI(SqlCommand km) : base(km)
        {
        }

        /// <summary>
        /// The key is a Guid with a UNIQUEIDENTIFIER Description. The Kartlar card classes in the
        /// other files key on nvarchar-50 strings, so moving keys between them needs Guid.Parse or
        /// ToString.
        /// </summary>
        [Description("UNIQUEIDENTIFIER*")]
        public Guid guid { get; set; }
        [Description("datetime")]
        public DateTime createdate { get; set; }
        [Description("int")]
        public int createuser { get; set; }
        [Description("datetime")]
        public DateTime lastupdate { get; set; }
        [Description("int")]
        public int lastupuser { get; set; }
        /// <summary>
        /// Text lengths of 100 and 500 appear only in the Description. The C# string enforces
        /// neither, so an over-long value passes through this class unchecked.
        /// </summary>
        [Description("nvarchar-100")]
        public string subekodu { get; set; }
        [Description("nvarchar-100")]
        public string akademikyilkodu { get; set; }
        [Description("nvarchar-500")]
        public string tipadi { get; set; }

    }


    public class REEL_SINAV_PUAN_TANIMLARI : Structure.GenerateTables
    {
        public REEL_SINAV_PUAN_TANIMLARI(SqlCommand km) : base(km)
        {
        }
        [Description("UNIQUEIDENTIFIER*")]
        public Guid guid { get; set; }
        [Description("datetime")]
        public DateTime createdate { get; set; }
        [Description("int")]
        public int createuser { get; set; }
        [Description("datetime")]
        public DateTime lastupdate { get; set; }
        [Description("int")]
        public int lastupuser { get; set; }
        [Description("nvarchar-100")]
        public string subekodu { get; set; }
        [Description("nvarchar-100")]
        public string akademikyilkodu { get; set; }
        [Description("nvarchar-500")]
        public string puanadi { get; set; }
        /// <summary>
        /// maxdeger and mindeger have independent setters, and the class keeps no ordering between
        /// them. Both start at 0 on a new instance.
        /// </summary>
        [Description("float")]
        public decimal maxdeger { get; set; }
        [Description("float")]
        public decimal mindeger { get; set; }
    }

    public class REEL_SINAV_PUAN_HESAP_TANIMLARI : Structure.GenerateTables
    {
        public REEL_SINAV_PUAN_HESAP_TANIMLARI(SqlCommand km) : base(km)
        {
        }
        [Description("UNIQUEIDENTIFIER*")]
        public Guid guid { get; set; }
        [Description("datetime")]
        public DateTime createdate { get; set; }
        [Description("int")]
        public int createuser { get; set; }
        [Description("datetime")]
        public DateTime lastupdate { get; set; }
        [Description("int")]
        public int lastupuser { get; set; }
        [Description("nvarchar-100")]
        public string subekodu { get; set; }
        [Description("nvarchar-100")]
        public string akademikyilkodu { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid grupkodu { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid puankodu { get; set; }
        /// <summary>
        /// grupyuzdesi is a decimal with no range kept by this class, and it starts at 0.
        /// </summary>
        [Description("float")]
        public decimal grupyuzdesi { get; set; }
    }

    /// <summary>
    /// Matches REEL_SINAV_TIPLERI field for field, with grupadi in place of tipadi.
    /// </summary>
    public class REEL_SINAV_GRUP_TANIMLARI : Structure.GenerateTables
    {
        public REEL_SINAV_GRUP_TANIMLARI(SqlCommand km) : base(km)
        {
        }
        [Description("UNIQUEIDENTIFIER*")]
        public Guid guid { get; set; }
        [Description("datetime")]
        public DateTime createdate { get; set; }
        [Description("int")]
        public int createuser { get; set; }
        [Description("datetime")]
        public DateTime lastupdate { get; set; }
        [Description("int")]
        public int lastupuser { get; set; }
        [Description("nvarchar-100")]
        public string subekodu { get; set; }
        [Description("nvarchar-100")]
        public string akademikyilkodu { get; set; }
        [Description("nvarchar-500")]
        public string grupadi { get; set; }
    }
}

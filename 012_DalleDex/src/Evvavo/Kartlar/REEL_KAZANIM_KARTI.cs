/*
 * Declares fifteen string columns for GenerateTables: an nvarchar-50 column with an asterisk, the
 * five shared columns, and the chain of derskodu, unitekodu and konukodu that
 * REEL_ALT_KONU_TANITIM_KARTI also carries, plus altkonukodu, followed by further text.
 */
using ReelClassLibrary;
using System.Collections; using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{
    public class REEL_KAZANIM_KARTI : DalleDex.Structure.GenerateTables
    {
        public REEL_KAZANIM_KARTI(SqlCommand km) : base(km)
        {

        }


        [Description("nvarchar-50*")]
        public string kazanim_guid { get; set; }

        [Description("nvarchar-max")]
        public string kazanim_subekodu { get; set; }

        [Description("nvarchar-max")]
        public string kazanim_akademikyil { get; set; }

        [Description("nvarchar-max")]
        public string kazanim_okulduzeykodu { get; set; }

        [Description("nvarchar-max")]
        public string kazanim_sinifduzeykodu { get; set; }

        [Description("nvarchar-max")]
        public string kazanim_sinifsubekodu { get; set; }

        [Description("nvarchar-max")]
        public string kazanim_derskodu { get; set; }

        [Description("nvarchar-max")]
        public string kazanim_unitekodu { get; set; }

        [Description("nvarchar-max")]
        public string kazanim_konukodu { get; set; }

        [Description("nvarchar-max")]
        public string kazanim_altkonukodu { get; set; }

        /// <summary>
        /// Spelled sirasi here, while REEL_KONU_TANITIM_KARTI and REEL_ALT_KONU_TANITIM_KARTI use
        /// sira; refer to each one by its own name.
        /// </summary>
        [Description("nvarchar-max")]
        public string kazanim_sirasi { get; set; }

        [Description("nvarchar-max")]
        public string kazanim_kodu { get; set; }

        [Description("nvarchar-max")]
        public string kazanim_adi { get; set; }

        /// <summary>
        /// Like every column in this class except the first, this is nvarchar-max with no length
        /// cap.
        /// </summary>
        [Description("nvarchar-max")]
        public string kazanim_aciklama { get; set; }

        [Description("nvarchar-max")]
        public string kazanim_bitim_suresi { get; set; }
    }
}

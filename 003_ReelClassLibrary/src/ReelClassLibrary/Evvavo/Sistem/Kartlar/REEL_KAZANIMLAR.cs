/*
 * One learning outcome for an academic year, with a code, name and order number. It is linked by
 * Guid to the unit, topic and subtopic above it and to its course, grade level and branch.
 */
using System;

namespace ReelClassLibrary.Evvavo.Sistem.Kartlar
{
    public class REEL_KAZANIMLAR
    {
        public Guid kazanim_guid { get; set; }
        public string kazanim_akademikyil { get; set; }
        public string kazanim_kodu { get; set; }
        public string kazanim_adi { get; set; }
        public Guid kazanim_uniteguid { get; set; }
        public Guid kazanim_konuguid { get; set; }
        public Guid kazanim_altkonuguid { get; set; }
        public int kazanim_sirano { get; set; }
        public Guid kazanim_dersguid { get; set; }
        public Guid kazanim_sinifduzeyguid { get; set; }
        public Guid kazanim_bransguid { get; set; }

    }
}

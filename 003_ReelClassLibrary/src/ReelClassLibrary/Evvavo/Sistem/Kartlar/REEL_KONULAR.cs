/*
 * One curriculum topic for an academic year, with a code, name and order number, linked by Guid to
 * its unit, course, grade level and branch.
 */
using System;

namespace ReelClassLibrary.Evvavo.Sistem.Kartlar
{
    public class REEL_KONULAR
    {
        public Guid konu_guid { get; set; }
        public string konu_akademikyil { get; set; }
        public string konu_kodu { get; set; }
        public string konu_adi { get; set; }
        public Guid konu_uniteguid { get; set; }
        public int konu_sirano { get; set; }
        public Guid konu_dersguid { get; set; }
        public Guid konu_sinifduzeyguid { get; set; }
        public Guid konu_bransguid { get; set; }

    }
}

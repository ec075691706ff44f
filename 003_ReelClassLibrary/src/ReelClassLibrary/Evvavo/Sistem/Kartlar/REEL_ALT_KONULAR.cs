/*
 * One subtopic of the curriculum for an academic year, with a code, name and order number, linked
 * by Guid to its unit, topic, class, course and branch.
 */
using System;

namespace ReelClassLibrary.Evvavo.Sistem.Kartlar
{
    public class REEL_ALT_KONULAR
    {
        public Guid altkonu_guid { get; set; }
        public string altkonu_akademikyil { get; set; }
        public string altkonu_kodu { get; set; }
        public string altkonu_adi { get; set; }
        public Guid altkonu_uniteguid { get; set; }
        public Guid altkonu_konuguid { get; set; }
        public int altkonu_sirano { get; set; }
        public Guid altkonu_sinifguid { get; set; }
        public Guid altkonu_dersguid { get; set; }
        public Guid altkonu_bransguid { get; set; }

    }
}

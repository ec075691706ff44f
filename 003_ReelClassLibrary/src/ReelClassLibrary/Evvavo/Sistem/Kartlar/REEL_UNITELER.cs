/*
 * A curriculum unit with a code, name and order, linked by Guid to its grade level, course and
 * branch; the branch and course names travel alongside the Guids.
 */
using System;

namespace ReelClassLibrary.Evvavo.Sistem.Kartlar
{
    public class REEL_UNITELER
    {
        public Guid unite_guid { get; set; }
        public string unite_kodu { get; set; }
        public string unite_adi { get; set; }
        public Guid unite_sinifduzeyi_guid { get; set; }
        public Guid unite_ders_guid { get; set; }
        public int unite_sirano { get; set; }
        public Guid unite_brans_guid { get; set; }

        public string unite_bransadi { get; set; }
        public string ders_adi { get; set; }
    }
}

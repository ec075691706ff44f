/*
 * One section of a grade for an academic year, with section text, code, name, order, capacity and
 * a virtual-class flag. It is linked by Guid to its school level, grade level, field and course.
 */
using System;

namespace ReelClassLibrary.Evvavo.Sistem.Kartlar
{
    public class REEL_SINIF_SUBELERI
    {
        public Guid snfsube_guid { get; set; }
        public string snfsube_akademikyil { get; set; }
        public string snfsube_sube { get; set; }
        public Guid snfsube_okulduzeyguid { get; set; }
        public Guid snfsube_sinifduzeyguid { get; set; }
        public int snfsube_kontejyan { get; set; }
        public bool snfsube_sanalsinifmi { get; set; }
        public string snfsube_kodu { get; set; }
        public string snfsube_adi { get; set; }
        public int snfsube_sirano { get; set; }
        public Guid snfsube_alanguid { get; set; }
        public Guid snfsube_dersguid { get; set; }
    }
}

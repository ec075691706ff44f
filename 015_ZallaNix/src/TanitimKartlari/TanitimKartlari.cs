/*
 * Groups a nested course definition card. All its fields are strings except the boolean topic-tab
 * flag, and they give branch, academic year, school and class levels, course code and name, and
 * completion time.
 */
using System.Data.SqlClient;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.TanitimKartlari
{
    public class TanitimKartlari 
    {




        public class DersTanitimKarti
        {
            public string ders_sube { get; set; }
            public string ders_akademikyil { get; set; }
            public string ders_okulduzey { get; set; }
            public string ders_sinifduzey { get; set; }
            public string ders_sinifsube { get; set; }
            public string ders_kodu { get; set; }
            public string ders_adi { get; set; }
            public bool ders_konusekmesi { get; set; }
            public string ders_bitimsuresi { get; set; }
        }


        
    }
}

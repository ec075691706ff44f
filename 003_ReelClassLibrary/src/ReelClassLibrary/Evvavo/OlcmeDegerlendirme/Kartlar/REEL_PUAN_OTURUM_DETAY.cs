/*
 * One line in a score type's session breakdown. It links a score record and a session type, and
 * gives a course with its decimal coefficient, session number, order number and calculation type,
 * with the session type's name and Guid carried alongside.
 */
using System;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_PUAN_OTURUM_DETAY
    {
        public Guid puanoturumdty_guid { get; set; }
        public Guid puanoturumdty_puanguid { get; set; }
        public Guid puanoturumdty_puanturguid { get; set; }
        public int puanoturumdty_sirano { get; set; }
        public int puanoturumdty_hesaplamatipi { get; set; }
        public Guid puanoturumdty_dersguid { get; set; }
        public string puanoturumdty_dersadi { get; set; }
        public decimal puanoturumdty_katsayi { get; set; }
        public int puanoturumdty_oturumno { get; set; }
        public string puantur_adi { get; set; }
        public Guid puantur_guid { get; set; }
    }
}

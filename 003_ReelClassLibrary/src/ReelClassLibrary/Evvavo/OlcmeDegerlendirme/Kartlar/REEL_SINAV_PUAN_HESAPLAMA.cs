/*
 * Adds puandty_sorusayisi and three read-only values that are recalculated on every read, so
 * changing katsayi or the count changes all three at once.
 */
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_SINAV_PUAN_HESAPLAMA : REEL_PUAN_TURLERI_DETAY
    {
        public int puandty_sorusayisi { get; set; }
        public decimal puandty_dersdegeri    { get { return puandty_katsayi * puandty_sorusayisi; }    }
        public decimal puandty_derstoplami    { get { return puandty_katsayi * puandty_dersdegeri; }    }       
        /// <summary>
        /// Example: with katsayi 1.5 and 40 questions, dersdegeri is 60, derstoplami is 1.5 × 60 =
        /// 90 and sorupuani is 90 / 40 = 2.25, which is katsayi squared. A count of zero returns 0
        /// instead of throwing on a decimal division by zero.
        /// </summary>
        public decimal puandty_sorupuani     { get { decimal tutar = 0; if (puandty_sorusayisi == 0) { tutar = 0; } else { tutar = puandty_derstoplami / puandty_sorusayisi; } return tutar; }  }
    }
}

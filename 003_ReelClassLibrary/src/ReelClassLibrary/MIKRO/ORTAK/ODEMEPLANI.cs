/*
 * Holds one payment-plan row and turns its Vade date into an integer that sorts like the date.
 */
using System;

namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class ODEMEPLANI
    {
        public DateTime Vade { get; set; }
        public int GunSayisi { get; set; }
        public int OdemePlaniNo { get; set; }
        public string OdemePlaniKodu { get; set; }
        public string OdemePlanAdi { get; set; }
        /// <summary>
        ///  yil *10000 + ay *100 + gun
        /// </summary>
        public int GetVade()
        {
            int result = 0;
            // The time of day is dropped, and numeric order matches date order; an unset Vade
            // (DateTime.MinValue) gives 10101.
            result = this.Vade.Year * 10000 + this.Vade.Month * 100 + this.Vade.Day;
            return result;
        }
    }
}

/*
 * Record with a Guid key, the creating and last-updating user numbers with their timestamps, and
 * the code text.
 */
using System;

namespace ReelClassLibrary.MIKRO.Barkodlar
{
    public class MikroBarkod
    {
        public Guid bar_Guid { get; set; }
        public int bar_create_user { get; set; }
        public DateTime bar_create_date { get; set; }
        public int bar_lastup_user { get; set; }
        public DateTime bar_lastup_date { get; set; }
        public string bar_kodu { get; set; }
    }
}

/*
 * Row with its own Guid, a second Guid reference, three integer counters and an answer string.
 * Nothing here checks the counters against the string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ReelClassLibrary.Evvavo.Kartlar
{
    public class REEL_MASTER_CEVAP_ANAHTARI_ANALIZ
    {
        public Guid analiz_guid { get; set; }
        public Guid analiz_cvpmsguid { get; set; }
        public int dogru { get; set; }
        public int yanlis { get; set; }
        public int bos { get; set; }
        public string cevap { get; set; }
    }
}

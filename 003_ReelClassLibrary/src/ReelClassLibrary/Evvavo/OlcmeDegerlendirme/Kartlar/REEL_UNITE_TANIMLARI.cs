/*
 * Row for one unite_ entry with integer and Guid keys, audit fields, a name, unite_bransguid, a
 * passive flag and a REEL_BRANS_TANIMLARI reference.
 */
using ReelClassLibrary.Evvavo.Kartlar;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_UNITE_TANIMLARI
    {
        public int unite_id { get; set; }
        public Guid unite_guid { get; set; }
        public DateTime unite_createdate { get; set; }
        public int unite_createuser { get; set; }
        public DateTime unite_lastupdate { get; set; }
        public int unite_lastupuser { get; set; }
        public string unite_adi { get; set; }
        public Guid unite_bransguid { get; set; }
        public bool unite_pasif { get; set; }
        /// <summary>
        /// Declared virtual so a subclass can override it. Nothing here fills it from
        /// unite_bransguid, so the two are set independently.
        /// </summary>
        public virtual REEL_BRANS_TANIMLARI REEL_BRANS_TANIMLARI { get; set; }
    }
}

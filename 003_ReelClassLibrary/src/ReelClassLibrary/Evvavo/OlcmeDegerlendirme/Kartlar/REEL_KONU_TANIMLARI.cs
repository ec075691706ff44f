/*
 * Holds one topic definition with audit columns, a name, a passive flag, and Guids that link it to
 * its branch and unit.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_KONU_TANIMLARI
    {
        public int konu_id { get; set; }
        public Guid konu_guid { get; set; }
        public DateTime konu_createdate { get; set; }
        public int konu_createuser { get; set; }
        public DateTime konu_lastupdate { get; set; }
        public int konu_lastupuser { get; set; }
        public string konu_adi { get; set; }
        public Guid konu_bransguid { get; set; }
        public Guid konu_uniteguid { get; set; }
        public bool konu_pasif { get; set; }

        /// <summary>
        /// Both navigation properties are virtual, so a derived or proxy type can override them;
        /// nothing in this class fills them from the Guid columns.
        /// </summary>
        public virtual REEL_BRANS_TANIMLARI REEL_BRANS_TANIMLARI { get; set; }
        public virtual REEL_UNITE_TANIMLARI REEL_UNITE_TANIMLARI { get; set; }
    }
}

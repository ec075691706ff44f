/*
 * One survey question: its own key and its parent survey's key, a number, a title, an
 * ANKET_SORUTIPI type, an attachment flag with a path string, and its list of options.
 */
using ReelClassLibrary.Evvavo.ENUM;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ReelClassLibrary.Evvavo.Anket
{
    public class REEL_ANKET_SORULARI
    {
        /// <summary>
        /// Sets soru_senecekler to an empty list so options can be appended without a null check.
        /// </summary>
        public REEL_ANKET_SORULARI()
        {
            this.soru_senecekler = new List<REEL_ANKET_SECENEKLERI>();
        }

        /// <summary>
        /// Every property here carries Editable(false), so editors driven by attributes show the
        /// whole question as read-only.
        /// </summary>
        [DisplayName("Kayıt ID"), Display(Order = -1), Editable(false)]
        public Guid soru_guid { get; set; }
        [DisplayName("Anket ID"), Display(Order = -1), Editable(false)]
        public Guid soru_anketguid { get; set; }
        [DisplayName("S.No"), Editable(false)]
        public int soru_no { get; set; }
        [DisplayName("Başlık"), Editable(false)]
        public string soru_baslik { get; set; }
        [DisplayName("Soru Tipi"), Editable(false)]
        public ANKET_SORUTIPI soru_tipi { get; set; }
        [DisplayName("Dosya Eki"), Display(Order = -1), Editable(false)]
        public bool soru_dosyaeki { get; set; }
        [DisplayName("Dosya Yolu"), Display(Order = -1), Editable(false)]
        public string soru_dosyayolu { get; set; }
        [DisplayName("Seçenekler"), Display(Order = -1), Editable(false)]
        public List<REEL_ANKET_SECENEKLERI> soru_senecekler { get; set; }
    }
}

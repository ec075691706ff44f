/*
 * Models an online exam as a tree: the exam with its session list, each course section with its
 * questions, and each question with selectable options. REEL_ONLINE_SINAV_RESPONSE stores one
 * user's answer text for a session and an answer-key Guid. REEL_ONLINE_SORULAR uses the cvpms_
 * field names of the answer-key row for its Guid, number and answer. The question and option lists
 * start out empty, but the session list does not.
 */
using ReelClassLibrary.Evvavo.Kartlar;
using System;
using System.Collections.Generic;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_ONLINE_SINAV
    {
        public Guid snv_guid { get; set; }
        public string snv_adi { get; set; }
        public int snv_bolensayisi { get; set; }
        public Guid snv_puanguid { get; set; }

        /// <summary>
        /// This list has no initializer, so it is null on a new instance, unlike sbl_sorulistesi
        /// and cvpms_secenekler.
        /// </summary>
        public List<REEL_SINAV_OTURUMBILGILERI> snv_oturumlistesi { get; set; }

    }
    public class REEL_ONLINE_SINAV_DERS_LISTESI
    {
        /// <summary>
        /// The constructor body is empty, but the property initializer for sbl_sorulistesi still
        /// runs, so a new section never starts with a null question list.
        /// </summary>
        public REEL_ONLINE_SINAV_DERS_LISTESI()
        {
        }

        public Guid sbl_guid { get; set; }
        public int sbl_sirano { get; set; }
        public int sbl_sorusayisi { get; set; }
        public Guid sbl_dersguid { get; set; }
        public string sbl_aciklama { get; set; }
        public string sbl_dersadi { get; set; }
        public string sbl_httppath { get; set; }
        public List<REEL_ONLINE_SORULAR> sbl_sorulistesi { get; set; } = new List<REEL_ONLINE_SORULAR>();
    }

    public class REEL_ONLINE_SINAV_RESPONSE
    {
        public int response_id { get; set; }
        public Guid response_guid { get; set; }
        public DateTime response_createdate { get; set; }
        public DateTime response_lastupdate { get; set; }
        public int response_userid { get; set; }
        public Guid response_oturumguid { get; set; }
        public Guid response_cvpmsguid { get; set; }
        public string response_cevap { get; set; }

    }
    public class REEL_ONLINE_SINAV_SECENEKLER
    {
        public string option_baslik { get; set; }
        /// <summary>
        /// Each option keeps its own flag, so nothing here stops several options of one question
        /// from being checked at once.
        /// </summary>
        public bool option_checked { get; set; }
    }
    public class REEL_ONLINE_SORULAR
    {

        public Guid cvpms_guid { get; set; }
        public int cvpms_soruno { get; set; }
        public string cvpms_usercevap { get; set; }
        public string cvp_kitapcikadi { get; set; }
        public List<REEL_ONLINE_SINAV_SECENEKLER> cvpms_secenekler { get; set; } = new List<REEL_ONLINE_SINAV_SECENEKLER>();
    }
}

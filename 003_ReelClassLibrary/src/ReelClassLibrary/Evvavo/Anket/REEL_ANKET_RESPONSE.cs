/*
 * One stored answer row: a user id and a time, Guids pointing at a survey, a question and an
 * option, and a free-text answer string next to them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ReelClassLibrary.Evvavo.Anket
{
    public class REEL_ANKET_RESPONSE
    {
        public Guid response_guid { get; set; }
        public DateTime response_date { get; set; }
        public int response_userid { get; set; }
        public Guid response_anketguid { get; set; }
        public Guid response_soruguid { get; set; }
        public Guid response_secenekguid { get; set; }
        public string response_cevap { get; set; }
    }
}

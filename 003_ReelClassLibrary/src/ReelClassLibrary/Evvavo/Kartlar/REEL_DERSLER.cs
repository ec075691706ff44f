/*
 * Flat record for one ders_ entry: integer and Guid keys, creation and update audit fields, a
 * branch name and branch Guid, a code, a name, an order number, a flag and an external code
 * string.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;

namespace ReelClassLibrary.Evvavo.Kartlar
{
    public class REEL_DERSLER
    {
        [DisplayName("Satır ID"), Display(Order = -1)]
        public int ders_id { get; set; }
        [DisplayName("Kayıt ID"), Display(Order = -1)]
        public Guid ders_guid { get; set; }
        /// <summary>
        /// Both audit dates are formatted as a two-digit day, a two-digit month and a four-digit
        /// year separated by dots. Wherever this format is applied, the time part is not shown.
        /// </summary>
        [DisplayName("Oluşturma Tarihi"), Display(Order = -1), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime ders_createdate { get; set; }
        [DisplayName("Oluşturan Kullanıcı"), Display(Order = -1)]
        public int ders_createuser { get; set; }
        [DisplayName("Güncelleme Tarihi"), Display(Order = -1), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime ders_lastupdate { get; set; }
        [DisplayName("Güncelleyen Kullanıcı"), Display(Order = -1)]
        public int ders_lastupuser { get; set; }
        /// <summary>
        /// ders_bransadi is stored text, not looked up from ders_bransguid, so the two can differ
        /// unless whoever fills the record keeps them in step.
        /// </summary>
        [DisplayName("Branş Adı")]
        public string ders_bransadi { get; set; }
        [DisplayName("Ders Kodu")]
        public string ders_kodu { get; set; }
        [DisplayName("Ders Adı")]
        public string ders_adi { get; set; }
        [DisplayName("Sıra No"), Display(Order = -1)]
        public int ders_sirano { get; set; }
        [DisplayName("Branş ID"), Display(Order = -1)]
        public Guid ders_bransguid { get; set; }
        [DisplayName("Ödevlendirilecek"), Display(Order = -1)]
        public bool ders_odevlendirilecek { get; set; }

        [DisplayName("Dış Kaynak Kodu"), Display(Order = -1)]
        public string ders_diskaynakkodu { get; set; }
    }
}

/*
 * Carries a set of document dates, numbers and a quantity; DataAnnotations attributes give each
 * property a display label, and give the two dates and the quantity a display format.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ZallaNix.Dtos.Siparisler
{
    public class IrsaliyeBilgileri
    {
        /// <summary>
        /// Shows day, month and four-digit year separated by dots, without the time part.
        /// </summary>
        [DisplayName("Evrak Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime EvrakTarihi { get; set; }
        
        [DisplayName("Evrak Seri")]
        public string EvrakSeri { get; set; }

        [DisplayName("Evrak Sıra")]
        public int EvrakSira { get; set; }

        [DisplayName("Belge Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime Belgetarihi { get; set; }

        [DisplayName("Belge Numarası")]
        public string BelgeNo { get; set; }

        /// <summary>
        /// "N0" shows group separators and no decimal places, so a fractional amount is rounded on
        /// display while the stored decimal is unchanged.
        /// </summary>
        [DisplayName("İrsaliye Miktarı")]
        [DisplayFormat(DataFormatString = "N0")]
        public decimal IrsaliyeMiktari { get; set; }
    }
}

/*
 * One e-archive invoice record: Unvan, TcknVkn, FaturaNo, a DateTime DuzenlenmeTarihi, three
 * decimal amounts, a currency and several strings.
 */
namespace Reel.Entities.Dtos.Earchives
{
    using System;

    public class EarsivFatura
    {
        public string Unvan { get; set; }

        public string TcknVkn { get; set; }

        public string FaturaNo { get; set; }

        public DateTime DuzenlenmeTarihi { get; set; }

        public decimal ToplamTutar { get; set; }

        public decimal OdenecekTutar { get; set; }

        public decimal VergilerTutari { get; set; }

        public string ParaBirimi { get; set; }

        public string TesisatNumarasi { get; set; }

        public string GonderimSekli { get; set; }

        /// <summary>
        /// IptalItirazDurum and IptalItirazTarihi are strings, so this date is not parsed, unlike
        /// the DateTime DuzenlenmeTarihi.
        /// </summary>
        public string IptalItirazDurum { get; set; }

        public string IptalItirazTarihi { get; set; }

        /// <summary>
        /// MukellefTckn and MukellefVkn are held separately from TcknVkn above.
        /// </summary>
        public string MukellefTckn { get; set; }

        public string MukellefVkn { get; set; }

    }
}

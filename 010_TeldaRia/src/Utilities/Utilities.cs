namespace TeldaRia.Utilities
{
    /// <summary>
    /// Codes the Mikro transfer jobs write into the journal vouchers they post.
    /// </summary>
    public static class Utilities
    {
        /// <summary>fis_tur of a posted voucher: the journal voucher, as the other transfer jobs post it (0).</summary>
        public enum AracKod
        {
            Mahsup_Fisi = 0,
        }

        /// <summary>fis_ticari_tip / mfd_ticari_tip of a transfer voucher.</summary>
        public enum General_Kod
        {
            odeme,
        }

        /// <summary>
        /// fis_ticari_evraktip / mfd_evraktip: the document type of the current-account list, under
        /// the names the transfer jobs use.
        /// </summary>
        public enum Evrak_Kod
        {
            dahili_virman = enumarations.Cha_Evrak_tip.GenelVirmanDekontu,
            firma_alisi = enumarations.Cha_Evrak_tip.AlışFaturası,
            firma_satisi = enumarations.Cha_Evrak_tip.SatışFaturası,
        }
    }
}

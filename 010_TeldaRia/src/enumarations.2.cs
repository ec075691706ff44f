namespace TeldaRia
{
    /// <summary>
    /// Lists that callers name under another name than the list above that holds the same codes;
    /// each member takes that list's value, so the number written to the ERP table is the same.
    /// </summary>
    public partial class enumarations
    {
        /// <summary>
        /// cha_tip of a current-account line.
        /// </summary>
        public enum Cha_Tip
        {
            Borc = chatip.BORC,
        }

        /// <summary>
        /// cha_cinsi of a current-account line: a sales invoice is a wholesale invoice.
        /// </summary>
        public enum Cha_Cinsi
        {
            SatisFaturasi = Cha_Cins.ToptanFatura,
        }

        /// <summary>
        /// sth_evraktip of the stock lines of a sales invoice.
        /// </summary>
        public enum sth_evrak_tip
        {
            Faturalar = Sth_Evraktip.ÇıkışFaturası,
        }

        /// <summary>
        /// sth_tip of a stock line: 0 in, 1 out, as the modules write it as a number elsewhere.
        /// </summary>
        public enum Sth_tip
        {
            Cikis = 1,
        }

        /// <summary>
        /// sth_evraktip of a return note: the incoming note (13) with sth_normal_iade set, as the
        /// one-to-one return module writes it.
        /// </summary>
        public enum StokEvrakTipi
        {
            _İADEİRSALİYESİ = Sth_Evraktip.Girişİrsaliyesi,
        }

        /// <summary>
        /// sth_tip of the goods lines of a return note: 0, as the one-to-one return module writes it.
        /// </summary>
        public enum SatirTipi
        {
            _MAL = 0,
        }

        /// <summary>
        /// sth_cins of a stock line: the normal (wholesale) kind.
        /// </summary>
        public enum SatirCinsi
        {
            _NORMAL = Sth_Cins.Toptan,
        }

        /// <summary>
        /// sth_isk_mas1: 0, the first discount is taken from the goods value.
        /// </summary>
        public enum MasrafTuru
        {
            _MALBEDELINDEN = 0,
        }

        /// <summary>
        /// bar_fileid of a barcode row: the file id of BARKOD_TANIMLARI.
        /// </summary>
        public enum BarkodFileId
        {
            Malzeme = tabloFileId.BARKOD_TANIMLARI,
        }

        /// <summary>
        /// The ERP an integration writes to; ErpVersions is the list that holds both.
        /// </summary>
        public enum ERPTipi
        {
            SELNETEC = ErpVersions.SelneTec,
            DIA = ErpVersions.Dia,
        }

        /// <summary>
        /// Display formats for [DisplayFormat(DataFormatString = ...)].
        /// </summary>
        public static class numformat
        {
            public const string N2 = "{0:N2}";
        }
    }
}

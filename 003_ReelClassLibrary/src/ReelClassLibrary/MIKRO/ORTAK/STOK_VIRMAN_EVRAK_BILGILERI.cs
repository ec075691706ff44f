/*
 * Header data for a STOK_VIRMAN_EVRAK: movement kind and document type enums, series and sequence,
 * document and voucher dates, and codes paired with their names (DepoIsmi, ProjeIsmi, SrmIsmi,
 * CariUnvan, PlasiyerIsmi).
 */
using System;
using ReelClassLibrary.ORTAK.ENUM;



namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class STOK_VIRMAN_EVRAK_BILGILERI
    {
        public STOKHAREKET_CINS VirmanCins { get; set; }
        public STOKHAREKET_EVRAKTIP VirmanEvraktip { get; set; }
        public string EvrakSeri { get; set; }
        /// <summary>
        /// These initializers set the values C# would give anyway, EvrakSira 0 and EskiEvrak false;
        /// DateTime fields left unset read as DateTime.MinValue.
        /// </summary>
        public int EvrakSira { get; set; } = 0;
        public bool EskiEvrak { get; set; } = false;
        public DateTime EvrakTarihi { get; set; }
        public string BelgeNo { get; set; }
        public DateTime BelgeTarihi { get; set; }
        public int DepoNo { get; set; }
        public string DepoIsmi { get; set; }
        public string ProjeKodu { get; set; }
        public string ProjeIsmi { get; set; }
        public string SrmKodu { get; set; }
        public string SrmIsmi { get; set; }
        public int AdresNo { get; set; }
        public string CariKod { get; set; }
        public string CariUnvan { get; set; }
        public int DovizNo { get; set; }
        public string PlasiyerKodu { get; set; }
        public string PlasiyerIsmi { get; set; }
        public int OdemePlani { get; set; }
    }

}

using ReelClassLibrary.ORTAK.ENUM;
using System;

namespace ReelClassLibrary.MIKRO.STOKLAR
{
    /// <summary>
    /// Groups menu, code, account, depot, KDV type, document date and project code. Unlike in
    /// STOKGETIRGIRDI, the numbers here are non-nullable.
    /// </summary>
    public class STOKREQUEST
    {
        public int MenuNo { get; set; }
        public string Kod { get; set; }
        public string CariKod { get; set; }
        public int DepoNo { get; set; }
        public KDVTIPLERI KdvTipi { get; set; }
        public DateTime EvrakTarihi { get; set; }
        public string ProjeKodu { get; set; }
    }
}

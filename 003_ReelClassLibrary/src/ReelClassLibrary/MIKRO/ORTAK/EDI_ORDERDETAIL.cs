/*
 * One order line holding a stock code, a delivery date and a decimal quantity, with no logic.
 */
using System;

namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class EDI_ORDERDETAIL
    {
        public string StokKodu { get; set; }
        public DateTime TeslimTarihi { get; set; }
        public decimal Miktar { get; set; }
    }
}

/*
 * Flat row of an order list, holding an ID, a MikroTables value, and the dates, codes, names and
 * decimal quantities for one line; OrderListResponse.Orders collects these rows.
 */
using System;
using ZallaNix.Dtos.Enums;

namespace ZallaNix.Dtos.Siparisler
{
    public class OrderList
    {
        public Guid ID { get; set; }
        public MikroTables MikroTableId { get; set; }
        public DateTime SiparisTarihi { get; set; }
        public DateTime TeslimTarihi { get; set; }
        public string SorumlulukMerkezi { get; set; }
        public string ProjeKodu { get; set; }
        public string ProjeAdi { get; set; }
        public string StokKodu { get; set; }
        public string StokIsmi { get; set; }
        public decimal SiparisMiktari { get; set; }
        public decimal TeslimMiktari { get; set; }
        public decimal IrsaliyeMiktari { get; set; }
        /// <summary>
        /// Both pallet values are plain stored numbers; nothing in this class derives one from the
        /// other.
        /// </summary>
        public decimal PaletKatsayi { get; set; }
        public decimal PaletMiktari { get; set; }
    }
}

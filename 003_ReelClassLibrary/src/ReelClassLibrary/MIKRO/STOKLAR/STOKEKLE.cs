/*
 * Input for adding a stock line: code, name, quantity and unit, plus optional barcode, batch, lot
 * and serial values. It also holds unit and serial lists, and the table name, GUID and record
 * number the line relates to.
 */
using System;
using System.Collections.Generic;

namespace ReelClassLibrary.MIKRO.STOKLAR
{
    public class STOKEKLE
    {
        public string sto_kod { get; set; }
        public string sto_isim { get; set; }
        /// <summary>
        /// Quantity, unit pointer and lot number are nullable, so a caller can leave them unset
        /// instead of sending 0.
        /// </summary>
        public decimal? miktar { get; set; }
        public int? sto_birimpointer { get; set; }
        public string sto_birimadi { get; set; }
        public bool barkodmu { get; set; }
        public string bar_kod { get; set; }
        public string sto_partikod { get; set; }
        public int? sto_lotno { get; set; }
        public string sto_serino { get; set; }
        public bool sto_serino_kontrol { get; set; }
        public List<STOK_BIRIMLERI> dsbirimler { get; set; }
        public List<STOK_SERINO_DETAYLARI> dsserino { get; set; }
        public string tablename { get; set; }
        public Guid relatedguid { get; set; }
        /// <summary>
        /// relatedrecno is non-nullable, so an unset value reads as 0.
        /// </summary>
        public int relatedrecno { get; set; }
    }
}

/*
 * Row shape for a package definition table. It holds a record GUID, bookkeeping flags, creation
 * and update user and date stamps, and three special text fields. These are followed by package
 * code, stock code, quantity, description, line number, price, byte-sized flag and type columns,
 * and record-id columns.
 */
using System;

namespace ReelClassLibrary.MIKRO.Tables
{
    public class STOK_PAKET_TANIMLARI
    {
        public Guid pak_Guid { get; set; }
        public int pak_DBCno { get; set; }
        public int pak_SpecRECno { get; set; }
        public bool pak_iptal { get; set; }
        public int pak_fileid { get; set; }
        public bool pak_hidden { get; set; }
        public bool pak_kilitli { get; set; }
        public bool pak_degisti { get; set; }
        public int pak_checksum { get; set; }
        public int pak_create_user { get; set; }
        /// <summary>
        /// The DateTime stamps are non-nullable, so a row whose stamp was never set holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime pak_create_date { get; set; }
        public int pak_lastup_user { get; set; }
        public DateTime pak_lastup_date { get; set; }
        public string pak_special1 { get; set; }
        public string pak_special2 { get; set; }
        public string pak_special3 { get; set; }
        public string pak_kod { get; set; }
        public string pak_stokkod { get; set; }
        public decimal pak_miktar { get; set; }
        public string pak_aciklama { get; set; }
        public int pak_satirno { get; set; }
        public decimal pak_fiyat { get; set; }
        /// <summary>
        /// These byte columns hold values from 0 to 255. Assigning an int needs an explicit cast,
        /// which in an unchecked context keeps only the low 8 bits; for example, 300 becomes 44.
        /// </summary>
        public byte pak_vergidahilfl { get; set; }
        public byte pak_master_tip { get; set; }
        public byte pak_detay_tip { get; set; }
        public byte pak_doviz_cins { get; set; }
        public byte pak_ve_veya { get; set; }
        public string pak_ismi { get; set; }
        public int pak_RECno { get; set; }
        public int pak_RECid_DBCno { get; set; }
        public int pak_RECid_RECno { get; set; }
    }
}

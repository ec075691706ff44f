namespace ReelClassLibrary.MIKRO.Tables
{
    /// <summary>
    /// Row of the ERP's stock card table (STOKLAR) as the stock card screens fill it for saving;
    /// each property name is the column name.
    /// </summary>
    public class STOKLAR
    {
        public string sto_kod { get; set; }
        public string sto_isim { get; set; }
        public string sto_kisa_ismi { get; set; }
        public string sto_yabanci_isim { get; set; }
        public byte sto_doviz_cinsi { get; set; }
        public byte sto_perakende_vergi { get; set; }
        public byte sto_toptan_vergi { get; set; }
        public string sto_sektor_kodu { get; set; }
        public string sto_muhgrup_kodu { get; set; }
        public string sto_marka_kodu { get; set; }
        public string sto_beden_kodu { get; set; }
        public string sto_renk_kodu { get; set; }
        public bool sto_bedenli_takip { get; set; }
        public bool sto_renkDetayli { get; set; }
        public byte sto_otvuygulama { get; set; }
        public decimal sto_otvtutar { get; set; }
        public byte sto_otvliste { get; set; }
        public byte sto_otvbirimi { get; set; }
        public string sto_resim_url { get; set; }
    }
}

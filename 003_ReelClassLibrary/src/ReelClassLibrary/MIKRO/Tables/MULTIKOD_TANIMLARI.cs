namespace ReelClassLibrary.MIKRO.Tables
{
    /// <summary>
    /// Row of the ERP's customer/supplier stock code table (MULTIKOD_TANIMLARI); each property name is the column name.
    /// </summary>
    public class MULTIKOD_TANIMLARI
    {
        public string mcod_carikodu { get; set; }
        public string mcod_stokkod { get; set; }
        public string mcod_caristok_kod { get; set; }
        public string mcod_caristok_ismi { get; set; }
        public byte mcod_tipi { get; set; }
    }
}

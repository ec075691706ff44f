using TeldaRia;

namespace JalmeRia.Entegrasyon
{
    /// <summary>
    /// cha_evrak_tip of the collections the ERP connector writes: the ERP's own document numbers
    /// (enumarations.Cha_Evrak_tip).
    /// </summary>
    public enum TRANSFER_INTERFACE_TIP : byte
    {
        NAKIT_TAHSILAT = (byte)enumarations.Cha_Evrak_tip.TahsilatMakbuzu,
        HAVALE_TAHSILAT = (byte)enumarations.Cha_Evrak_tip.GelenHavale
    }

    /// <summary>
    /// cha_tip of a current-account line (enumarations.chatip).
    /// </summary>
    public enum TRANSFER_INTERFACE_MODE : byte
    {
        CREDIT = (byte)enumarations.chatip.ALACAK
    }
}

namespace Reel.Entities.Enums
{
    /// <summary>sip_harekettipi of the order line the TMS transfer writes. Nothing numbers it.</summary>
    public enum MikroTip
    {
        Firma_Satis_Siparisi,
    }
}

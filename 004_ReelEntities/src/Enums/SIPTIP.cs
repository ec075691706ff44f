namespace Reel.Entities.Enums
{
    /// <summary>sip_tip of a Mikro order: 0 the order taken (sales), as ReelClassLibrary.ORTAK.ENUM.SIPARISTIPI.</summary>
    public enum SIPTIP
    {
        SIPARIS = 0,
    }
}

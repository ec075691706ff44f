namespace Reel.Entities.Enums
{
    /// <summary>sip_cins of a Mikro order: 0 the plain order, as the TMS transfer writes it.</summary>
    public enum MikroOrdersKind
    {
        Siparis = 0,
    }
}

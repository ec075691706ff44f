namespace TeldaRia
{
    /// <summary>Currency code of a Mikro row (*_doviz_cinsi): 0 the national currency.</summary>
    public enum DovizTipi
    {
        TL = 0,
    }
}

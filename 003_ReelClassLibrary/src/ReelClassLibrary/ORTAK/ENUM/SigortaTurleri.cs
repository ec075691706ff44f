namespace ReelClassLibrary.ORTAK.ENUM
{
    /// <summary>
    /// The insurance group codes of SigortaGrubu under the names the payroll cost module uses:
    /// an ordinary insured employee is group 1 (Normal), a retired one group 2.
    /// </summary>
    public enum SigortaTurleri
    {
        Sigortalı = SigortaGrubu.Normal,
        Emekli = SigortaGrubu.Emekli
    }
}

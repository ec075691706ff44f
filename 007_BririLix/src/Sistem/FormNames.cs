namespace BririLix.Sistem
{
    /// <summary>
    /// Menu numbers of the screens, by name; a screen saves its grid layouts under its menu number.
    /// </summary>
    public enum FormNames
    {
        ValtavoNavlunFiyati = 377
    }
}

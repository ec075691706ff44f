namespace Reel.Entities.Enums
{
    /// <summary>
    /// Which records a GetAll returns: all of them, the active ones, or the active ones together
    /// with the deleted ones. The lists send it to their procedures as a byte (@Statu).
    /// </summary>
    public enum GetAllStatus : byte
    {
        All = 0,
        Active = 1,
        AktifVeSilinenler = 2,

        // The same member under its Turkish name.
        Aktif = Active
    }
}

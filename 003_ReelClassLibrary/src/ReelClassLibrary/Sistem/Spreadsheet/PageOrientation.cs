/*
 * Spreadsheet page orientation, with Default at zero, then Portrait and Landscape.
 */
namespace ReelClassLibrary.Sistem.Spreadsheet
{
    public enum PageOrientation { Default, Portrait, Landscape }
}

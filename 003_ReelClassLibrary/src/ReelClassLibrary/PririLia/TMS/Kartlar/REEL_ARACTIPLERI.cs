/*
 * Declares REEL_ARACTIPLERI with no members, so instances carry no data.
 */
namespace ReelClassLibrary.PririLia.TMS.Kartlar
{
    public class REEL_ARACTIPLERI
    {
    }

}

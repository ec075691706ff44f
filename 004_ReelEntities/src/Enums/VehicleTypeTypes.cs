/*
 * Numbers the vehicle, body, trailer and trailer floor type categories 1 to 4; no member carries a
 * Description label.
 */
namespace Reel.Entities.Enums
{
    public enum VehicleTypeTypes
    {
        Undefined = 0,
        AracTipi = 1,
        KasaTipi = 2,
        DorseTipi = 3,
        DorseZeminTipi = 4

    }
 
}

/*
 * Empty class with no members, so it carries no data.
 */
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.WMS.Pallets
{
    public class PalletPrintResponse
    {
    }
}

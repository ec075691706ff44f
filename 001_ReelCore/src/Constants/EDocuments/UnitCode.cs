/*
 * Declares an empty class with no members.
 */
namespace Reel.Core.Constants.EDocuments
{
    public class UnitCode
    {
    }
}

/*
 * Holds a single language identifier value, 'TR'.
 */
namespace Reel.Core.Constants.Messages
{
    public static class Language
    {
        public const string TR = "TR";
    }
}

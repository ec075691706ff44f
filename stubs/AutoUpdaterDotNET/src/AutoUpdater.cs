// Stand-in for AutoUpdater.NET: no registry serves it. It keeps the settings the program gives it
// and finds no update, so nothing is downloaded or installed.
namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        /// <summary>How long "remind me later" waits; -1 leaves it to the user.</summary>
        public static int RemindLaterAt { get; set; } = 2;

        /// <summary>Checks the update list at the address given: this stand-in finds no update.</summary>
        public static void Start(string appCast)
        {
        }
    }
}

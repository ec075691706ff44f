using static TeldaRia.enumarations;

namespace PririLia
{
    /// <summary>
    /// The same login opened from the main window for the terminal: the session it opens is the
    /// terminal platform's.
    /// </summary>
    public class frmterminallogin : frmlogin
    {
        public frmterminallogin()
        {
            platform = ApplicationPlatform.PririLiaTerminal;
            Text = "Terminal Giriş";
        }
    }
}

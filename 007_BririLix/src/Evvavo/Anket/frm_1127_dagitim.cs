using System;
using System.Windows.Forms;

namespace BririLix.Evvavo.Anket
{
    /// <summary>
    /// Distribution screen frm_1127_anket opens for a saved survey. The first commit holds no file
    /// for it and nothing says what it shows; this is the plainest form its caller needs.
    /// </summary>
    public class frm_1127_dagitim : Form
    {
        private readonly Guid anketguid;

        public frm_1127_dagitim(Guid anketguid)
        {
            this.anketguid = anketguid;
            Text = "Anket Dağıtımı";
        }
    }
}

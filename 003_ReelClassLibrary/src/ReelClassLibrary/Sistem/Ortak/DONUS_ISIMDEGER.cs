/*
 * Result wrapper that carries the inherited error flag and message plus a list of name-value
 * pairs, which the constructor starts empty.
 */
using ReelClassLibrary.Sistem.Ortak;
using System.Collections.Generic;

namespace ReelClassLibrary.Sistem.Ortak
{
    public class DONUS_ISIMDEGER : STATUS
    {
        public DONUS_ISIMDEGER()
        {
            this.data = new System.Collections.Generic.List<ISIMDEGER>();
        }
        public List<ISIMDEGER> data { get; set; }
    }
}

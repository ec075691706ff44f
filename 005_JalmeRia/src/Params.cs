/*
 * Builds a Params object with an empty Parametre list, then calls Parametreler.
 */
using TeldaRia;
using System.Collections.Generic;

namespace JalmeRia
{
    public partial class Params
    {
        public Params()
        {
            this.parametrelistesi = new List<Parametre>();
            Parametreler();
        }
    }
}

/*
 * Declares a standalone class with only an empty parameterless constructor and no state.
 */
using TeldaRia;

namespace ZallaNix.FinansYonetimi.Kartlar
{
    public class mdl_104_banka_limit
    {
        public mdl_104_banka_limit()
        {

        }
    }
}

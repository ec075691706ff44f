/*
 * Declares an internal class that holds nothing but an empty parameterless constructor.
 */
using System.Data.SqlClient;
using DalleDex;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.SatisYonetimi.Operasyonlar
{
    class mdl_55_demirbassayimi
    {
        public mdl_55_demirbassayimi()
        {
        }
    }
}

/*
 * Declares a standalone class, not derived from BaseModel, whose only member is an empty
 * parameterless constructor.
 */
using ReelClassLibrary.PririLia.TMS.Kartlar;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem.Kartlar;
using ZallaNix.Sistem.Operasyonlar;
using JalmeRia;
using DalleDex.TMS.Kartlar;
using TeldaRia.Utilities;
using System.Data.SqlClient;

namespace ZallaNix.TMS.Operasyonlar
{
    public class mdl_324_AracYonetim
    {
        public mdl_324_AracYonetim()
        {
           
        }
    }
}

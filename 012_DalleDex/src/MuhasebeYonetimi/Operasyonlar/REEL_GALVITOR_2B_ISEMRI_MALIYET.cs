/*
 * Declares a GenerateTables subclass with no columns of its own, passing the command and create
 * flag to the base.
 */
using System.Data.SqlClient;
using DalleDex.Structure;

namespace DalleDex.MuhasebeYonetimi.Operasyonlar
{
    public class REEL_GALVITOR_2B_ISEMRI_MALIYET : GenerateTables
    {
        public REEL_GALVITOR_2B_ISEMRI_MALIYET(SqlCommand km, bool create) : base(km, create)
        {

        }


    }

}

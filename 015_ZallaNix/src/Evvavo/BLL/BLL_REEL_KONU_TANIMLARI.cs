/*
 * An empty business class for topic definitions. It declares no members, so it offers no
 * operations.
 */
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.TanitimKartlari;
using TeldaRia;
using TeldaRia.Utilities;
using System.Data.SqlClient;
namespace ZallaNix.Evvavo.BLL
{
    public class BLL_REEL_KONU_TANIMLARI
    {

    }
}

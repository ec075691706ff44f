/*
 * Business class that only creates and holds its own data-access object and exposes no methods.
 */
using ZallaNix.DataAccess;

namespace ZallaNix.Business
{
    public class REEL_OSR_YUKLEME_EVRAK_BLL
    {
        private REEL_OSR_YUKLEME_EVRAK_DAL _yuklemeEvrakDAL = new REEL_OSR_YUKLEME_EVRAK_DAL();
    }
}

/*
 * A BaseModel subclass with no members of its own; its constructor only passes both arguments to
 * the base.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;

namespace ZallaNix.WMS.Operasyon
{
    public class mdl_363 : BaseModel
    {
        public mdl_363(Oturum o, SessionUser session) : base(o, session)
        {

        }
    }
}

/*
 * Empty class; it holds no script or version list.
 */
using DormeVo.Ortak;

namespace DormeVo.StoredProcedure.Ortak
{
    class reelsp_0_CariPersonelAra
    {
    }
}

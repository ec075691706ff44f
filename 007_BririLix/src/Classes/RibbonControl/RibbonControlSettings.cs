/*
 * Creates a new ribbon control with group captions and group borders turned off, the same two
 * settings BaseCardForm applies to its own ribbon.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace BririLix.Classes.RibbonControl
{
    public class RibbonControlSettings
    {
        public DevExpress.XtraBars.Ribbon.RibbonControl RibbonDefaultAyarlari()
        {
            DevExpress.XtraBars.Ribbon.RibbonControl rc = new DevExpress.XtraBars.Ribbon.RibbonControl();
            rc.DrawGroupCaptions = DefaultBoolean.False;
            rc.DrawGroupsBorderMode = DefaultBoolean.False;

            return rc;
        }
    }
}

using System;
using DevExpress.XtraEditors;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    /// <summary>
    /// Add/edit dialog of list 299, opened with the order guid (Guid.Empty for a new order).
    /// </summary>
    public class frm299Add : XtraForm
    {
        public Guid SipGuid { get; }

        public frm299Add(Guid sipGuid)
        {
            SipGuid = sipGuid;
        }
    }
}

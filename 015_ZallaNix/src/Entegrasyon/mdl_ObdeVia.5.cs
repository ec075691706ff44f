/*
 * Adds an order line either in-process or through a remote API, choosing the route by a session
 * flag.
 */
using TeldaRia;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Transactions;

namespace ZallaNix.Entegrasyon
{
    public partial class mdl_ObdeVia : OrtakTanimlar.BaseModel
    {
        #region OrderAdd
        public DefaultReturn OrderAddLine(CreateOrderDto _CreateOrder)
        {
            DefaultReturn dfdonus = new DefaultReturn();
            // When o.session.localdencalis converts to true, OrderAddLineLokal runs; otherwise the
            // apireel endpoint is called.
            if (Tools.getbool(o.session.localdencalis))
            {
                dfdonus = OrderAddLineLokal(_CreateOrder);
            }
            else
            {
                // The order's tojson() text is the only list item sent.
                dfdonus = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_ObdeVia/OrderAddLine", new List<string> { _CreateOrder.tojson() }, session, GetType().ToString());
            }

            return dfdonus;
        }
        #endregion
    }
}

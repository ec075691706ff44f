/*
 * Fetches an order list either locally or through a remote API call, chosen by a session flag, and
 * returns a DefaultReturn either way.
 */
using ZallaNix.Dtos.Siparisler;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;

namespace ZallaNix.WMS.Operasyon
{
    public class mdl_387:BaseModel
    {
        public mdl_387(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Routes on o.session.localdencalis read through Tools.getbool: true goes to
        /// GetAllOrdersLocal, otherwise it calls the SiparisListele endpoint under session.apipath
        /// with an empty string list, tagged with this type's name.
        /// </summary>
        public DefaultReturn GetAllOrders(OrderListRequest parameter)
        {
            var s = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                s = GetAllOrdersLocal(parameter);
            }
            else
            {
                s = StaticClasses.GetApiSonuc2(session.apipath+ "apireel/api_164_SiparisPlanlama/SiparisListele", new List<string>(), session, this.GetType().ToString());
            }
            return s;
        }


        public DefaultReturn GetAllOrdersLocal(OrderListRequest parameter)
        {
            var s = new DefaultReturn();

            try
            {
                
            }
            catch (Exception e)
            {

                // Errors come back in the result instead of being thrown: Basarili is false and
                // Sonuc holds the full exception text.
                s.Basarili = false;
                s.Sonuc = e.ToString();
            }
            return s;
        }
    }
}

/*
 * Returns a menu's parameter values in a DefaultReturn. When the session's localdencalis flag is
 * set, it computes them in-process through JalmeRia.Params; otherwise it fetches them from the
 * apiparametreler endpoint. The local path serializes the list to JSON in Sonuc.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
namespace ZallaNix.Sistem.Operasyonlar
{
    public class mdlparametreler : BaseModel
    {
        public mdlparametreler(Oturum o, SessionUser session) : base(o, session)
        {
        }
        public DefaultReturn MenuParametreleri(int menuno)
        {
            DefaultReturn cevap = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                cevap = MenuParametreleriLokal(menuno);
            }
            else
            {
                cevap = StaticClasses.GetApiSonuc2(session.apipath + "apireel/apiparametreler/MenuParametreleri", new List<string>() { menuno.ToString() }, session, this.GetType().Name);
            }
            return cevap;
        }
        public DefaultReturn MenuParametreleriLokal(int menuno)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                JalmeRia.Params p = new JalmeRia.Params();
                List<JalmeRia.Params.Parametre> plist = new List<JalmeRia.Params.Parametre>();
                // Reads only parameters whose menuno matches, each through ParametreOku for the
                // current user. A menu with no parameters still returns Basarili true.
                foreach (JalmeRia.Params.Parametre pr in p.parametrelistesi.Where(x => x.menuno == menuno))
                {
                    plist.Add(p.ParametreOku(o, menuno, o.session.userid, 0, pr.parametreno));
                }
                cevap.Sonuc = Tools.tojson(plist);
                cevap.Basarili = true;
            }
            catch (Exception ex)
            {
                // Any failure becomes Basarili false with the full exception text in Sonuc, so
                // callers must check Basarili before parsing Sonuc as JSON.
                cevap.Basarili = false;
                cevap.Sonuc = ex.ToString();
            }
            return cevap;
        }
    }
}

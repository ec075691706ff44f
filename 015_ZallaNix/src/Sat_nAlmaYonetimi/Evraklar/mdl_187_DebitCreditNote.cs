/*
 * Exposes a print operation and a save operation for a list of amount, currency and description
 * entries. Each one picks local or remote execution from o.session.localdencalis. In remote mode
 * the call goes through StaticClasses.GetApiSonuc2 with the arguments serialized to JSON, and the
 * API's DefaultReturn is passed back unchanged. The local variants return a new DefaultReturn
 * without setting any of its fields.
 */
using System;
using System.Collections.Generic;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using TeldaRia;

namespace ZallaNix.SatınAlmaYonetimi.Evraklar
{
    public class mdl_187_DebitCreditNote : BaseModel
    {
        public mdl_187_DebitCreditNote(Oturum o, SessionUser session) : base(o, session) { }

        public DefaultReturn Yazdir()
        {
            DefaultReturn response = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                response = YazdirLokal();
            }
            else
            {
                // The only argument is an empty string serialized to JSON, so the remote route
                // always receives exactly one element.
                response = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_187/Yazdir", new List<string>() { "".tojson() }, session, this.GetType().Name);
            }
            return response;
        }
        public DefaultReturn YazdirLokal()
        {
            DefaultReturn response = new DefaultReturn();

            try
            {

            }
            catch (Exception)
            {

            }
            return response;
        }

        /// <summary>
        /// One entry of the list passed to Kaydet; doviz is held as an integer code, not as text.
        /// </summary>
        public class DataSource
        {
            [DisplayName("Tutar")]
            public decimal tutar { get; set; }
            [DisplayName("Döviz")]
            public int doviz { get; set; }
            [DisplayName("Açıklama")]
            public string aciklama { get; set; }
        }
        public DefaultReturn Kaydet(List<DataSource> datasource)
        {
            DefaultReturn response = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                response = KaydetLokal(datasource);
            }
            else
            {
                // The whole list is serialized into a single JSON argument, not sent as one
                // argument per entry.
                response = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_184/IsemriOperasyonlari", new List<string>() { datasource.tojson() }, session, this.GetType().ToString());
            }
            return response;
        }

        public DefaultReturn KaydetLokal(List<DataSource> datasource)
        {
            DefaultReturn response = new DefaultReturn();

            try
            {

            }
            catch (Exception)
            {

            }

            return response;
        }
    }
}

/*
 * Passes N11 requests for products, stock updates, detailed order lists and order creation to
 * N11_MODEL, using the Oturum and session inherited from BaseModel. Each call builds a new
 * N11_MODEL, so no state is kept between calls. The first three methods turn any exception into a
 * DefaultReturn. SiparisOlustur does not catch exceptions.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using TeldaRia;
using TeldaRia.Utilities;
using DormeVo;
using ZallaNix.OutSource.N11;
using ReelClassLibrary.Entegrasyon.N11;

namespace ZallaNix.Entegrasyon.N11
{
    public class mdl_3001_n11siparislistesi : OrtakTanimlar.BaseModel
    {
        public mdl_3001_n11siparislistesi(Oturum o, SessionUser session) : base(o, session) { }

        public DefaultReturn ProductList(string Apikey, string ApiSecret)
        {
            DefaultReturn dt = new DefaultReturn();

            try
            {
                // A fresh N11_MODEL is built per call; the same pattern repeats in every method
                // below.
                N11_MODEL Model = new N11_MODEL(o, this.session);
                dt = Model.GetProductResponse(Apikey, ApiSecret);
            }
            catch (Exception ex)
            {
                // On failure the empty DefaultReturn made above is returned with Basarili false
                // and the full exception text, stack trace included, in Sonuc.
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }

            return dt;
        }

        public DefaultReturn UpdateStockByStockSellerCode(string Stokkodu, decimal Miktar, string Apikey, string ApiSecret)
        {
            DefaultReturn dt = new DefaultReturn();

            try
            {
                N11_MODEL Model = new N11_MODEL(o, this.session);
                dt = Model.UpdateStockByStockSellerCodeResponse(Stokkodu, Miktar, Apikey, ApiSecret);
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }

            return dt;
        }

        public DefaultReturn DetailedOrderList(N11_MODEL.DetailedOrderList_Model data, string Apikey, string ApiSecret)
        {
            DefaultReturn dt = new DefaultReturn();

            try
            {
                N11_MODEL Model = new N11_MODEL(o, this.session);
                dt = Model.DetailedOrderListResponse(data, Apikey, ApiSecret);
            }
            catch (Exception ex)
            {
                dt.Basarili = false;
                dt.Sonuc = ex.ToString();
            }

            return dt;
        }

        /// <summary>
        /// Satir is a DetailedOrderData row with an added sec flag; DisplayName gives the label
        /// "Seç" wherever that property is shown.
        /// </summary>
        public class Satir: DetailedOrderData
        {

            [DisplayName("Seç")]
            public bool sec { get; set; }

        }


        /// <summary>
        /// With no try/catch here, any exception from N11_MODEL.SiparisOlustur goes straight to the
        /// caller.
        /// </summary>
        public DefaultReturn SiparisOlustur(DetailedOrderData data)
        {
            DefaultReturn dt = new DefaultReturn();

            N11_MODEL Model = new N11_MODEL(o, this.session);
            dt = Model.SiparisOlustur(data);

            return dt;
        }

    }
}

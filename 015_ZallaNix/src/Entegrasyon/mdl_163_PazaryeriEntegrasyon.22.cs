/*
 * Defines, inside the partial mdl_163_PazaryeriEntegrasyon model, the kinds of daily marketplace
 * ledger record, and gives each member a Turkish Description attribute as its display text.
 */
using RestSharp;
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using Reel.Entities.Dtos.MarketPlaces;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace ZallaNix.Entegrasyon

{
    public partial class mdl_163_PazaryeriEntegrasyon : BaseModel
    {
        /// <summary>
        /// The members keep their default values, numbered 0 for Sale through 7 for
        /// ProvisionNegative. Reordering or inserting members changes those integer values.
        /// </summary>
        public enum GunlukKayittipler
        {
            [Description("Satış")]
            Sale,
            [Description("iade")]
            Return,
            [Description("İndirim")]
            Discount,
            [Description("İndirim İptal")]
            DiscountCancel,
            [Description("Kupon")]
            Coupon,
            [Description("Kupon İptal")]
            CouponCancel,
            [Description("Provizyon Pozitif")]
            ProvisionPositive,
            [Description("Provizyon Negatif")]
            ProvisionNegative
        }
    }
}

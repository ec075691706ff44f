/*
 * Declares data shapes for Trendyol data and the screens that list it; these shapes have no logic
 * of their own. The nested trendyol class groups an order status enum, a price and stock line, a
 * product reference, an account statement page (Gunlukroot holding Content2 rows), a return row
 * and accounting rows. GunlukKayit is the screen-side form of a statement row. It carries DateTime
 * dates where Content2 carries long epoch values, so rows must be converted when copied from one
 * to the other.
 */
using System;
using System.Collections.Generic;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// Trendyol shapes that the module's files name and no file held.
    /// </summary>
    public partial class mdl_163_PazaryeriEntegrasyon
    {
        public partial class trendyol
        {
            /// <summary>
            /// Order status asked of Trendyol; numbered as MarketPlaceStatuTypes, into which it is cast.
            /// </summary>
            public enum trenyolStatu
            {
                /// <summary>
                /// Values start at 1 and must stay aligned with MarketPlaceStatuTypes, because the
                /// cast carries over the number and not the name.
                /// </summary>
                Created = 1,
                Picking = 2,
                Invoiced = 3,
                Shipped = 4,
                Cancelled = 5,
                Delivered = 6,
                UnDelivered = 7,
                Returned = 8,
                Repack = 9,
                UnSupplied = 10
            }

            /// <summary>
            /// Holds one barcode's quantity, sale price and list price for the store given by
            /// magazaid.
            /// </summary>
            public class fiyatstokline
            {
                public bool sec { get; set; }
                public int magazaid { get; set; }
                public string barcode { get; set; }
                public int quantity { get; set; }
                public decimal salePrice { get; set; }
                public decimal listPrice { get; set; }
            }

            public class UrunContent
            {
                public string barcode { get; set; }
                public string supplierId { get; set; }
                public string id { get; set; }
                public string stockCode { get; set; }
            }

            /// <summary>
            /// Wraps one page of statement rows under content.
            /// </summary>
            public class Gunlukroot
            {
                public List<Content2> content { get; set; }
            }

            /// <summary>
            /// One row of the seller's account statement; dates are epoch milliseconds.
            /// </summary>
            public class Content2
            {
                public string id { get; set; }
                public long transactionDate { get; set; }
                public string barcode { get; set; }
                public string transactionType { get; set; }
                /// <summary>
                /// receiptId and paymentDate are nullable, so rows lacking a receipt or payment
                /// date still fit; the store fields are typed object and accept any value.
                /// </summary>
                public int? receiptId { get; set; }
                public string description { get; set; }
                public double debt { get; set; }
                public double credit { get; set; }
                /// <summary>
                /// paymentPeriod and commissionRate are plain numbers and get their default when
                /// the value is absent.
                /// </summary>
                public int paymentPeriod { get; set; }
                public double commissionRate { get; set; }
                public string orderNumber { get; set; }
                public object paymentOrderId { get; set; }
                public long? paymentDate { get; set; }
                public int sellerId { get; set; }
                public object storeId { get; set; }
                public object storeName { get; set; }
                public object storeAddress { get; set; }
            }

            public class iadesiparisler
            {
                /// <summary>
                /// Return order row as selected and shown, with the claim item status name and the
                /// order date.
                /// </summary>
                public class iadeDonusGenel
                {
                    public bool sec { get; set; }
                    public string claimItemStatusname { get; set; }
                    public DateTime SiparisTarihi { get; set; }
                }
            }

            public class muhasebe
            {
                /// <summary>
                /// Page wrapper for accounting rows, holding them under content like Gunlukroot.
                /// </summary>
                public class RootObject
                {
                    public List<Content> content { get; set; }
                }

                public class Content
                {
                    public string id { get; set; }
                    /// <summary>
                    /// Aktarildi is a per-row flag kept beside the statement fields.
                    /// transactionDate is typed object here, unlike the long in Content2, and debt
                    /// is decimal.
                    /// </summary>
                    public bool Aktarildi { get; set; }
                    public string description { get; set; }
                    public string transactionType { get; set; }
                    public object transactionDate { get; set; }
                    public string sellerId { get; set; }
                    public decimal debt { get; set; }
                }
            }
        }

        /// <summary>
        /// One account statement row as the screen lists it.
        /// </summary>
        public class GunlukKayit
        {
            public string id { get; set; }
            public DateTime işlemtarihi { get; set; }
            public string barkod { get; set; }
            public string transactionTipi { get; set; }
            /// <summary>
            /// dekontno is nullable like receiptId, but işlemtarihi and ödemetarihi are
            /// non-nullable DateTime. A statement row with no paymentDate therefore needs some
            /// DateTime chosen for ödemetarihi.
            /// </summary>
            public int? dekontno { get; set; }
            public string acıklama { get; set; }
            public double borc { get; set; }
            public double alacak { get; set; }
            public int vadesüresi { get; set; }
            public double sipariştekiürüneaitkomisyon { get; set; }
            public string orderNumber { get; set; }
            public object ödemenumarası { get; set; }
            public DateTime ödemetarihi { get; set; }
            public int sellerId { get; set; }
            public object storeId { get; set; }
            public object storeName { get; set; }
            public object storeAddress { get; set; }
        }
    }
}

/*
 * Plain data shapes for an order listing, with no behaviour of their own. OrderDto is a paging
 * envelope: it holds the counts, the current page and the limit beside the items list.
 * ShippingAddress, InvoiceAddress and History describe nested address and status records. Values
 * arrive only through the public setters, and a numeric field that is never set stays at zero.
 * ShippingAddress and InvoiceAddress declare the same members without sharing a base class, so a
 * change to one has to be copied to the other to keep them interchangeable.
 */
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Idefix
{   
        public class OrderDto
        {
            public int totalCount { get; set; }
            public int itemCount { get; set; }
            public int pageCount { get; set; }
            public int currentPage { get; set; }
            public int limit { get; set; }
            /// <summary>
            /// Not initialised, so it stays null until something assigns it. Code that loops over
            /// it on a new instance needs a null check first.
            /// </summary>
            public List<Item> items { get; set; }
        }

        public class ShippingAddress
        {
            /// <summary>
            /// The commercial flags are strings, not bools, so tests on them must compare text. The
            /// company, taxOffice and taxNumber members below are typed object and accept any
            /// value, so reading them needs a cast or a ToString call.
            /// </summary>
            public string isCommercial { get; set; }
            public string isLikeCommercial { get; set; }
            public int id { get; set; }
            public string firstName { get; set; }
            public string lastName { get; set; }
            public object company { get; set; }
            public string address1 { get; set; }
            public string city { get; set; }
            public int cityId { get; set; }
            public string cityPlate { get; set; }
            public string postalCode { get; set; }
            public string neighboorhood { get; set; }
            public int neighboorhoodId { get; set; }
            public string county { get; set; }
            public int countyId { get; set; }
            public string countryCode { get; set; }
            public string phone { get; set; }
            public string fullName { get; set; }
            public string fullAddress { get; set; }
            public object taxOffice { get; set; }
            public object taxNumber { get; set; }
            public string identificationNumber { get; set; }
            public string floor { get; set; }
            public string buildingNumber { get; set; }
            public string doorNumber { get; set; }
            public string birthDate { get; set; }
        }

        public class History
        {
            public string state { get; set; }
            /// <summary>
            /// Not nullable, so a timestamp that is never set reads as DateTime.MinValue rather
            /// than null.
            /// </summary>
            public DateTime createdAt { get; set; }
        }

        public class InvoiceAddress
        {
            public string isCommercial { get; set; }
            public string isLikeCommercial { get; set; }
            public int id { get; set; }
            public string firstName { get; set; }
            public string lastName { get; set; }
            public object company { get; set; }
            public string address1 { get; set; }
            public string city { get; set; }
            public int cityId { get; set; }
            public string cityPlate { get; set; }
            public string postalCode { get; set; }
            public string neighboorhood { get; set; }
            public int neighboorhoodId { get; set; }
            public string county { get; set; }
            public int countyId { get; set; }
            public string countryCode { get; set; }
            public string phone { get; set; }
            public string fullName { get; set; }
            public string fullAddress { get; set; }
            public object taxOffice { get; set; }
            public object taxNumber { get; set; }
            public string identificationNumber { get; set; }
            public string floor { get; set; }
            public string buildingNumber { get; set; }
            public string doorNumber { get; set; }
            public string birthDate { get; set; }
        }
}

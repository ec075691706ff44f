/*
 * Holds the company lookup exchange. CompanyInfoRequest carries the connector credentials it
 * inherits from ConnectorAuth, plus a tax number. CompanyInfoResponse returns the matching party's
 * identity fields, e-invoice flag, Alias entries and addresses.
 */
using System;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.EDocumentConnectors
{
    public class Alias
    {
        public string Name { get; set; }
        public DateTime CreationTime { get; set; }
        public string Type { get; set; }
    }
    public class CompanyInfoRequest : ConnectorAuth
    {
        public string FirmaKodu { get; set; }
        public string TaxNumber { get; set; }

    }
    public class CompanyInfoResponse
    {
        public string TaxNumber { get; set; }
        public string CitizenNumber { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public bool IsEInvoice { get; set; }
        public DateTime FirstCreationTime { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Aliases and Adres stay null unless the producer sets them, because no constructor here
        /// creates the lists.
        /// </summary>
        public List<Alias> Aliases { get; set; }
        public List<CompanyAdres> Adres { get; set; }
    }
}

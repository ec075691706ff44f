/*
 * Covers three infrastructure services without a network. CargoManagementService is given two
 * courier clients and must pick one by the courier type number, passing the orders through and
 * reducing an error reply to its message. IkasService reads GraphQL replies served by an
 * in-process HttpMessageHandler and must fail when the reply lists errors. UblTrService writes an
 * invoice to a UBL-TR XML file and reads it back, and the test compares the parsed fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using GraphQL;
using GraphQL.Client.Http;
using GraphQL.Client.Serializer.Newtonsoft;
using Reel.Application.Interfaces;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Enums;
using Reel.Infrastructure.Cargos.Services;
using Reel.Infrastructure.MarketPlaces;
using Reel.Infrastructure.UblTrServices;
using Xunit;

namespace Reel.Tests
{
    // The Ikas product pages come through GraphQL, whose replies carry errors beside the data;
    // shipments are routed to the courier client the courier type names.
    public class InfrastructureTests
    {
        /// <summary>
        /// Records the orders it is handed and returns whatever Reply holds; its other operations
        /// throw if reached.
        /// </summary>
        private sealed class YurticiClient : IYurticiKargoService
        {
            public List<ShipmentOrderDto> Sent;
            public IDataResult<CreateShipmentResponse> Reply;

            public IDataResult<CreateShipmentResponse> CreateShipment(CargoUserDto cargoUserDto, List<ShipmentOrderDto> shipmentOrders)
            {
                Sent = shipmentOrders;
                return Reply;
            }

            public IDataResult<IncomingCargoDetailDto> GetIncomingCargoInfoByBarcodeNumber(CargoUserDto cargoUserDto, string barcodeNumber) => throw new NotSupportedException();
            public IDataResult<List<IncomingCargoDto>> GetIncomingCargoInfo(CargoUserDto cargoUserDto, DateTime startDate, DateTime endDate) => throw new NotSupportedException();
            public IDataResult<CargoDeliveryDetailDto> DeliveryCargoInfoByBarcodeNumber(LoginModelRequest parameter, string barcodeNumber) => throw new NotSupportedException();
        }

        /// <summary>
        /// IArasKargoService has no members to implement, so an empty class serves as the second
        /// client.
        /// </summary>
        private sealed class ArasClient : IArasKargoService { }

        [Fact]
        public void Yurtici_shipment_goes_to_the_Yurtici_client_and_a_failure_comes_back_with_its_message_only()
        {
            // The error reply carries both data and a message, so the assertions can show which of
            // the two survives.
            var yurtici = new YurticiClient { Reply = new ErrorDataResult<CreateShipmentResponse>(new CreateShipmentResponse { ErrorMessage = "x" }, "Kota doldu") };
            var orders = new List<ShipmentOrderDto> { new ShipmentOrderDto() };

            // The courier type enum is passed as its int value.
            var result = new CargoManagementService(yurtici, new ArasClient()).CreateShipment(new CargoUserDto(), (int)CargoCompanyTypes.Yurtici, orders);

            // The very list given is forwarded; on failure only the message is kept, and Data
            // comes back null even though the reply had data.
            Assert.Same(orders, yurtici.Sent);
            Assert.False(result.Success);
            Assert.Equal("Kota doldu", result.Message);
            Assert.Null(result.Data);
        }

        [Fact]
        public void Shipment_for_a_courier_without_a_client_is_an_error_result()
        {
            var yurtici = new YurticiClient();

            // For ARAS the second client exists, but the call still ends in an error result whose
            // message names NotSupportedException, and the Yurtici client is never called, so Sent
            // stays null.
            var result = new CargoManagementService(yurtici, new ArasClient()).CreateShipment(new CargoUserDto(), (int)CargoCompanyTypes.ARAS, new List<ShipmentOrderDto>());

            Assert.Null(yurtici.Sent);
            Assert.False(result.Success);
            Assert.Contains("NotSupportedException", result.Message);
        }

        /// <summary>
        /// Answers every request with HTTP 200 and the fixed JSON, so no socket is opened and the
        /// request content is ignored.
        /// </summary>
        private sealed class ReplyHandler : HttpMessageHandler
        {
            private readonly string _json;
            public ReplyHandler(string json) { _json = json; }

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
                => Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(_json, Encoding.UTF8, "application/json") });
        }

        /// <summary>
        /// The URL is only needed to build requests; the handler answers them before anything
        /// leaves the process.
        /// </summary>
        private static GraphQLHttpClient ClientReplying(string json)
            => new GraphQLHttpClient("http://localhost/graphql", new NewtonsoftJsonSerializer(), new HttpClient(new ReplyHandler(json)));

        [Fact]
        public async Task Ikas_product_page_is_read_from_the_reply_data()
        {
            // One page with hasNext true and one product whose single variant has stock 7 at one
            // location.
            var client = ClientReplying("{\"data\":{\"listProduct\":{\"hasNext\":true,\"data\":[{\"id\":\"p1\",\"name\":\"Vida\",\"variants\":[{\"sku\":\"V-1\",\"id\":\"v1\",\"stocks\":[{\"stockCount\":7,\"stockLocationId\":\"d1\"}]}]}]}}}");

            // The query text does not matter, since the handler ignores it.
            var page = await new IkasService().GetProductDataAsync(client, new GraphQLRequest { Query = "query { listProduct { data { id } } }" });

            Assert.True(page.listProduct.hasNext);
            Assert.Equal("V-1", page.listProduct.data[0].variants[0].sku);
            Assert.Equal(7, page.listProduct.data[0].variants[0].stocks[0].stockCount);
        }

        [Fact]
        public async Task Ikas_reply_with_errors_fails_with_every_message_even_on_HTTP_200()
        {
            // The status is 200 and data is null, yet errors lists two messages.
            var client = ClientReplying("{\"data\":null,\"errors\":[{\"message\":\"Yetkisiz\"},{\"message\":\"Sayfa yok\"}]}");

            var ex = await Assert.ThrowsAsync<Exception>(() => new IkasService().GetProductDataAsync(client, new GraphQLRequest { Query = "query { listProduct { data { id } } }" }));

            // The messages follow a fixed prefix, joined with a comma and a space in the order
            // received.
            Assert.Equal("GraphQL Hataları: Yetkisiz, Sayfa yok", ex.Message);
        }

        [Fact]
        public void Invoice_written_as_UBL_TR_reads_back_with_its_parties_totals_and_lines()
        {
            var invoice = new InvoiceDto
            {
                ProfileID = EDocumentProfileIDTypes.TEMELFATURA, InvoiceTypeCode = InvoiceCodeTypes.SATIS, ID = "ABC2026000000001",
                UUID = Guid.NewGuid().ToString().ToUpper(), IssueDate = new DateTime(2026, 3, 5), DocumentCurrencyCode = "TRY",
                AccountingSupplierParty = new SupplierPartyDto { Party = new PartyDto { TaxNumber = "1234567890", PartyName1 = "Delta Kargo A.Ş." } },
                AccountingCustomerParty = new CustomerPartyDto { Party = new PartyDto { TaxNumber = "12345678901", PartyName1 = "Öztürk", PartyName2 = "Ayşe" } },
                LegalMonetaryTotal = new MonetaryTotalDto { LineExtensionAmount = 100m, TaxInclusiveAmount = 120m, PayableAmount = 120m },
                InvoiceLines = new List<InvoiceLineDto> { new InvoiceLineDto { ID = "1", InvoicedQuantity = 2, InvoicedQuantityUnit = "C62", Price = 50.5m, LineExtensionAmount = 101m, ItemName = "Vida", ItemSellersItemIdentification = "HZM0000016" } }
            };
            var service = new UblTrService();
            // The file goes to the temp folder; the name returned in written.Message has no .xml
            // extension, which is added here.
            string folder = Path.GetTempPath();

            var written = service.InvoiceSerialize(invoice, folder);
            string file = Path.Combine(folder, written.Message + ".xml");
            var read = service.GetEinvoice(File.ReadAllText(file)).Data;
            // Deleted right after reading, before any assertion can fail and leave it behind.
            File.Delete(file);

            Assert.Equal(invoice.UUID, read.UUID);
            Assert.Equal("TEMELFATURA", read.ProfileID);
            Assert.Equal("SATIS", read.InvoiceTypeCode);
            Assert.Equal(new DateTime(2026, 3, 5), read.IssueDate);
            Assert.Equal("1234567890", read.AccountingSupplierParty.TaxNumber);
            // Party names come back upper-cased, and the customer's name is PartyName2 followed by
            // PartyName1.
            Assert.Equal("DELTA KARGO A.Ş.", read.AccountingSupplierParty.PartyName);
            // The signatory is the supplier, matched by tax number.
            Assert.Equal("1234567890", read.SignatoryParty.TaxNumber);
            Assert.Equal("AYŞE ÖZTÜRK", read.AccountingCustomerParty.PartyName);
            Assert.Equal(120m, read.PayableAmount);
            // The line is found by the seller's item code; quantity 2 at 50.5 gives the 101 set as
            // LineExtensionAmount, and the price reads back unrounded.
            Assert.Equal(50.5m, read.InvoiceLines.Find(x => x.ItemSellersItemIdentification == "HZM0000016").Price);
        }
    }
}

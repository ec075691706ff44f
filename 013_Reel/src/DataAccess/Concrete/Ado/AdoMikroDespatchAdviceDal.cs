/*
 * Gathers the data for a despatch advice document from stored procedures in the application
 * database, with one method for each section: header info and ID, supplier party, delivery
 * customer party, line items and additional document references. Each method opens its own
 * connection and switches it to the application database. It then binds fields of a
 * DespatchAdviceParameterDto as SQL parameters, fills a DataTable or DataSet, and turns the result
 * into DTOs by passing Tools JSON output to JsonConvert. GetDocumentInfo and GetDespatchLines
 * query only when TableName maps to DespatchAdviceTables.STOKHAR and otherwise return empty
 * results. The party and reference methods instead pass TableName to the procedure. No state is
 * kept between calls, but inside GetDocumentInfo the two queries must run in order, because the
 * second needs the EvrakTarihi returned by the first.
 */
using Reel.DataAccess.Abstract;
using System.Collections.Generic;
using System.Data.SqlClient;
using Reel.Entities.Dtos.EDocuments.ParameterDtos;
using Reel.Entities.Dtos.EDocuments;
using Newtonsoft.Json;
using TeldaRia;
using System.Data;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Implements IDespatchAdviceDal with no fields; each query is built inside the method that
    /// runs it.
    /// </summary>
    public class AdoMikroDespatchAdviceDal : IDespatchAdviceDal
    {
        /// <summary>
        /// Builds the header in two passes over one command: the first procedure returns the
        /// document fields and the second returns the ID. For any TableName other than STOKHAR,
        /// both switches fall to default and the caller gets an empty DocumentInfoDto with no ID
        /// and no copy of the parameters.
        /// </summary>
        public DocumentInfoDto GetDocumentInfo(DespatchAdviceParameterDto despatchAdviceParameterDto)
        {
            DocumentInfoDto result = new DocumentInfoDto();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                // TableName is cast to DespatchAdviceTables, and only STOKHAR has a case.
                // Supporting another table means adding a case both to this switch and to the one
                // below.
                switch ((DespatchAdviceTables)despatchAdviceParameterDto.TableName)
                {
                    case DespatchAdviceTables.STOKHAR:
                        sqlCommand.CommandText = "exec reelsp_GetSTHDocumentInfo @FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri, @EvrakSira";
                        sqlCommand.Parameters.Clear();
                        sqlCommand.Parameters.AddWithValue("@FirmaNo", despatchAdviceParameterDto.FirmaNo);
                        sqlCommand.Parameters.AddWithValue("@SubeNo", despatchAdviceParameterDto.FirmaNo);
                        sqlCommand.Parameters.AddWithValue("@EvrakTipi", despatchAdviceParameterDto.EvrakTipi);
                        sqlCommand.Parameters.AddWithValue("@EvrakSeri", despatchAdviceParameterDto.EvrakSeri);
                        sqlCommand.Parameters.AddWithValue("@EvrakSira", despatchAdviceParameterDto.EvrakSira);
                        var adapter = new SqlDataAdapter(sqlCommand);
                        var dataTable = new DataTable();
                        adapter.Fill(dataTable);
                        // The Tools.DatatabletoClass output is deserialized as a single
                        // DocumentInfoDto rather than a list. The incoming parameters are then
                        // attached to the result, so callers get them back along with it.
                        result = JsonConvert.DeserializeObject<DocumentInfoDto>(Tools.DatatabletoClass(dataTable));
                        result.DespatchAdviceParameterDto = despatchAdviceParameterDto;
                        break;
                    default:
                        break;
                }

                // This switch must run after the first one, because it binds result.EvrakTarihi,
                // which only the first procedure's row supplies.
                switch ((DespatchAdviceTables)despatchAdviceParameterDto.TableName)
                {
                    case DespatchAdviceTables.STOKHAR:
                        sqlCommand.CommandText = "exec reelsp_GetSTHDespatchAdviceID @FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri, @EvrakSira,@EvrakTarihi";
                        // Clear removes the parameters bound for the previous procedure before the
                        // six for this one are added to the same command.
                        sqlCommand.Parameters.Clear();
                        sqlCommand.Parameters.AddWithValue("@FirmaNo", despatchAdviceParameterDto.FirmaNo);
                        sqlCommand.Parameters.AddWithValue("@SubeNo", despatchAdviceParameterDto.FirmaNo);
                        sqlCommand.Parameters.AddWithValue("@EvrakTipi", despatchAdviceParameterDto.EvrakTipi);
                        sqlCommand.Parameters.AddWithValue("@EvrakSeri", despatchAdviceParameterDto.EvrakSeri);
                        sqlCommand.Parameters.AddWithValue("@EvrakSira", despatchAdviceParameterDto.EvrakSira);
                        sqlCommand.Parameters.AddWithValue("@EvrakTarihi", result.EvrakTarihi);
                        // ExecuteScalar returns the first column of the first row, which is passed
                        // through Tools.getstring before being stored as the document ID.
                        var id = Tools.getstring(sqlCommand.ExecuteScalar());
                        result.ID = id;

                        break;
                    default:
                        break;
                }


            }
            return result;
        }

        /// <summary>
        /// Runs one procedure that returns seven result sets and assembles them into a
        /// SupplierPartyDto. The sets are, in order: party, identifications, postal address,
        /// physical location, contact, person and despatch contact. TableName is sent as a
        /// parameter, so the procedure, not this method, chooses the source table.
        /// </summary>
        public SupplierPartyDto GetDespatchSupplierParty(SuppplierPartyParameterDto suppplierPartyParameterDto)
        {
            SupplierPartyDto result = new SupplierPartyDto();
            DespatchAdviceParameterDto despatchAdviceParameterDto = suppplierPartyParameterDto.DespatchAdviceParameterDto;
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "exec reelsp_GetDespatchSupplierParty @TableName,@FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri,@EvrakSira,@CikisDepoNo,@GirisDepoNo";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@TableName", despatchAdviceParameterDto.TableName);
                sqlCommand.Parameters.AddWithValue("@FirmaNo", despatchAdviceParameterDto.FirmaNo);
                sqlCommand.Parameters.AddWithValue("@SubeNo", despatchAdviceParameterDto.SubeNo);
                sqlCommand.Parameters.AddWithValue("@EvrakTipi", despatchAdviceParameterDto.EvrakTipi);
                sqlCommand.Parameters.AddWithValue("@EvrakSeri", despatchAdviceParameterDto.EvrakSeri);
                sqlCommand.Parameters.AddWithValue("@EvrakSira", despatchAdviceParameterDto.EvrakSira);
                sqlCommand.Parameters.AddWithValue("@CikisDepoNo", suppplierPartyParameterDto.CikisDepoNo);
                sqlCommand.Parameters.AddWithValue("@GirisDepoNo", suppplierPartyParameterDto.GirisDepoNo);
                var adapter = new SqlDataAdapter(sqlCommand);
                var dataset = new DataSet();
                adapter.Fill(dataset);
                // Tables are picked by position, so the procedure must keep this result-set order
                // and return all seven sets. If fewer come back, the Tables indexer fails before
                // any mapping happens.
                var party = dataset.Tables[0];
                var partyIdentifications = dataset.Tables[1];
                var postalAdress = dataset.Tables[2];
                var physicalLocation = dataset.Tables[3];
                var contat = dataset.Tables[4];
                var person = dataset.Tables[5];
                var despatchContact = dataset.Tables[6];

                // Only the identifications set is deserialized as a list. The other six go through
                // Tools.DatatabletoClass and are each read as a single object.
                var partyJson = JsonConvert.DeserializeObject<PartyDto>(Tools.DatatabletoClass(party));
                var partyIdentificationsJson = JsonConvert.DeserializeObject<List<PartyIdentificationDto>>(Tools.tojson(partyIdentifications));
                var postalAdressJson = JsonConvert.DeserializeObject<AddressDto>(Tools.DatatabletoClass(postalAdress));
                var physicalLocationJson = JsonConvert.DeserializeObject<LocationDto>(Tools.DatatabletoClass(physicalLocation));
                var contatJson = JsonConvert.DeserializeObject<ContactDto>(Tools.DatatabletoClass(contat));
                var personJson = JsonConvert.DeserializeObject<PersonDto>(Tools.DatatabletoClass(person));
                var despatchContactJson = JsonConvert.DeserializeObject<ContactDto>(Tools.DatatabletoClass(despatchContact));

                // A fresh PartyDto is built and only six scalar fields are copied from partyJson,
                // so any other property the first result set fills is not carried over.
                result.Party = new PartyDto();
                result.Party.TaxNumber = partyJson.TaxNumber;
                result.Party.WebsiteURI = partyJson.WebsiteURI;
                result.Party.PartyName1 = partyJson.PartyName1;
                result.Party.PartyName2 = partyJson.PartyName2;
                result.Party.TaxSchemeName = partyJson.TaxSchemeName;
                result.Party.IndustryClassificationCode = partyJson.IndustryClassificationCode;
                // The list starts empty and is replaced only when identification rows came back,
                // so a zero-row set still leaves an empty list in place.
                result.Party.PartyIdentifications = new List<PartyIdentificationDto>();
                if (partyIdentificationsJson.Count > 0)
                {
                    result.Party.PartyIdentifications = partyIdentificationsJson;
                }
                result.Party.PostalAddress = postalAdressJson;
                result.Party.PhysicalLocation = physicalLocationJson;
                // Result set 4 becomes the party's own Contact, while set 6 goes to
                // DespatchContact on the outer DTO; both are ContactDto.
                result.Party.Contact = contatJson;
                result.Party.Person = personJson;
                result.DespatchContact = despatchContactJson;
            }

            return result;
        }

        /// <summary>
        /// Mirrors GetDespatchSupplierParty for the receiving side. It uses the same seven-set
        /// layout and mapping, adds CariKod and SevkAdresNo to the procedure call, and stores the
        /// seventh set as DeliveryContact.
        /// </summary>
        public CustomerPartyDto GetDeliveryCustomerParty(CustomerPartyParameterDto customerPartyParameterDto)
        {
            CustomerPartyDto result = new CustomerPartyDto();
            DespatchAdviceParameterDto despatchAdviceParameterDto = customerPartyParameterDto.DespatchAdviceParameterDto;
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "exec reelsp_GetDeliveryCustomerParty @TableName,@FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri,@EvrakSira,@CikisDepoNo,@GirisDepoNo,@CariKod,@SevkAdresNo";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@TableName", despatchAdviceParameterDto.TableName);
                sqlCommand.Parameters.AddWithValue("@FirmaNo", despatchAdviceParameterDto.FirmaNo);
                sqlCommand.Parameters.AddWithValue("@SubeNo", despatchAdviceParameterDto.SubeNo);
                sqlCommand.Parameters.AddWithValue("@EvrakTipi", despatchAdviceParameterDto.EvrakTipi);
                sqlCommand.Parameters.AddWithValue("@EvrakSeri", despatchAdviceParameterDto.EvrakSeri);
                sqlCommand.Parameters.AddWithValue("@EvrakSira", despatchAdviceParameterDto.EvrakSira);
                sqlCommand.Parameters.AddWithValue("@CikisDepoNo", customerPartyParameterDto.CikisDepoNo);
                sqlCommand.Parameters.AddWithValue("@GirisDepoNo", customerPartyParameterDto.GirisDepoNo);
                // CariKod and SevkAdresNo come from the customer parameter object itself, not from
                // the nested DespatchAdviceParameterDto.
                sqlCommand.Parameters.AddWithValue("@CariKod", customerPartyParameterDto.CariKod);
                sqlCommand.Parameters.AddWithValue("@SevkAdresNo", customerPartyParameterDto.SevkAdresNo);
                var adapter = new SqlDataAdapter(sqlCommand);
                var dataset = new DataSet();
                adapter.Fill(dataset);
                // The same positional rule as the supplier method applies: all seven result sets
                // must come back in this order.
                var party = dataset.Tables[0];
                var partyIdentifications = dataset.Tables[1];
                var postalAdress = dataset.Tables[2];
                var physicalLocation = dataset.Tables[3];
                var contat = dataset.Tables[4];
                var person = dataset.Tables[5];
                var despatchContact = dataset.Tables[6];

                var partyJson = JsonConvert.DeserializeObject<PartyDto>(Tools.DatatabletoClass(party));
                var partyIdentificationsJson = JsonConvert.DeserializeObject<List<PartyIdentificationDto>>(Tools.tojson(partyIdentifications));
                var postalAdressJson = JsonConvert.DeserializeObject<AddressDto>(Tools.DatatabletoClass(postalAdress));
                var physicalLocationJson = JsonConvert.DeserializeObject<LocationDto>(Tools.DatatabletoClass(physicalLocation));
                var contatJson = JsonConvert.DeserializeObject<ContactDto>(Tools.DatatabletoClass(contat));
                var personJson = JsonConvert.DeserializeObject<PersonDto>(Tools.DatatabletoClass(person));
                var despatchContactJson = JsonConvert.DeserializeObject<ContactDto>(Tools.DatatabletoClass(despatchContact));

                result.Party = new PartyDto();
                result.Party.TaxNumber = partyJson.TaxNumber;
                result.Party.WebsiteURI = partyJson.WebsiteURI;
                result.Party.PartyName1 = partyJson.PartyName1;
                result.Party.PartyName2 = partyJson.PartyName2;
                result.Party.TaxSchemeName = partyJson.TaxSchemeName;
                result.Party.IndustryClassificationCode = partyJson.IndustryClassificationCode;
                // An empty list is kept when no identification rows are returned.
                result.Party.PartyIdentifications = new List<PartyIdentificationDto>();
                if (partyIdentificationsJson.Count > 0)
                {
                    result.Party.PartyIdentifications = partyIdentificationsJson;
                }
                result.Party.PostalAddress = postalAdressJson;
                result.Party.PhysicalLocation = physicalLocationJson;
                result.Party.Contact = contatJson;
                result.Party.Person = personJson;
                // The seventh set goes to DeliveryContact here, where the supplier method stores
                // it in DespatchContact.
                result.DeliveryContact = despatchContactJson;
            }

            return result;
        }

        /// <summary>
        /// Returns one DespatchLineDto per row of the STOKHAR lines procedure, filtered by the
        /// CariKod on the line parameter object. For any other TableName no query runs and an empty
        /// list comes back.
        /// </summary>
        public List<DespatchLineDto> GetDespatchLines(DespatchLineParameterDto despatchLineParameterDto)
        {
            List<DespatchLineDto> result = new List<DespatchLineDto>();
            DespatchAdviceParameterDto despatchAdviceParameterDto = despatchLineParameterDto.DespatchAdviceParameterDto;
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;

                switch ((DespatchAdviceTables)despatchAdviceParameterDto.TableName)
                {
                    case DespatchAdviceTables.STOKHAR:
                        sqlCommand.CommandText = "exec reelsp_GetSTHDespatchLines @FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri, @EvrakSira,@CariKod";
                        sqlCommand.Parameters.Clear();
                        sqlCommand.Parameters.AddWithValue("@FirmaNo", despatchAdviceParameterDto.FirmaNo);
                        sqlCommand.Parameters.AddWithValue("@SubeNo", despatchAdviceParameterDto.FirmaNo);
                        sqlCommand.Parameters.AddWithValue("@EvrakTipi", despatchAdviceParameterDto.EvrakTipi);
                        sqlCommand.Parameters.AddWithValue("@EvrakSeri", despatchAdviceParameterDto.EvrakSeri);
                        sqlCommand.Parameters.AddWithValue("@EvrakSira", despatchAdviceParameterDto.EvrakSira);
                        sqlCommand.Parameters.AddWithValue("@CariKod", despatchLineParameterDto.CariKod);
                        var adapter = new SqlDataAdapter(sqlCommand);
                        var dataTable = new DataTable();
                        adapter.Fill(dataTable);
                        // Rows arrive flat as DespatchLineListDto and are reshaped into nested
                        // objects. For example, a row with DeliveredQuantity 12 becomes
                        // DeliveredQuantity.Value 12, with unitCode taken from
                        // DeliveredQuantityUnitCode. OrderLineID becomes
                        // OrderLineReference.LineID, and ItemName and SellersItemIdentification
                        // fill Item.
                        var json = JsonConvert.DeserializeObject<List<DespatchLineListDto>>(Tools.tojson(dataTable));

                        foreach (var item in json)
                        {
                            DespatchLineDto despatchLineDto = new DespatchLineDto();
                            despatchLineDto.ID = item.ID;
                            despatchLineDto.DeliveredQuantity = new DeliveredQuantityDto()
                            {
                                unitCode = item.DeliveredQuantityUnitCode,
                                Value = item.DeliveredQuantity
                            };
                            despatchLineDto.OrderLineReference = new OrderLineReferenceDto()
                            {
                                LineID = item.OrderLineID
                            };
                            despatchLineDto.Item = new ItemDto()
                            {
                                Name = item.ItemName,
                                SellersItemIdentification = item.SellersItemIdentification
                            };

                            // Lines are added in the order the procedure returns them; no sorting
                            // happens here.
                            result.Add(despatchLineDto);
                        }

                        break;
                    default:
                        break;
                }




            }

            return result;
        }

        /// <summary>
        /// Fetches the additional document references by passing TableName to the procedure rather
        /// than switching on it here. The initial empty list is replaced by the deserialized
        /// result.
        /// </summary>
        public List<DocumentReferenceDto> GetAdditionalDocumentReference(DespatchAdviceParameterDto despatchAdviceParameterDto)
        {
            List<DocumentReferenceDto> result = new List<DocumentReferenceDto>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();
                SqlCommand sqlCommand = connection.CreateCommand();
                sqlCommand.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                sqlCommand.CommandTimeout = 0;
                sqlCommand.CommandText = "exec reelsp_GetAdditionalDocumentReferences @TableName,@FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri,@EvrakSira";
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@TableName", despatchAdviceParameterDto.TableName);
                sqlCommand.Parameters.AddWithValue("@FirmaNo", despatchAdviceParameterDto.FirmaNo);
                sqlCommand.Parameters.AddWithValue("@SubeNo", despatchAdviceParameterDto.SubeNo);
                sqlCommand.Parameters.AddWithValue("@EvrakTipi", despatchAdviceParameterDto.EvrakTipi);
                sqlCommand.Parameters.AddWithValue("@EvrakSeri", despatchAdviceParameterDto.EvrakSeri);
                sqlCommand.Parameters.AddWithValue("@EvrakSira", despatchAdviceParameterDto.EvrakSira);
                var adapter = new SqlDataAdapter(sqlCommand);
                var dataTable = new DataTable();
                adapter.Fill(dataTable);
                // Each row of the single result set becomes one DocumentReferenceDto through the
                // list-shaped Tools.tojson output.
                result = JsonConvert.DeserializeObject<List<DocumentReferenceDto>>(Tools.tojson(dataTable));

            }


            return result;
        }
    }
}

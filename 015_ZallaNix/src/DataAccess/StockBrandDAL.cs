/*
 * Creates, edits, soft-deletes and reads rows of the StockBrands table in the session's ERP
 * database, and checks or generates brand codes. Writes go through a StockBrands record object.
 * Update and Delete first load the existing row with ReadData, change some fields, then save the
 * whole record with Update. A failed Insert or Update throws an Exception carrying Sonuc. Update
 * and Delete throw NoRecordsFound for an unknown Id, while GetById returns null. Each call opens
 * and disposes its own connection and runs with no command timeout.
 */
using RestSharp;
using Reel.Entities.Concrete;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels;
using DalleDex.ADO;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;

using Newtonsoft.Json;
using Reel.Entities.ViewModels.StockBrandViewModels;

namespace ZallaNix.DataAccess
{
    public class StockBrandDAL
    {
        public Reel.Entities.Concrete.StockBrand Add(Oturum o, StockBrand entity)
        {
            StockBrand addedData = new StockBrand();
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                command.CommandTimeout = 0;
                StockBrands _stockBrand = new StockBrands(command);
                _stockBrand.CreatedBy = entity.CreatedBy;
                _stockBrand.CreatedDate = DateTime.Now;
                // A new brand starts active, with CreatedBy from the caller and CreatedDate from
                // the application server's clock. Any Id on the input entity is ignored; the Id
                // comes from the insert result.
                _stockBrand.IsActive = true;

                _stockBrand.StockBrandCompanyId = entity.StockBrandCompanyId;
                _stockBrand.Code = entity.Code;
                _stockBrand.Name = entity.Name;
                _stockBrand.ImageUrl = entity.ImageUrl;
                _stockBrand.LogoThumb = entity.LogoThumb;


                // On failure Sonuc is thrown as the message. On success Sonuc holds the new Id,
                // which is written to the record before ToEntityModel so the returned entity
                // carries it.
                DefaultReturn returnValue = _stockBrand.Insert(command);
                if (!returnValue.Basarili)
                {
                    throw new Exception(returnValue.Sonuc);
                }

                _stockBrand.Id = Tools.Tamsayi(returnValue.Sonuc);
                addedData = _stockBrand.ToEntityModel(_stockBrand);
            }

            return addedData;
        }

        public Reel.Entities.Concrete.StockBrand Update(Oturum o, StockBrand entity)
        {
            StockBrand updatedData = new StockBrand();
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                command.CommandTimeout = 0;
                StockBrands _stockBrand = new StockBrands(command);
                command.CommandText = "select * from StockBrands with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // The stored row is loaded first, so columns not set below, such as CreatedBy,
                // CreatedDate and IsActive, keep their values when Update writes the record back.
                // An Id with no row throws NoRecordsFound.
                if (!_stockBrand.ReadData(command))
                {
                    throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }

                _stockBrand.LastModifiedBy = entity.LastModifiedBy;
                _stockBrand.LastModifiedDate = DateTime.Now;

                // All five editable fields replace the values read above exactly as given, nulls
                // included. IsActive is not touched, so updating a soft-deleted brand leaves it
                // inactive.
                _stockBrand.StockBrandCompanyId = entity.StockBrandCompanyId;
                _stockBrand.Code = entity.Code;
                _stockBrand.Name = entity.Name;
                _stockBrand.ImageUrl = entity.ImageUrl;
                _stockBrand.LogoThumb = entity.LogoThumb;

                DefaultReturn returnValue = _stockBrand.Update(command);
                if (!returnValue.Basarili)
                {
                    throw new Exception(returnValue.Sonuc);
                }
                updatedData = _stockBrand.ToEntityModel(_stockBrand);
            }

            return updatedData;
        }

        public Reel.Entities.Concrete.StockBrand GetById(Oturum o, int id)
        {
            StockBrand data = new StockBrand();
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                command.CommandTimeout = 0;
                StockBrands _stockBrand = new StockBrands(command);
                command.CommandText = "select * from StockBrands with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // Unlike Update and Delete, a missing Id here returns null instead of throwing.
                if (!_stockBrand.ReadData(command))
                {
                    return null;
                }

                data = _stockBrand.ToEntityModel(_stockBrand);
            }

            return data;
        }

        public  List<StockBrandListViewModel> GetAll(Oturum o, bool isActive)
        {
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                command.CommandTimeout = 0;
                Categories _category=new Categories(command);
                // The isActive flag is passed to reelsp_StockBrandsGetAll. Which rows true or
                // false selects is decided inside that procedure.
                command.CommandText = "exec reelsp_StockBrandsGetAll @isActive";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@isActive", isActive);
                SqlDataAdapter dataAdapter = new SqlDataAdapter(command);
                DataTable dataTable = new DataTable();
                dataAdapter.Fill(dataTable);
                return JsonConvert.DeserializeObject<List<StockBrandListViewModel>>(Tools.tojson(dataTable));
            }
        }

        public bool CodeExist(Oturum o,string code,int id)
        {
            bool returnValue = false;
            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();

                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                command.CommandTimeout = 0;
                StockBrands _stockBrand = new StockBrands(command);
                // An id of 0 stands for a brand not yet saved, so any brand with the code counts;
                // otherwise the brand being edited is excluded. Example: editing brand 7 with code
                // "AB" when only brand 7 has "AB" finds nothing and returns false. If brand 9 also
                // has "AB", the query returns 9 and the method returns true.
                command.CommandText = "select Id from StockBrands with(nolock) where Code=@code and (Id!=@id or @id=0)";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@code", code);
                command.Parameters.AddWithValue("@id", id);
                // ExecuteScalar yields the first matching Id rather than a count. A match is
                // reported when Tools.Tamsayi of that value is above zero.
                int recordCount = Tools.Tamsayi(command.ExecuteScalar());
                if (recordCount > 0)
                {
                    returnValue = true;
                }
            }

            return returnValue;
        }

        public Reel.Entities.Concrete.StockBrand Delete(Oturum o, int stockBrandId, int deletedBy)
        {
            StockBrand deletedData = new StockBrand();

            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();

                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                command.CommandTimeout = 0;
                StockBrands _stockBrand = new StockBrands(command);
                command.CommandText = "select * from StockBrands with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", stockBrandId);
                if (!_stockBrand.ReadData(command))
                {
                    throw new Exception(Reel.Core.Constants.Messages.InformationMessage.NoRecordsFound);
                }

                // Delete is soft: the row stays, DeletedBy and DeletedDate are set, IsActive
                // becomes false, and the whole record is saved through Update. LastModifiedBy and
                // LastModifiedDate keep their stored values.
                _stockBrand.DeletedBy = deletedBy;
                _stockBrand.DeletedDate = DateTime.Now;
                _stockBrand.IsActive = false;

                DefaultReturn returnValue = _stockBrand.Update(command);
                if (!returnValue.Basarili)
                {
                   throw new Exception(returnValue.Sonuc);
                }
                deletedData= _stockBrand.ToEntityModel(_stockBrand);
            }

            return deletedData;
        }

        public string CodeGenerate(Oturum o,int stockBrandCompanyId)
        {
            string returnValue = string.Empty;

            using (SqlConnection connection = new SqlConnection(o.connectionstring))
            {
                connection.Open();

                SqlCommand command = connection.CreateCommand();
                command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                command.CommandTimeout = 0;
                // The code format and numbering are decided by the StockBrandCodeGenerate
                // procedure for the given company. The first column of the first row is returned
                // as a string through Tools.getstring.
                command.CommandText = "exec StockBrandCodeGenerate @StockBrandCompanyId";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@StockBrandCompanyId", stockBrandCompanyId);
                returnValue = Tools.getstring(command.ExecuteScalar());
            }

            return returnValue;
        }
    }
}

using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Branch;
using Reel.Entities.ViewModels.BranchViewModels;
using DalleDex.ADO;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Data access for the Branches table. It holds the company link, address ids, contact data and
    /// the GIB login pair, and it serves full lists and id/name lookups.
    /// </summary>
    public class AdoBranchDal : IBranchDal
    {
        /// <summary>
        /// Bu metot, belirtilen Branch nesnesini ekleyen bir "Add" yöntemi gerçekleştirir. 
        /// İlk olarak, belirtilen bağlantı dizesiyle bir SqlConnection nesnesi oluşturulur ve açılır.
        /// Daha sonra, bu bağlantı kullanılarak SqlCommand nesnesi oluşturulur ve gerekli ayarlamalar yapılır.
        /// Branch sınıfından Branches nesnesi oluşturulup, belirtilen Branch nesnesindeki değerler Branches nesnesine atanır.
        /// Branches nesnesi veritabanına eklenir ve bu işlem sonucunda oluşturulan ekleme sonucu elde edilir.
        /// Başarılı bir ekleme işlemi gerçekleştiyse, Branches nesnesinin ToEntityModel yöntemiyle yeni oluşturulan Branch nesnesi geri döndürülür.
        /// Bu metot, belirtilen Branch nesnesini ekleyip, sonucunda eklenen Branch nesnesini geri döndürür.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public Branch Add(Branch entity)
        {
            Branch branch = new Branch();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                // The database switch needs an open connection, so it has to stay after Open.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A timeout of zero removes the command time limit.
                command.CommandTimeout = 0;

                Branches branches = new Branches(command);
                // CreatedDate uses the server's local clock, and a new branch always starts
                // active.
                branches.CreatedBy = entity.CreatedBy;
                branches.CreatedDate = DateTime.Now;
                branches.IsActive = true;

                branches.CompanyId = entity.CompanyId;
                branches.Code = entity.Code;
                branches.Name = entity.Name;
                branches.MersisNumber = entity.MersisNumber;
                branches.CountryId = entity.CountryId;
                branches.CityId = entity.CityId;
                branches.CountyId = entity.CountyId;
                branches.Address = entity.Address;
                branches.PostalCode = entity.PostalCode;
                branches.Telephone = entity.Telephone;
                branches.IsDefault = entity.IsDefault;

                // The GIB user name and password are copied as given, with no change in this
                // layer.
                branches.GIBUserName = entity.GIBUserName;
                branches.GIBPassword = entity.GIBPassword;

                // An insert failure surfaces as an exception that carries the message from Sonuc.
                DefaultReturn insertResult = branches.Insert(command);
                if (!insertResult.Basarili)
                {
                    throw new Exception(insertResult.Sonuc);
                }
                // Sonuc holds the new key as text when the insert succeeds. It is assigned before
                // conversion so that the returned Branch has its Id.
                branches.Id = insertResult.Sonuc.Tamsayi();
                branch = branches.ToEntityModel(branches);
            }
            return branch;
        }
        public Branch Get(Expression<Func<Branch, bool>> filter)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Bu metot, belirtilen Branch nesnesini güncelleyen bir "Update" yöntemi gerçekleştirir.
        /// İlk olarak, belirtilen bağlantı dizesiyle bir SqlConnection nesnesi oluşturulur ve açılır.
        /// Daha sonra, bu bağlantı kullanılarak SqlCommand nesnesi oluşturulur ve gerekli ayarlamalar yapılır.
        /// Branch sınıfından Branches nesnesi oluşturulup, belirtilen Branch nesnesindeki işlem yapan kullanıcı değeri Branches nesnesine atanır.
        /// Branches nesnesinin Id değeri belirtilen Branch nesnesinin Id değerine eşit olan kaydı almak için veritabanında bir sorgu çalıştırılır.
        /// Eğer kayıt bulunamazsa, "InformationMessage.NoRecordsFound" mesajıyla bir Exception fırlatılır.
        /// Elde edilen kayıt güncellenir ve güncelleme işlemi sonucunda oluşturulan güncelleme sonucu elde edilir. Başarılı bir güncelleme işlemi gerçekleştiyse, Branches nesnesinin ToEntityModel yöntemiyle yeni oluşturulan Branch nesnesi geri döndürülür.
        /// Bu metot, belirtilen Branch nesnesini güncelleyip, sonucunda güncellenen Branch nesnesini geri döndürür.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public Branch Update(Branch entity)
        {
            // Update reads the existing row, then overwrites the listed fields. Unlisted columns,
            // such as the creation audit fields and IsActive, keep their stored values.
            Branch branch = new Branch();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Branches branches = new Branches(command);

                // The Id comes from the entity passed in. An Id that does not exist ends in an
                // exception before any write.
                command.CommandText = "select * from Branches with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                if (!branches.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                // Only the modification audit fields change here. CreatedBy and CreatedDate stay
                // as read from the row.
                branches.LastModifiedBy = entity.LastModifiedBy;
                branches.LastModifiedDate = DateTime.Now;

                branches.CompanyId = entity.CompanyId;
                branches.Code = entity.Code;
                branches.Name = entity.Name;
                branches.MersisNumber = entity.MersisNumber;
                branches.CountryId = entity.CountryId;
                branches.CityId = entity.CityId;
                branches.CountyId = entity.CountyId;
                branches.Address = entity.Address;
                branches.PostalCode = entity.PostalCode;
                branches.Telephone = entity.Telephone;
                branches.IsDefault = entity.IsDefault;
                
                // The login fields are always overwritten, so an update that passes empty values
                // replaces the stored ones.
                branches.GIBUserName = entity.GIBUserName;
                branches.GIBPassword = entity.GIBPassword;

                // Update runs on the same command whose parameters were set for the select. Any
                // parameter handling it needs lives inside Branches.
                DefaultReturn updateResult = branches.Update(command);
                if (!updateResult.Basarili)
                {
                    throw new Exception(updateResult.Sonuc);
                }
                branch = branches.ToEntityModel(branches);
            }
            return branch;
        }
        /// <summary>
        /// Bu metot, IsActive alanı 1 olan şubelerin listesini getiren bir "GetAll" yöntemi gerçekleştirir.
        /// İlk olarak, belirtilen bağlantı dizesiyle bir SqlConnection nesnesi oluşturulur ve açılır.
        /// Daha sonra, bu bağlantı kullanılarak SqlCommand nesnesi oluşturulur ve gerekli ayarlamalar yapılır.
        /// Daha sonra, Branch ile ilişkilendirilmiş olan Branches nesnesi oluşturulur.
        /// Bu nesneye ait IsActive alanı 1 olan kayıtları almak için bir sorgu oluşturulur ve bu sorgu veritabanına gönderilir.
        /// Bu sorgu, Branches tablosundaki ilgili alanlara göre join işlemi içermektedir, bu da sonuçların birden fazla tabloya ait alanlardan oluştuğu anlamına gelmektedir. 
        /// Sorgu sonucunda elde edilen kayıtlar bir DataTable nesnesine doldurulur ve bu DataTable nesnesi de bir JSON formatına dönüştürülür.
        /// Bu metot, IsActive alanı 1 olan şubelerin listesini getirip sonucunda bir liste nesnesi döndürür.
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public IList<BranchViewModel> GetAll(Expression<Func<Branch, bool>> filter = null)
        {
            List<BranchViewModel> list = new List<BranchViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Branches branches = new Branches(command);

                // Inner joins drop any branch whose city, county or country is missing or
                // inactive, so this list can be shorter than the count of active branches.
                command.CommandText = @"select
Branches.Id,
Countries.FullName as Ulke,
Cities.Name AS Il,
Counties.Name as Ilce,
Branches.Address ,
Branches.PostalCode,
Branches.Telephone,
Branches.MersisNumber,
*
from Branches with(nolock)
INNER JOIN Cities with(nolock) on Cities.Id = Branches.CityId AND Cities.IsActive = 1
INNER JOIN Counties with(nolock) on Counties.Id = Branches.CountyId AND Counties.IsActive = 1
INNER JOIN Countries with(nolock) on Countries.Id = Branches.CountryId and Countries.IsActive = 1
where Branches.IsActive = 1 order by Branches.Id";
                command.Parameters.Clear();

                // The adapter opens no connection of its own here, because the connection is
                // already open and stays open until the using block ends.
                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Aliases such as Ulke, Il and Ilce must match the view model property names,
                // because mapping goes through JSON by name.
                list = JsonConvert.DeserializeObject<List<BranchViewModel>>(dt.tojson());
            }
            return list;
        }

        /// <summary>
        /// Same filtered, joined query as GetAll but without the trailing *, so only the listed
        /// columns reach BranchDto.
        /// </summary>
        public IList<BranchDto> GetAllDto()
        {
            List<BranchDto> list = new List<BranchDto>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Branches branches = new Branches(command);

                // Each join also requires the referenced row to be active. For example, a branch
                // in an inactive city does not appear here.
                command.CommandText = @"select
Branches.Id,
Countries.FullName as Ulke,
Cities.Name AS Il,
Counties.Name as Ilce,
Branches.Address ,
Branches.PostalCode,
Branches.Telephone,
Branches.MersisNumber
from Branches with(nolock)
INNER JOIN Cities with (nolock) on  Cities.Id=Branches.CityId AND Cities.IsActive=1
INNER JOIN Counties with (nolock) on  Counties.Id=Branches.CountyId AND Counties.IsActive=1
INNER JOIN Countries with (nolock) on Countries.Id=Branches.CountryId and Countries.IsActive=1
where Branches.IsActive=1 order by Branches.Id";
                command.Parameters.Clear();

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // The DTO properties must match the column names and aliases in the select list
                // for the values to fill in.
                list = JsonConvert.DeserializeObject<List<BranchDto>>(dt.tojson());
            }
            return list;
        }
        /// <summary>
        /// Bu metot, belirtilen id değerine sahip Branches tablosundaki kaydı silen bir "Delete" yöntemi gerçekleştirir.
        /// İlk olarak, belirtilen bağlantı dizesiyle bir SqlConnection nesnesi oluşturulur ve açılır.
        /// Daha sonra, bu bağlantı kullanılarak SqlCommand nesnesi oluşturulur ve gerekli ayarlamalar yapılır.
        /// Daha sonra, Branch ile ilişkilendirilmiş olan Branches nesnesi oluşturulur.
        /// Branches nesnesine ait "delete from Branches where Id=@id" komutu çalıştırılır.
        /// id parametresi Branch tablosundaki id değeriyle eşleşmesi için komuttaki "@id" parametresiyle eşleştirilir.
        /// ExecuteNonQuery yöntemi ile komut çalıştırılır ve veritabanındaki etkilenen satır sayısı dönüş değeri olarak alınır.
        /// Eğer etkilenen satır sayısı 0 ise, silme işlemi başarılı olmamıştır ve "NoDataToBeDeleted" uyarı mesajı ile başarısız sonuç döndürülür.
        /// Eğer etkilenen satır sayısı 0'dan büyükse, silme işlemi başarılı olmuştur ve IResult olarak başarılı sonuç döndürülür.
        /// Bu metot, belirtilen id değerine sahip Branch tablosundaki kaydı silip sonucu döndürür.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public IResult Delete(int id)
        {
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Branches branches = new Branches(command);

                // The row is removed outright rather than marked inactive.
                command.CommandText = "delete from Branches where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                var result = command.ExecuteNonQuery();
                // Zero affected rows means the Id did not exist, and that is returned as an
                // ErrorResult, not thrown.
                if (result == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }
        /// <summary>
        /// Bu metot, belirtilen id değerine sahip Branches tablosundaki kaydı dönen bir "GetById" yöntemi gerçekleştirir.
        /// İlk olarak, belirtilen bağlantı dizesiyle bir SqlConnection nesnesi oluşturulur ve açılır.
        /// Daha sonra, bu bağlantı kullanılarak SqlCommand nesnesi oluşturulur ve gerekli ayarlamalar yapılır.
        /// Daha sonra, Branch ile ilişkilendirilmiş olan Branches nesnesi oluşturulur.
        /// Branches nesnesine ait "select * from Branches with(nolock) where Id=@id" komutu çalıştırılır. 
        /// id parametresi Branch tablosundaki id değeriyle eşleşmesi için komuttaki "@id" parametresiyle eşleştirilir.
        /// ReadData yöntemi ile kayıt okunur.
        /// Eğer kayıt bulunamazsa, "NoRecordsFound" mesajıyla bir Exception fırlatılır.
        /// Daha sonra, okunan Branches nesnesi Branch nesnesine dönüştürülür ve bu nesne geri döndürülür.
        /// Bu metot, belirtilen id değerine sahip Branch tablosundaki kaydı dönen bir "GetById" yöntemi gerçekleştirir.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public Branch GetById(int id)
        {
            Branch branch = new Branch();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Branches branches = new Branches(command);

                // There is no IsActive filter, so inactive branches can still be fetched by Id.
                command.CommandText = "select * from Branches with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                // A missing row throws with the NoRecordsFound message. The empty Branch created
                // above is returned only if that path is changed.
                if (!branches.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                branch = branches.ToEntityModel(branches);
            }
            return branch;
        }

        /// <summary>
        /// Returns id and name pairs for one company, for drop-down lists. Only these two columns
        /// are selected, so the view model gets nothing else.
        /// </summary>
        public IList<BranchGridLookupViewModel> GetGridLookup(int CompanyId)
        {
            List<BranchGridLookupViewModel> list = new List<BranchGridLookupViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Branches branches = new Branches(command);

                // The only filter is the company id, and rows come back in ascending Id order.
                command.CommandText = "select Id,Name from Branches with(nolock) where CompanyId=@CompanyId order by Id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@CompanyId", CompanyId);

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                list = JsonConvert.DeserializeObject<List<BranchGridLookupViewModel>>(dt.tojson());
            }
            return list;
        }
    }
}

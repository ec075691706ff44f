using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.BrandViewModels;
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
    /// Data access for the Brands table, which holds code and name plus the shared audit and active
    /// fields.
    /// </summary>
    public class AdoBrandDal : IBrandDal
    {
        /// <summary>
        /// Bu metot, belirtilen Brand nesnesini ekleyen bir "Add" yöntemi gerçekleştirir. 
        /// İlk olarak, belirtilen bağlantı dizesiyle bir SqlConnection nesnesi oluşturulur ve açılır.
        /// Daha sonra, bu bağlantı kullanılarak SqlCommand nesnesi oluşturulur ve gerekli ayarlamalar yapılır.
        /// Brand sınıfından Brands nesnesi oluşturulup, belirtilen Brand nesnesindeki değerler Brands nesnesine atanır.
        /// Brands nesnesi veritabanına eklenir ve bu işlem sonucunda oluşturulan ekleme sonucu elde edilir.
        /// Başarılı bir ekleme işlemi gerçekleştiyse, Brands nesnesinin ToEntityModel yöntemiyle yeni oluşturulan Brand nesnesi geri döndürülür.
        /// Bu metot, belirtilen Brand nesnesini ekleyip, sonucunda eklenen Brand nesnesini geri döndürür.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public Brand Add(Brand entity)
        {
            Brand Brand = new Brand();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                // ChangeDatabase depends on the connection already being open.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A timeout of zero means no command time limit.
                command.CommandTimeout = 0;

                Brands brands = new Brands(command);
                brands.CreatedBy = entity.CreatedBy;
                // The creation time is the server's local time, and new brands always start
                // active.
                brands.CreatedDate = DateTime.Now;
                brands.IsActive = true;

                brands.Code = entity.Code;
                brands.Name = entity.Name;

                // On failure, the text in Sonuc becomes the exception message. On success, it is
                // the new key.
                DefaultReturn insertResult = brands.Insert(command);
                if (!insertResult.Basarili)
                {
                    throw new Exception(insertResult.Sonuc);
                }
                // The key is set before ToEntityModel so that the returned Brand carries it.
                brands.Id = insertResult.Sonuc.Tamsayi();
                Brand = brands.ToEntityModel(brands);
            }
            return Brand;
        }
        public Brand Get(Expression<Func<Brand, bool>> filter)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Bu metot, belirtilen Brand nesnesini güncelleyen bir "Update" yöntemi gerçekleştirir.
        /// İlk olarak, belirtilen bağlantı dizesiyle bir SqlConnection nesnesi oluşturulur ve açılır.
        /// Daha sonra, bu bağlantı kullanılarak SqlCommand nesnesi oluşturulur ve gerekli ayarlamalar yapılır.
        /// Brand sınıfından Brands nesnesi oluşturulup, belirtilen Brand nesnesindeki işlem yapan kullanıcı değeri Brands nesnesine atanır.
        /// Brands nesnesinin Id değeri belirtilen Brand nesnesinin Id değerine eşit olan kaydı almak için veritabanında bir sorgu çalıştırılır.
        /// Eğer kayıt bulunamazsa, "InformationMessage.NoRecordsFound" mesajıyla bir Exception fırlatılır.
        /// Elde edilen kayıt güncellenir ve güncelleme işlemi sonucunda oluşturulan güncelleme sonucu elde edilir. Başarılı bir güncelleme işlemi gerçekleştiyse, Brands nesnesinin ToEntityModel yöntemiyle yeni oluşturulan Brand nesnesi geri döndürülür.
        /// Bu metot, belirtilen Brand nesnesini güncelleyip, sonucunda güncellenen Brand nesnesini geri döndürür.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public Brand Update(Brand entity)
        {
            // The stored row is read first, so only Code, Name and the modification audit fields
            // change. IsActive and the creation fields keep their stored values.
            Brand Brand = new Brand();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Brands brands = new Brands(command);

                command.CommandText = "select * from Brands with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // An unknown Id throws before anything is written.
                if (!brands.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                brands.LastModifiedBy = entity.LastModifiedBy;
                brands.LastModifiedDate = DateTime.Now;

                brands.Code = entity.Code;
                brands.Name = entity.Name;

                DefaultReturn updateResult = brands.Update(command);
                if (!updateResult.Basarili)
                {
                    throw new Exception(updateResult.Sonuc);
                }
                Brand = brands.ToEntityModel(brands);
            }
            return Brand;
        }
        /// <summary>
        /// Bu metot, IsActive alanı 1 olan marka listesini getiren bir "GetAll" yöntemi gerçekleştirir.
        /// İlk olarak, belirtilen bağlantı dizesiyle bir SqlConnection nesnesi oluşturulur ve açılır.
        /// Daha sonra, bu bağlantı kullanılarak SqlCommand nesnesi oluşturulur ve gerekli ayarlamalar yapılır.
        /// Daha sonra, Brand ile ilişkilendirilmiş olan Brands nesnesi oluşturulur.
        /// Bu nesneye ait IsActive alanı 1 olan kayıtları almak için bir sorgu oluşturulur ve bu sorgu veritabanına gönderilir.
        /// Sorgu sonucunda elde edilen kayıtlar bir DataTable nesnesine doldurulur ve bu DataTable nesnesi de bir JSON formatına dönüştürülür.
        /// Bu metot, IsActive alanı 1 olan marka listesini getirip sonucunda bir liste nesnesi döndürür.
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public IList<BrandViewModel> GetAll(Expression<Func<Brand, bool>> filter = null)
        {
            List<BrandViewModel> list = new List<BrandViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Brands brands = new Brands(command);

                // Only active brands, in ascending Id order.
                command.CommandText = "select * from Brands with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Mapping to BrandViewModel goes by column name through JSON, so the property
                // names must match the Brands columns.
                list = JsonConvert.DeserializeObject<List<BrandViewModel>>(dt.tojson());
            }
            return list;
        }
        /// <summary>
        /// Bu metot, belirtilen id değerine sahip Brands tablosundaki kaydı silen bir "Delete" yöntemi gerçekleştirir.
        /// İlk olarak, belirtilen bağlantı dizesiyle bir SqlConnection nesnesi oluşturulur ve açılır.
        /// Daha sonra, bu bağlantı kullanılarak SqlCommand nesnesi oluşturulur ve gerekli ayarlamalar yapılır.
        /// Daha sonra, Brand ile ilişkilendirilmiş olan Brands nesnesi oluşturulur.
        /// Brands nesnesine ait "delete from Brands where Id=@id" komutu çalıştırılır.
        /// id parametresi Brand tablosundaki id değeriyle eşleşmesi için komuttaki "@id" parametresiyle eşleştirilir.
        /// ExecuteNonQuery yöntemi ile komut çalıştırılır ve veritabanındaki etkilenen satır sayısı dönüş değeri olarak alınır.
        /// Eğer etkilenen satır sayısı 0 ise, silme işlemi başarılı olmamıştır ve "NoDataToBeDeleted" uyarı mesajı ile başarısız sonuç döndürülür.
        /// Eğer etkilenen satır sayısı 0'dan büyükse, silme işlemi başarılı olmuştur ve IResult olarak başarılı sonuç döndürülür.
        /// Bu metot, belirtilen id değerine sahip Brand tablosundaki kaydı silip sonucu döndürür.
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

                Brands brands = new Brands(command);

                // A physical delete. Afterwards the row no longer appears anywhere, not only in
                // the active lists.
                command.CommandText = "delete from Brands where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                var result = command.ExecuteNonQuery();
                // When no row matches, an ErrorResult is returned instead of an exception.
                if (result == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }
        /// <summary>
        /// Bu metot, belirtilen id değerine sahip Brands tablosundaki kaydı dönen bir "GetById" yöntemi gerçekleştirir.
        /// İlk olarak, belirtilen bağlantı dizesiyle bir SqlConnection nesnesi oluşturulur ve açılır.
        /// Daha sonra, bu bağlantı kullanılarak SqlCommand nesnesi oluşturulur ve gerekli ayarlamalar yapılır.
        /// Daha sonra, Brand ile ilişkilendirilmiş olan Brands nesnesi oluşturulur.
        /// Brands nesnesine ait "select * from Brands with(nolock) where Id=@id" komutu çalıştırılır. 
        /// id parametresi Brand tablosundaki id değeriyle eşleşmesi için komuttaki "@id" parametresiyle eşleştirilir.
        /// ReadData yöntemi ile kayıt okunur.
        /// Eğer kayıt bulunamazsa, "NoRecordsFound" mesajıyla bir Exception fırlatılır.
        /// Daha sonra, okunan Brands nesnesi Brand nesnesine dönüştürülür ve bu nesne geri döndürülür.
        /// Bu metot, belirtilen id değerine sahip Brand tablosundaki kaydı dönen bir "GetById" yöntemi gerçekleştirir.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public Brand GetById(int id)
        {
            Brand Brand = new Brand();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Brands brands = new Brands(command);

                // No IsActive filter is applied, so inactive brands are still returned by Id.
                command.CommandText = "select * from Brands with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!brands.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                Brand = brands.ToEntityModel(brands);
            }
            return Brand;
        }

        /// <summary>
        /// Id and name of active brands for drop-down lists, in ascending Id order.
        /// </summary>
        public IList<BrandGridLookupViewModel> GetGridLookup()
        {
            List<BrandGridLookupViewModel> list = new List<BrandGridLookupViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                Cities cities = new Cities(command);

                command.CommandText = "select Id, Name from Brands with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // The lookup model receives only the Id and Name columns selected above.
                list = JsonConvert.DeserializeObject<List<BrandGridLookupViewModel>>(dt.tojson());
            }
            return list;
        }
    }
}

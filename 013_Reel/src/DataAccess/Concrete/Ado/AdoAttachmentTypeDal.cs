using Reel.DataAccess.Abstract;
using Reel.Entities.Concrete;
using DalleDex.ADO;
using TeldaRia;
using Reel.Core.Utilities.Results;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Reel.Entities.ViewModels.AttachmentTypeViewModels;
using System.Data.SqlClient;
using System.Data;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Entities.Dtos.Attachments;

namespace Reel.DataAccess.Concrete.Ado
{
    /// <summary>
    /// Data access for the AttachmentTypes table. Each call opens its own connection and closes it
    /// when the using block ends, so no state is shared between calls.
    /// </summary>
    public class AdoAttachmentTypeDal : IAttachmentTypeDal
    {
        /// <summary>
        /// Bu metot, belirtilen AttachmentType nesnesini ekleyen bir "Add" yöntemi gerçekleştirir. 
        /// İlk olarak, belirtilen bağlantı dizesiyle bir SqlConnection nesnesi oluşturulur ve açılır.
        /// Daha sonra, bu bağlantı kullanılarak SqlCommand nesnesi oluşturulur ve gerekli ayarlamalar yapılır.
        /// AttachmentType sınıfından AttachmentTypes nesnesi oluşturulup, belirtilen AttachmentType nesnesindeki değerler AttachmentTypes nesnesine atanır.
        /// AttachmentTypes nesnesi veritabanına eklenir ve bu işlem sonucunda oluşturulan ekleme sonucu elde edilir.
        /// Başarılı bir ekleme işlemi gerçekleştiyse, AttachmentTypes nesnesinin ToEntityModel yöntemiyle yeni oluşturulan AttachmentType nesnesi geri döndürülür.
        /// Bu metot, belirtilen AttachmentType nesnesini ekleyip, sonucunda eklenen AttachmentType nesnesini geri döndürür.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public AttachmentType Add(AttachmentType entity)
        {
            AttachmentType attachmentType = new AttachmentType();
            // The connection is disposed at the end of the using block even when an exception is
            // thrown below, so a failed insert does not leave it open.
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                // ChangeDatabase needs an open connection, so it must stay after Open; the command
                // then runs against the application database, not the one named in the connection
                // string.
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                // A timeout of zero means ADO.NET waits for the command with no time limit.
                command.CommandTimeout = 0;

                // The table object is bound to the same command, so its Insert and ReadData calls
                // share this connection and database.
                AttachmentTypes attachmentTypes = new AttachmentTypes(command);
                // Audit fields come from the server side here. CreatedDate is the local server
                // time, and every new row starts active whatever the caller passed.
                attachmentTypes.CreatedBy = entity.CreatedBy;
                attachmentTypes.CreatedDate = DateTime.Now;
                attachmentTypes.IsActive = true;

                attachmentTypes.FolderPath = entity.FolderPath;
                attachmentTypes.HttpPath = entity.HttpPath;
                attachmentTypes.TableName = entity.TableName;
                attachmentTypes.Description = entity.Description;
                attachmentTypes.RowNo = entity.RowNo;
                attachmentTypes.IsRequired = entity.IsRequired;

                // A failed insert is not returned as a result object. It becomes an exception
                // whose message is the text in Sonuc, so callers must catch it.
                DefaultReturn insertResult = attachmentTypes.Insert(command);
                if (!insertResult.Basarili)
                {
                    throw new Exception(insertResult.Sonuc);
                }
                // On success Sonuc carries the new key as text, and it is converted to an int
                // here. The Id must be set before ToEntityModel, or the returned entity would lack
                // its key.
                attachmentTypes.Id = insertResult.Sonuc.Tamsayi();
                attachmentType = attachmentTypes.ToEntityModel(attachmentTypes);
            }
            return attachmentType;
        }
        public AttachmentType Get(Expression<Func<AttachmentType, bool>> filter)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Bu metot, belirtilen AttachmentType nesnesini güncelleyen bir "Update" yöntemi gerçekleştirir.
        /// İlk olarak, belirtilen bağlantı dizesiyle bir SqlConnection nesnesi oluşturulur ve açılır.
        /// Daha sonra, bu bağlantı kullanılarak SqlCommand nesnesi oluşturulur ve gerekli ayarlamalar yapılır.
        /// AttachmentType sınıfından AttachmentTypes nesnesi oluşturulup, belirtilen AttachmentType nesnesindeki işlem yapan kullanıcı değeri AttachmentTypes nesnesine atanır.
        /// AttachmentTypes nesnesinin Id değeri belirtilen AttachmentType nesnesinin Id değerine eşit olan kaydı almak için veritabanında bir sorgu çalıştırılır.
        /// Eğer kayıt bulunamazsa, "InformationMessage.NoRecordsFound" mesajıyla bir Exception fırlatılır.
        /// Elde edilen kayıt güncellenir ve güncelleme işlemi sonucunda oluşturulan güncelleme sonucu elde edilir. Başarılı bir güncelleme işlemi gerçekleştiyse, AttachmentTypes nesnesinin ToEntityModel yöntemiyle yeni oluşturulan AttachmentType nesnesi geri döndürülür.
        /// Bu metot, belirtilen AttachmentType nesnesini güncelleyip, sonucunda güncellenen AttachmentType nesnesini geri döndürür.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public AttachmentType Update(AttachmentType entity)
        {
            // The row is loaded first and only the editable fields are overwritten. Columns not
            // assigned below, such as CreatedBy, CreatedDate and IsActive, keep their stored
            // values through the update.
            AttachmentType attachmentType = new AttachmentType();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                AttachmentTypes attachmentTypes = new AttachmentTypes(command);

                // Parameters are cleared before they are added because the command object is
                // shared with the table object.
                command.CommandText = "select * from AttachmentTypes with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", entity.Id);
                // A missing Id is reported by throwing, not by returning an empty entity, so the
                // blank AttachmentType created above is never returned.
                if (!attachmentTypes.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                // Only the modification audit fields are set here. The creation fields read from
                // the row stay as they are.
                attachmentTypes.LastModifiedBy = entity.LastModifiedBy;
                attachmentTypes.LastModifiedDate = DateTime.Now;

                attachmentTypes.FolderPath = entity.FolderPath;
                attachmentTypes.HttpPath = entity.HttpPath;
                attachmentTypes.TableName = entity.TableName;
                attachmentTypes.Description = entity.Description;
                attachmentTypes.RowNo = entity.RowNo;
                attachmentTypes.IsRequired = entity.IsRequired;

                DefaultReturn updateResult = attachmentTypes.Update(command);
                if (!updateResult.Basarili)
                {
                    throw new Exception(updateResult.Sonuc);
                }
                // The returned entity is built from the row object after the update, so it carries
                // the stored values plus the changes.
                attachmentType = attachmentTypes.ToEntityModel(attachmentTypes);
            }
            return attachmentType;
        }
        /// <summary>
        /// Bu metot, IsActive alanı 1 olan eklerin listesini getiren bir "GetAll" yöntemi gerçekleştirir.
        /// İlk olarak, belirtilen bağlantı dizesiyle bir SqlConnection nesnesi oluşturulur ve açılır.
        /// Daha sonra, bu bağlantı kullanılarak SqlCommand nesnesi oluşturulur ve gerekli ayarlamalar yapılır.
        /// Daha sonra, AttachmentType ile ilişkilendirilmiş olan AttachmentTypes nesnesi oluşturulur.
        /// Bu nesneye ait IsActive alanı 1 olan kayıtları almak için bir sorgu oluşturulur ve bu sorgu veritabanına gönderilir.
        /// Sorgu sonucunda elde edilen kayıtlar bir DataTable nesnesine doldurulur ve bu DataTable nesnesi de bir JSON formatına dönüştürülür.
        /// Bu metot, IsActive alanı 1 olan eklerin listesini getirip sonucunda bir liste nesnesi döndürür.
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public IList<AttachmentTypeViewModel> GetAll(Expression<Func<AttachmentType, bool>> filter = null)
        {
            List<AttachmentTypeViewModel> list = new List<AttachmentTypeViewModel>();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                AttachmentTypes attachmentTypes = new AttachmentTypes(command);

                // Only active rows are listed, in ascending Id order.
                command.CommandText = "select * from AttachmentTypes with(nolock) where IsActive=1 order by Id";
                command.Parameters.Clear();

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // The rows pass through JSON on their way to the view model, so properties are
                // matched by column name. Renaming a column in the table or the query breaks that
                // mapping without a compile error.
                list = JsonConvert.DeserializeObject<List<AttachmentTypeViewModel>>(dt.tojson());
            }
            return list;
        }
        /// <summary>
        /// Bu metot, belirtilen id değerine sahip AttachmentTypes tablosundaki kaydı silen bir "Delete" yöntemi gerçekleştirir.
        /// İlk olarak, belirtilen bağlantı dizesiyle bir SqlConnection nesnesi oluşturulur ve açılır.
        /// Daha sonra, bu bağlantı kullanılarak SqlCommand nesnesi oluşturulur ve gerekli ayarlamalar yapılır.
        /// Daha sonra, AttachmentType ile ilişkilendirilmiş olan AttachmentTypes nesnesi oluşturulur.
        /// AttachmentTypes nesnesine ait "delete from AttachmentTypes where Id=@id" komutu çalıştırılır.
        /// id parametresi AttachmentType tablosundaki id değeriyle eşleşmesi için komuttaki "@id" parametresiyle eşleştirilir.
        /// ExecuteNonQuery yöntemi ile komut çalıştırılır ve veritabanındaki etkilenen satır sayısı dönüş değeri olarak alınır.
        /// Eğer etkilenen satır sayısı 0 ise, silme işlemi başarılı olmamıştır ve "NoDataToBeDeleted" uyarı mesajı ile başarısız sonuç döndürülür.
        /// Eğer etkilenen satır sayısı 0'dan büyükse, silme işlemi başarılı olmuştur ve IResult olarak başarılı sonuç döndürülür.
        /// Bu metot, belirtilen id değerine sahip AttachmentType tablosundaki kaydı silip sonucu döndürür.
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

                AttachmentTypes attachmentTypes = new AttachmentTypes(command);

                // This is a physical delete, not a switch of IsActive to zero, so the row is gone
                // even though the list queries only filter on IsActive.
                command.CommandText = "delete from AttachmentTypes where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                var result = command.ExecuteNonQuery();
                // Zero affected rows means no row had this Id. That case comes back as an
                // ErrorResult rather than an exception, unlike the get and update methods.
                if (result == 0)
                {
                    return new ErrorResult(InformationMessage.NoDataToBeDeleted);
                }
                return new SuccessResult();
            }
        }
        /// <summary>
        /// Bu metot, belirtilen id değerine sahip AttachmentTypes tablosundaki kaydı dönen bir "GetById" yöntemi gerçekleştirir.
        /// İlk olarak, belirtilen bağlantı dizesiyle bir SqlConnection nesnesi oluşturulur ve açılır.
        /// Daha sonra, bu bağlantı kullanılarak SqlCommand nesnesi oluşturulur ve gerekli ayarlamalar yapılır.
        /// Daha sonra, AttachmentType ile ilişkilendirilmiş olan AttachmentTypes nesnesi oluşturulur.
        /// AttachmentTypes nesnesine ait "select * from AttachmentTypes with(nolock) where Id=@id" komutu çalıştırılır. 
        /// id parametresi AttachmentType tablosundaki id değeriyle eşleşmesi için komuttaki "@id" parametresiyle eşleştirilir.
        /// ReadData yöntemi ile kayıt okunur.
        /// Eğer kayıt bulunamazsa, "NoRecordsFound" mesajıyla bir Exception fırlatılır.
        /// Daha sonra, okunan AttachmentTypes nesnesi AttachmentType nesnesine dönüştürülür ve bu nesne geri döndürülür.
        /// Bu metot, belirtilen id değerine sahip AttachmentType tablosundaki kaydı dönen bir "GetById" yöntemi gerçekleştirir.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public AttachmentType GetById(int id)
        {
            AttachmentType attachmentType = new AttachmentType();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                AttachmentTypes attachmentTypes = new AttachmentTypes(command);

                // The lookup is by Id alone, with no IsActive filter, so inactive rows can still
                // be fetched here.
                command.CommandText = "select * from AttachmentTypes with(nolock) where Id=@id";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@id", id);
                if (!attachmentTypes.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                attachmentType = attachmentTypes.ToEntityModel(attachmentTypes);
            }
            return attachmentType;
        }

        /// <summary>
        /// Looks up a type by the pair of table name and description. When nothing matches, it
        /// throws instead of returning null.
        /// </summary>
        public AttachmentType GetByTableNameDescription(AttachmentTypeByTableNameDescriptionParameterDto parameter)
        {
            AttachmentType attachmentType = new AttachmentType();
            using (var connection = new SqlConnection(SqlDataAccess.GetConnectionString()))
            {
                connection.Open();

                var command = connection.CreateCommand();
                command.Connection.ChangeDatabase(SqlDataAccess.ApplicationDb());
                command.CommandTimeout = 0;

                AttachmentTypes attachmentTypes = new AttachmentTypes(command);

                // Both values are passed as parameters, so they reach SQL Server as data and are
                // never spliced into the query text.
                command.CommandText = "select * from AttachmentTypes with(nolock) where TableName=@tableName and Description=@description";
                command.Parameters.Clear();
                command.Parameters.AddWithValue("@tableName", parameter.TableName);
                command.Parameters.AddWithValue("@description", parameter.Description);

                if (!attachmentTypes.ReadData(command))
                {
                    throw new Exception(InformationMessage.NoRecordsFound);
                }

                attachmentType = attachmentTypes.ToEntityModel(attachmentTypes);
            }
            return attachmentType;
        }
    }
}

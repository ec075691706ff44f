/*
 * Turkish header labels for the common entity columns, one for each of the eight IEntity
 * properties: Id, the three who/when audit pairs, and IsActive.
 */
namespace Reel.Core.Constants.Messages
{
    public static class ColumnHeaderTitle
    {
        public const string Id = "ID";
        public const string CreatedBy = "Oluşturan Kullanıcı";
        public const string CreatedDate = "Oluşturulma Zamanı";
        public const string LastModifiedBy = "Son Değiştiren Kullanıcı";
        public const string LastModifiedDate = "Son Değiştirilme Zamanı";
        public const string DeletedBy = "Silen Kullanıcı";
        public const string DeletedDate = "Silinme Zamanı";
        public const string IsActive = "Aktif Mi?";
    }
}

/*
 * Turkish display labels for category columns, plus one list title.
 */
namespace Reel.Core.Constants.Messages
{
    public static class CategoryColumnName
    {
        public const string CategoryId = "Kategori ID";
        public const string Code = "Kategori Kodu";
        public const string Name = "Kategori Adı";
        /// <summary>
        /// These two hold the raw property names rather than translated labels.
        /// </summary>
        public const string NodeLevel = "NodeLevel";
        public const string ParentId = "ParentId";
        public const string ParentCategoryName = "Üst Kategori";
        public const string CategoryList = "Kategori Listesi";
    }
}

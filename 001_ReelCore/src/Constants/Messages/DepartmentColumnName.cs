/*
 * Turkish labels for the department id, code and name columns.
 */
namespace Reel.Core.Constants.Messages
{
    public static class DepartmentColumnName
    {
        public const string DepartmentId = "Departman ID";
        public const string Code = "Departman Kodu";
        public const string Name = "Departman Adı";
    }
}

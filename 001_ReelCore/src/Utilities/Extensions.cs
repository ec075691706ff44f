/*
 * Helper extensions for converting values, mapping enums to and from their Description text, and
 * turning a DataTable into JSON text. The converters swallow exceptions and return a default
 * instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;

namespace Reel.Core.Utilities
{
    public static class Extensions
    {
        public static decimal ConvertToDecimal(this object value)
        {
            // A failed conversion such as "abc" leaves the result at 0, and Convert.ToDecimal
            // returns 0 for null as well.
            decimal result = default(decimal);
            try
            {
                result = Convert.ToDecimal(value);
            }
            catch (Exception e)
            {
            }
            return result;
        }

        public static string ConvertToString(this object value)
        {
            // A failed conversion returns an empty string, and Convert.ToString gives an empty
            // string for a null object too.
            string result = string.Empty;
            try
            {
                result = Convert.ToString(value);
            }
            catch (Exception e)
            {
            }
            return result;
        }

        public static string GetEnumDescription(this Enum value)
        {
            FieldInfo fi = value.GetType().GetField(value.ToString());

            // The first DescriptionAttribute wins; without one, the member name is returned.
            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attributes != null && attributes.Length > 0)
                return attributes[0].Description;
            else
                return value.ToString();
        }

        public static T GetValueFromDescription<T>(string description)
        {
            var type = typeof(T);
            if (!type.IsEnum) throw new InvalidOperationException();
            // A member with a Description is matched only by that text, never by its name. The
            // first match is returned.
            foreach (var field in type.GetFields())
            {
                if (Attribute.GetCustomAttribute(field,
                typeof(DescriptionAttribute)) is DescriptionAttribute attribute)
                {
                    if (attribute.Description == description)
                        return (T)field.GetValue(null);
                }
                else
                {
                    if (field.Name == description)
                        return (T)field.GetValue(null);
                }
            }
            throw new ArgumentException("Not found.", nameof(description));
        }

        public static string DatatabletoClass(this DataTable nesne)
        {
            string Json = "";
            try
            {
                Json = Newtonsoft.Json.JsonConvert.SerializeObject(nesne);
                // Newtonsoft writes a DataTable as an array of row objects, so dropping the first
                // and last characters removes the brackets: [{"A":1}] becomes {"A":1}.
                Json = Json.Substring(1, Json.Length - 2);
            }
            catch (Exception e)
            {
            }
            return Json;
        }
    }
}

/*
 * Gives entity classes a shared base with an empty Dispose, so they can be used in using blocks,
 * and a reflection helper that writes each public property as "name: value" text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace KikanginoushaCommon.Entities
{
    public class BaseModel : IDisposable
    {
        public void Dispose()
        {
        }
    }

    public static class BaseModelExtension
    {
        public static string PropertyList(this BaseModel obj)
        {
            PropertyInfo[] propList = obj.GetType().GetProperties();
            var buf = new StringBuilder();
            foreach (PropertyInfo prop in propList)
            {
                buf.Append(prop.Name + ": " + prop.GetValue(obj, null) + ", ");
            }
            // Drops the trailing ", " left after the last property.
            buf.Remove(buf.Length - 2, 2);
            return buf.ToString();
        }
    }
}

// Stand-in for Slapper.AutoMapper, which no registry here serves: maps Dapper's dynamic rows to
// entities by property name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Slapper
{
    public static class AutoMapper
    {
        public static IEnumerable<T> MapDynamic<T>(IEnumerable<object> dynamicListOfObjects)
        {
            return dynamicListOfObjects.Select(row => Map<T>((IDictionary<string, object>)row)).ToList();
        }

        private static T Map<T>(IDictionary<string, object> row)
        {
            T entity = Activator.CreateInstance<T>();
            foreach (KeyValuePair<string, object> column in row)
            {
                // Only top-level property names are matched here; Slapper.AutoMapper also fills
                // nested objects from underscore-separated column names.
                PropertyInfo property = typeof(T).GetProperty(column.Key, BindingFlags.Public | BindingFlags.Instance);
                if (property == null || !property.CanWrite || column.Value == null || column.Value is DBNull)
                {
                    continue;
                }
                Type target = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property.SetValue(entity, target.IsEnum ? Enum.ToObject(target, column.Value) : Convert.ChangeType(column.Value, target));
            }
            return entity;
        }
    }
}

/*
 * Registers the user-defined columns of model types that carry a system table attribute with the
 * service layer, through the shared connection's client. Add stores one new instance per type,
 * keyed by full type name. Register then reads each stored instance's table name and its
 * properties' column names, and posts one field description per column. The connection must be
 * connected first so that its client is set.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Net.Http.Json;
using System.Reflection;
using System.Text.Json;

using Core.Resources;
using Module.SBO.DataAnnotations.Schema;

using Module.SBO.Interfaces;

namespace Module.SBO.SL.v10 {
    public class UserDataFields {
        private Dictionary<string, object> _userData = [];
        private readonly ISlConnection _conn;

        public UserDataFields(string vsn, ISlConnection conn) {
            _conn = conn;
        }

        public void Add<T>() where T : class, new() {
            var type = new T();
            var sboSystemTable = type.GetAttribute<SboSystemTableAttribute>();

            if (sboSystemTable == null) {
                throw new NotSupportedException($"The {typeof(T).Name} is not supported.");
            }

            // Adding the same type twice throws, because the dictionary key is the full type name.
            _userData.Add(typeof(T).FullName!, type);
        }

        /// <summary>
        /// Posts one user field per property with a U_ column, waiting for each answer; a refused post fails the call.
        /// </summary>
        public void Register() {
            foreach (var model in _userData.Values) {
                // Add stores only types that have the attribute, so it is present here.
                var table = model.GetAttribute<SboSystemTableAttribute>()!.Name;
                foreach (var property in model.GetType().GetProperties()) {
                    var column = property.GetCustomAttribute<ColumnAttribute>()?.Name;
                    if (column == null || !column.StartsWith("U_"))
                        continue;

                    // The field name drops the U_ prefix, e.g. column U_Price gives Name "Price".
                    var field = new { TableName = table, Name = column[2..], Description = property.Name, Type = FieldType(property.PropertyType) };
                    _conn.SL.PostAsJsonAsync("UserFieldsMD", field, JsonSerializerOptions.Default).Result.EnsureSuccessStatusCode();
                }
            }
        }

        /// <summary>
        /// Nullable types map like their underlying type, e.g. int? gives db_Numeric. Strings,
        /// booleans and every other type fall through to db_Alpha.
        /// </summary>
        private static string FieldType(Type type) => Type.GetTypeCode(Nullable.GetUnderlyingType(type) ?? type) switch {
            TypeCode.Byte or TypeCode.Int16 or TypeCode.Int32 or TypeCode.Int64 => "db_Numeric",
            TypeCode.Single or TypeCode.Double or TypeCode.Decimal => "db_Float",
            TypeCode.DateTime => "db_Date",
            _ => "db_Alpha"
        };
    }
}

using System.Collections.Generic;
using System.Reflection;

using Core.Resources;
using Core.SBO.DataAnnotations.Schema;

using Module.SBO.Interfaces;

namespace Module.SBO.SL.v10 {
    public class UserDataFields {
        private Dictionary<string, object> _userData = [];

        public UserDataFields(string vsn, ISlConnection conn) {
            
        }

        /// <summary>
        /// A parameterless constructor is required because an instance is created to read its
        /// attribute.
        /// </summary>
        public void Add<T>() where T : class, new() {
            var type = new T();
            var sboSystemTable = type.GetAttribute<SboSystemTableAttribute>();

            if (sboSystemTable == null) {
                throw new NotSupportedException($"The {typeof(T).Name} is not supported.");
            }

            // Keyed by full type name, so adding the same type twice throws.
            _userData.Add(typeof(T).FullName!, type);
        }

        public void Register() {
            
        }
    }
}

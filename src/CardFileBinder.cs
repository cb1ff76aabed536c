using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;

namespace JalsaDex
{
    /// <summary>
    /// Lets the readers of a design or template file build only the types that a saved card holds:
    /// this program's records, System.Drawing values (colours, fonts, pictures), the batch
    /// DataTable with the Version it records, and primitives, enums, strings, lists and arrays of
    /// these. Any other type in the file stops the read before an object of it is made.
    /// </summary>
    public sealed class CardFileBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName, true);
            if (!Allowed(type))
                throw new SerializationException("A card file can't hold " + type.FullName);
            return type;
        }

        private static bool Allowed(Type type)
        {
            if (type.IsArray)
                return Allowed(type.GetElementType());
            if (type.IsGenericType)
                return type.GetGenericTypeDefinition() == typeof(List<>) && type.GetGenericArguments().All(Allowed);
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DataTable) || type == typeof(Version)
                || type.Assembly == typeof(Template).Assembly || type.Assembly == typeof(Color).Assembly;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CALVERENCommon.CALVERENConfigData
{
    /// <summary>
    /// Lets the binary formatter make only what a configuration file holds: this library's own
    /// types, lists and arrays of them and plain values. Any other type in the file stops the read.
    /// </summary>
    internal sealed class ConfigDataBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName, true);
            if (!IsAllowed(type))
            {
                throw new SerializationException("A configuration file may not hold " + typeName);
            }

            return type;
        }

        private static bool IsAllowed(Type type)
        {
            if (type.IsArray)
            {
                return IsAllowed(type.GetElementType());
            }

            if (type.IsGenericType)
            {
                return type.GetGenericTypeDefinition() == typeof(List<>) && IsAllowed(type.GetGenericArguments()[0]);
            }

            return type.Assembly == typeof(ConfigDataBinder).Assembly || type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }
    }
}

/*
 * A NotSupportedException for an enum value that can't be handled, whose message names the value
 * and its runtime enum type.
 */
using System;

namespace Rentadex.Bellelor.ExceptionManagement.Exceptions
{
    public class EnumValueNotSupportedException: NotSupportedException
    {
        private static string CreateMessage(Enum @enum, Type enumType)
            => $@"The enum value of {
                Enum.GetName(enumType, @enum)
            } is not supported by the enum type {enumType}.";

        public EnumValueNotSupportedException(Enum @enum): base(CreateMessage(@enum, @enum.GetType()))
        {

        }
    }
}

/*
 * Guard extension methods check an argument and either throw or return it unchanged, so checks can
 * be chained inside expressions. The bool and string overloads of ThrowArgumentExceptionIfTrue all
 * funnel into the overload taking a predicate and a message producer.
 */
using System;

namespace Rentadex.Bellelor.ExceptionManagement
{
    public static class ExceptionThrower
    {
        public static T ThrowArgumentNullExceptionIfNull<T>(this T @object, string paramName,
            string message = null)
        {
            // For a non-nullable value type T this comparison is never true, so the value is
            // always returned.
            if (@object == null)
                throw new ArgumentNullException(paramName,
                    message ?? ($@"Argument ""{paramName}"" of type {typeof(T).Name} is null."));
            return @object;
        }

        public static T ThrowArgumentExceptionIfTrue<T>(this T @object, string paramName,
            Predicate<T> isArgumentExceptionPredicate,
            Func<T, string, string> messageProducer = null)
        {
            // The predicate is itself null-checked before it is invoked on the argument.
            if (isArgumentExceptionPredicate.ThrowArgumentNullExceptionIfNull(nameof(isArgumentExceptionPredicate))(@object))
                throw new ArgumentException(
                    messageProducer?.Invoke(@object, paramName) ??
                    string.Format("Argument of \"{0}\" for \"{1}\" is invalid.", @object, paramName), paramName);

            return @object;
        }

        public static T ThrowArgumentExceptionIfTrue<T>(this T @object, string paramName,
            bool isArgumentException,
            Func<T, string, string> messageProducer)
            => @object.ThrowArgumentExceptionIfTrue(paramName, _ => isArgumentException, messageProducer);

        /// <summary>
        /// A null message makes the producer return null, so the default text is used.
        /// </summary>
        public static T ThrowArgumentExceptionIfTrue<T>(this T @object, string paramName,
            bool isArgumentException,
            string message)
            => @object.ThrowArgumentExceptionIfTrue(paramName, isArgumentException, (argument, argumentName) => message);

        /// <summary>
        /// The predicate runs here eagerly, and its bool result is passed on through the
        /// bool-and-string overload.
        /// </summary>
        public static T ThrowArgumentExceptionIfTrue<T>(this T @object, string paramName,
            Predicate<T> isArgumentExceptionPredicate,
            string message = null) => ThrowArgumentExceptionIfTrue<T>(@object, paramName,
            isArgumentExceptionPredicate.ThrowArgumentNullExceptionIfNull(nameof(isArgumentExceptionPredicate))(
                @object), message);

        public static TArgument ThrowArgumentOutOfRangeExceptionIfOutOfRange<TArgument>(this TArgument argument
            , string argumentName, TArgument minimumValue, TArgument maximumValue)
            where TArgument : IComparable<TArgument>
        {
            // The argument is null-checked before CompareTo, and both bounds are inclusive: with
            // minimum 1 and maximum 10, both 1 and 10 pass, while 0 and 11 throw.
            if (argument.ThrowArgumentNullExceptionIfNull(nameof(argument)).CompareTo(minimumValue) < 0 ||
                        argument.CompareTo(maximumValue) > 0)
                throw new ArgumentOutOfRangeException(argumentName);

            return argument;
        }
    }
}

/*
 * Event arguments that carry a property's previous value alongside the current value kept by the
 * base type.
 */
namespace Rentadex.Bellelor.EventArguments
{
    public class PropertyChangedEventArgs<T> : PropertyEventArgs<T>
    {
        public T OldValue { get; }

        /// <summary>
        /// The old value comes first and the current value second; swapping them still compiles but
        /// reverses the change.
        /// </summary>
        public PropertyChangedEventArgs(T oldValue, T currentValue) :
            base(currentValue)
        {
            OldValue = oldValue;
        }

        public delegate void PropertyChangedEvent(object sender,
            PropertyChangedEventArgs<T> e);
    }
}

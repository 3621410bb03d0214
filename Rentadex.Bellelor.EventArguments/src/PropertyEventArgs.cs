/*
 * Base event arguments that hold one read-only current value of any type, set once when
 * constructed.
 */
using System;

namespace Rentadex.Bellelor.EventArguments
{
    public class PropertyEventArgs<T> : EventArgs
    {
        public T CurrentValue { get; }

        public PropertyEventArgs(T currentValue)
        {
            CurrentValue = currentValue;
        }
    }
}

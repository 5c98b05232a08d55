using System;

namespace Telvovio.App.Server
{
    /// <summary>
    /// Result chosen by whether a looked-up value exists: one function for a found value, another
    /// for none.
    /// </summary>
    public static class Return<TResult>
    {
        /// <summary>
        /// Looks the value up once; a non-null value goes to whenNotNull, otherwise whenNull gives the
        /// result.
        /// </summary>
        public static TResult WhenNotNull<T>(Func<T> lookup, Func<T, TResult> whenNotNull, Func<TResult> whenNull) where T : class
        {
            T value = lookup();
            return value != null ? whenNotNull(value) : whenNull();
        }
    }
}

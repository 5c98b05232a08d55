using System;

namespace Telvovio.General
{
    /// <summary>
    /// Result chosen by how a looked-up value turns out: found or not, existing or not, a condition
    /// met or not, computed or failed with an exception.
    /// </summary>
    public static class Return<TResult>
    {
        /// <summary>
        /// Looks the value up once; a non-null value goes to foundAction, otherwise otherwiseAction gives
        /// the result.
        /// </summary>
        public static TResult WhenNotNull<T>(Func<T> action, Func<T, TResult> foundAction, Func<TResult> otherwiseAction) where T : class
        {
            T value = action();
            return value != null ? foundAction(value) : otherwiseAction();
        }

        /// <summary>As WhenNotNull, for a nullable value type.</summary>
        public static TResult WhenNotNullable<T>(Func<T?> lookup, Func<T, TResult> whenNotNull, Func<TResult> whenNull) where T : struct
        {
            T? value = lookup();
            return value.HasValue ? whenNotNull(value.Value) : whenNull();
        }

        /// <summary>
        /// Looks the value up once; one that exists goes to foundAction, a null or missing one gives
        /// notFoundAction.
        /// </summary>
        public static TResult WhenExists<T>(Func<T> action, Func<T, TResult> foundAction, Func<TResult> notFoundAction) where T : IExistable
        {
            T value = action();
            return value != null && value.Exists ? foundAction(value) : notFoundAction();
        }

        public static TResult WhenCondition(Func<bool> condition, Func<TResult> whenTrue, Func<TResult> whenFalse)
        {
            return condition() ? whenTrue() : whenFalse();
        }

        /// <summary>
        /// As WhenCondition; an exception of the condition or of whenTrue goes to onException and
        /// whenFalse gives the result.
        /// </summary>
        public static TResult WhenConditionAndNotException(Func<bool> condition, Func<TResult> whenTrue, Func<TResult> whenFalse, Action<Exception> onException)
        {
            try
            {
                if (condition())
                    return whenTrue();
            }
            catch (Exception ex)
            {
                onException(ex);
            }
            return whenFalse();
        }

        /// <summary>The value of fn; an exception of the given type gives whenException instead.</summary>
        public static TResult WhenNotException<TException>(Func<TResult> fn, Func<TException, TResult> whenException) where TException : Exception
        {
            try
            {
                return fn();
            }
            catch (TException ex)
            {
                return whenException(ex);
            }
        }

        public static TResult WhenNotException(Func<TResult> fn, Func<Exception, TResult> whenException)
        {
            return WhenNotException<Exception>(fn, whenException);
        }

        /// <summary>
        /// Computes a value and maps it by whenValue; an exception of the given type while computing
        /// it gives whenException instead (exceptions of whenValue go to the caller).
        /// </summary>
        public static TResult WhenNotException<TException, T>(Func<T> fn, Func<T, TResult> whenValue, Func<TException, TResult> whenException) where TException : Exception
        {
            T value;
            try
            {
                value = fn();
            }
            catch (TException ex)
            {
                return whenException(ex);
            }
            return whenValue(value);
        }
    }
}

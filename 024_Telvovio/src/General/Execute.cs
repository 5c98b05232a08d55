using System;

namespace Telvovio.General
{
    /// <summary>
    /// The action counterpart of <see cref="Return{TResult}"/>: runs one of two actions by how a
    /// looked-up value turns out.
    /// </summary>
    public static class Execute
    {
        /// <summary>
        /// Looks the value up once; one that exists goes to exists, a null or missing one runs
        /// notExists.
        /// </summary>
        public static void WhenExists<T>(Func<T> whenNotNull, Action<T> exists, Action notExists) where T : IExistable
        {
            T value = whenNotNull();
            if (value != null && value.Exists)
                exists(value);
            else
                notExists();
        }
    }
}

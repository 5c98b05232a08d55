namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Marks an error number that was given out anew (GDetWflspid): the number stands as written.
    /// </summary>
    internal static class ErrNum
    {
        public static int newId(int id)
        {
            return id;
        }
    }
}

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// telvovio special: tohle je na straně Gxxxx,
    /// mu zde nechceme, aby to něco dělalo
    /// </summary>
    public class GThreadWithoutServerContext : IGObject
    {
        public override string ToString()
        {
            // Always throws, so never format or log this object.
            throw new GException(31100016, 31120032);
        }
    }
}

/*
 * Base class whose virtual OnCreateInstance hook lets a module supply an object for a requested
 * type; by default it returns null.
 */
namespace Telvovio.General.ApplicationInterface
{
    public class GAppServerModule
    {
        /// <summary>
        /// OnCreateInstance
        /// Interceptor pro vytvoreni instance, pokud je proxy volana z aplikacniho serveru
        /// </summary>
        /// <param name="type">type of the object</param>
        /// <returns>object</returns>
        public virtual object OnCreateInstance(System.Type type)
        {
            return null;
        }
    }
}

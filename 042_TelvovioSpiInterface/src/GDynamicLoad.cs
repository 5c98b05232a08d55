/*
 * Resolves a type from a name string and can create an instance of it checked against an expected
 * base type or interface. The one-argument FindType asks each assembly already loaded in the
 * current application domain first, and loads a further assembly only when none of them knows the
 * name. CreateInterfacedInstance builds on that lookup, throws GException for an unknown or
 * incompatible type, and relies on Activator.CreateInstance, which needs a parameterless
 * constructor.
 */
using System;
using System.Reflection;
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GDynamicLoad
    {
        /// <summary>
        /// Najde třídu na základě jména třídy a jména sestavení.
        /// <br/>
        /// Example: FindType("Telvovio.Gin.Interface", "Telvovio.Gin.Interface.GDesaLoggingWebUly")
        /// </summary>
        public Type FindType(string assemblyName, string typeName)
        {
            // Both a failed assembly load and an unknown type name end as null here, so callers
            // must check the result.
            try
            {
                Assembly assembly = Assembly.Load(assemblyName);
                return assembly.GetType(typeName);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Například: GDynamicLoad.FindType("System.Windows.Forms.Button");
        /// </summary>
        /// <param name="shortTypeName">FullName typu, kterej se má nahrát</param>
        public Type FindType(string shortTypeName)
        {
            Type t = null;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if ((t = a.GetType(shortTypeName, false)) != null)
                {
                    return t;
                }
            }
            // The fallback takes the assembly name to be the namespace part:
            // "System.Windows.Forms.Button" loads "System.Windows.Forms".
            return FindType(shortTypeName.Substring(0, shortTypeName.LastIndexOf(".")), shortTypeName);
        }

        public T CreateInterfacedInstance<T>(string typeName) where T : class
        {
            typeName = typeName?.Trim();
            // A null or blank name returns null instead of throwing, so an empty setting produces
            // no instance.
            if (string.IsNullOrEmpty(typeName))
                return null;
            Type typeBateryWriter = new GDynamicLoad().FindType(typeName);
            if (typeBateryWriter == null)
                throw new GException(23100001, 23120001, typeName);
            // IsAssignableFrom accepts T as either an implemented interface or a base class of the
            // found type.
            if (!typeof(T).IsAssignableFrom(typeBateryWriter))
                throw new GException(23100002, 23120002, typeName, typeof(T).FullName);
            return (T)Activator.CreateInstance(typeBateryWriter);
        }

    }
}

/*
 * Turns framework interface types into objects, either by loading an implementation locally
 * through reflection or by asking an application server. CreateInstance accepts only interfaces
 * under the "Telvovio." namespace whose simple name starts with "IG". It reads their
 * ActivatedObjectAttribute; with no server it loads the attribute's assembly and type and calls a
 * parameterless constructor, and with a server, GetAppLogic supplies the object. The string
 * overload first turns a type name into a Type through GetLocalType, which finds the owning
 * assembly from the caller's identity or its references. Each failure is raised as a GException
 * built against this assembly.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    [SecurityCritical]
    public class GActivator
    {
        #region Private Const Members
        /// <summary>
        /// Pocatek namespacu
        /// </summary>
        private const string m_csNamespaceBegin = "Telvovio.";

        /// <summary>
        /// Pocatecni znaky nazvu lokalnich objektu
        /// </summary>
        private const string m_csLocalNameBegin = "IG";
        /// <summary>
        /// Delici uzlu jmena typu
        /// </summary>
        private const string m_csTypeNamePartsSeparator = ".";
        /// <summary>
        /// Odkaz na Telvovio namespace
        /// </summary>
        private const string m_csNamespace = "Telvovio";
        #endregion Private Const Members

        /// <summary>
        /// Evaluated on every access and passed as the assembly argument of each GException this
        /// class raises.
        /// </summary>
        private static Assembly ThisAssembly
        {
            get
            {
                return typeof(GActivator).Assembly;
            }
        }

        #region Public Methods
        /// <summary>
        /// Vytvari instanci dle zadaneho typu
        /// </summary>
        /// <param name="type">Typ instance</param>
        /// <param name="applicationServer">Vzdaleny odkaz na server aplikace</param>
        /// <returns>IIC</returns>
        public object CreateInstance (Type type, IGAppContext applicationServer = null)
        {
            // All three conditions must hold. For example, Telvovio.Sales.IGOrder passes, while a
            // class, a non-Telvovio interface or Telvovio.Sales.IOrder is rejected before anything
            // is loaded.
            if (type.IsInterface == false || type.FullName.StartsWith (m_csNamespaceBegin) == false || type.Name.StartsWith(m_csLocalNameBegin) == false)
            {
                throw new GException(23200085, ThisAssembly, type.FullName);
            }

            // Read before branching, so an interface without ActivatedObjectAttribute is rejected
            // on the remote path as well as the local one.
            ActivatedObjectAttribute attribute = GetActivatedObjectAttribute(type);

            // A null server means in-process creation; otherwise the server alone decides which
            // object comes back.
            if (applicationServer == null)
                return CreateLocalInstance(type, attribute);
            else
                return CreateRemoteInstance(type, applicationServer, attribute);
        }

        /// <summary>
        /// Vytvari instanci dle zadaneho typu
        /// </summary>
        /// <typeparam name="T">Typ instance</typeparam>
        /// <param name="applicationServer">Vzdaleny odkaz na server aplikace</param>
        public T CreateInstance<T> (IGAppContext applicationServer = null)
            where T : class
        {
            // The cast throws InvalidCastException if the created object does not implement T,
            // while a null result stays null.
            return (T) CreateInstance (typeof (T), applicationServer);
        }

        /// <summary>
        /// Vytvari instanci daneho typu definovaneho jako string
        /// </summary>
        /// <param name="typeName">Typ instance</param>
        /// <param name="applicationServer">Odkaz na server aplikace</param>
        /// <returns>IIC</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object CreateInstance(string typeName, IGAppContext applicationServer = null)
        {
            // GetCallingAssembly reports the assembly of the method that called this one.
            // NoInlining keeps this method a separate frame, so the caller's assembly and not a
            // further caller's is used to resolve the name.
            Type type = GetLocalType(typeName, Assembly.GetCallingAssembly());   // Musi zustat u rozhrani
            return CreateInstance(type, applicationServer);
        }

        /// <summary>
        /// Vrati ref na tridu definovanou typName stringem
        /// </summary>
        /// <param name="typeName">Typ instance</param>
        /// /// <param name="assembly">Calling assembly</param>
        /// <returns>IIC</returns>
        public Type GetLocalType(string typeName, Assembly assembly)
        {
            string[] nameParts = null;
            string assemblyFullName = string.Empty;
            Assembly localAssembly = null;
            int index;

            // Null, empty or whitespace-only names are rejected, and the trimmed name is what the
            // rest of the method works on.
            if (typeName == null || (typeName = typeName.Trim()) == string.Empty)
            {
                throw new GException(23200086, ThisAssembly);
            }

            // Orizne verzi Typuname
            if ((index = typeName.IndexOf(',')) > -1)
            {
                // Everything after the first comma becomes the assembly name. For example,
                // "Telvovio.Sales.IGOrder, Telvovio.Sales" gives type "Telvovio.Sales.IGOrder" and
                // assembly "Telvovio.Sales"; a trailing comma leaves the assembly name empty.
                if (index + 1 < typeName.Length)
                    assemblyFullName = typeName.Substring(index + 1).TrimStart();
                typeName = typeName.Substring(0, index);
            }

            // Rozsekani typeName
            nameParts = typeName.Split(m_csTypeNamePartsSeparator.ToCharArray());

            //
            // Kontrolovani nazvu typu
            // Lze kontrolovat jestli je nazev ve spravnem assembly a namespace
            //
            if (nameParts.Length < 3 || nameParts.Length > 4 || nameParts[0] != m_csNamespace ||
                        nameParts[nameParts.Length - 1].StartsWith (m_csLocalNameBegin) == false)
            {
                // Accepted names have three or four dot-separated parts, start with "Telvovio" and
                // end in a simple name beginning with "IG", such as Telvovio.Sales.IGOrder or
                // Telvovio.Sales.Orders.IGOrder.
                throw new GException(23200087, ThisAssembly, typeName);
            }

            // The owning assembly is looked up only when no assembly followed the comma.
            if (assemblyFullName == string.Empty)
            {
                // The namespace part is taken as the assembly's simple name. For
                // Telvovio.Sales.IGOrder this is 22 − 7 − 1 = 14 characters, giving
                // "Telvovio.Sales".
                string name = typeName.Substring (0, typeName.Length - nameParts[nameParts.Length - 1].Length - 1);

                // Hleda specifikace assembly v callingAssembly proto se musi handlovat i null objekt
                if (assembly != null && assembly.GetName ().Name == name)
                {
                    // The caller itself is the owner, so its full identity is used for loading.
                    assemblyFullName = assembly.GetName ().FullName;
                }
                else
                {
                    // Otherwise the caller's referenced assemblies are searched, and the first
                    // with a matching simple name wins.
                    foreach (AssemblyName assemblyName in assembly.GetReferencedAssemblies ())
                    {
                        if (assemblyName.Name == name)
                        {
                            assemblyFullName = assemblyName.FullName;
                            break;
                        }
                    }
                }

                // Still empty means neither the caller nor any of its references carries the
                // derived name.
                if (assemblyFullName == string.Empty)
                {
                    throw new GException(23200088, ThisAssembly, typeName, Path.GetFileName (assembly.Location));
                }
            }


            // Both paths reach here with an assembly name. The type is then looked up by its
            // dotted name, without the assembly part.
            localAssembly = LoadAssembly (assemblyFullName);

            return GetType(localAssembly, typeName);
        }

        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Vytvari instanci dle zadaneho typu do lokalni domeny
        /// </summary>
        /// <param name="type">Typ instance</param>
        /// <param name="activatedObject">Atributy instance</param>
        /// <returns>Instance daneho typu</returns>
        private object CreateLocalInstance(Type type,
                                                ActivatedObjectAttribute activatedObject)
        {
            // The attribute's AssemblyName is extended with the interface assembly's full name
            // from its first comma onward. For example, "Telvovio.Sales.Impl" gains ", Version=…,
            // Culture=…, PublicKeyToken=…", so the implementation loads with the interface
            // assembly's version, culture and key token.
            string assemblyFullName = activatedObject.AssemblyName;
            int index = type.Assembly.FullName.IndexOf(',');
            if (index > -1)
                assemblyFullName += type.Assembly.FullName.Substring(index);

            Assembly assembly = LoadAssembly(assemblyFullName);
            Type localType = GetType(assembly, activatedObject.TypeName);

            // The implementation needs a public parameterless constructor, because GetInstance
            // uses Activator.CreateInstance(Type).
            return GetInstance(localType);
        }

        /// <summary>
        /// Ziska atribut typu ActivatedObjectAttribute z daneho objektoveho typu
        /// </summary>
        /// <param name="type">Typ pro ziskani atributu</param>
        /// <returns>ActivatedObjectAttribute</returns>
        private ActivatedObjectAttribute GetActivatedObjectAttribute(Type type)
        {
            // With inherit set to false, the attribute must sit on the interface itself, and only
            // the first element returned is used.
            object[] attributes = type.GetCustomAttributes(typeof(ActivatedObjectAttribute), false);
            ActivatedObjectAttribute activatedObject = attributes == null || attributes.Length < 1 ? null : attributes[0] as ActivatedObjectAttribute;

            // Every interface that is to be activated must carry the attribute, or creation stops
            // here.
            if (activatedObject == null)
            {
                throw new GException(23200089, ThisAssembly, type.FullName);
            }

            return activatedObject;
        }

        /// <summary>
        /// Nahraje assembly definovane retezcem assemblyName
        /// </summary>
        /// <param name="assemblyName">Nazev assembly</param>
        private Assembly LoadAssembly (string assemblyName)
        {
            Assembly assembly = null;
            try
            {
                // Any load failure, such as a missing file or a malformed name, is wrapped with
                // the original as inner exception and the requested name.
                assembly = Assembly.Load (assemblyName);
            }
            catch (Exception error)
            {
                throw new GException(23200090, ThisAssembly, error, assemblyName);
            }

            return assembly;
        }

        /// <summary>
        /// Nalezne odkaz na tridu definovanou typName stringem v assembly definovane assemblyName stringem
        /// </summary>
        /// <param name="assembly">Assembly obsahujici typ</param>
        /// <param name="typeName">Nazev typu</param>
        /// <returns>Odkaz na tridu daneho jmena</returns>
        private Type GetType (Assembly assembly, string typeName)
        {
            Type type = null;
            try
            {
                // A null from Assembly.GetType means the type is absent, and it raises a
                // GException inside the try so the catch sees it.
                if ((type = assembly.GetType (typeName)) == null)
                {
                    throw new GException(23200091, ThisAssembly, assembly.GetName().ToString(), typeName);
                }
            }
            catch (Exception error)
            {
                // A GException is rethrown as it is, and anything else is wrapped. The test is on
                // the exact runtime type.
                if (error.GetType () != typeof (GException))
                {
                    error = new GException(23200092, ThisAssembly, error, typeName, assembly.GetName().ToString());
                }
                throw error;
            }
            return type;
        }

        /// <summary>
        /// Vraci instanci daneho objektoveho typu
        /// </summary>
        /// <param name="type">Objektovy typ</param>
        /// <returns>Instance daneho typu</returns>
        private object GetInstance (Type type)
        {
            object instance = null;
            try
            {
                // Exceptions from the constructor are wrapped together with the type's full name.
                instance = Activator.CreateInstance (type);
            }
            catch (Exception error)
            {
                throw new GException(23200093, ThisAssembly, error, type.FullName);
            }

            return instance;
        }

        /// <summary>
        /// Ziska instanci dle zadaneho typu z aplikacniho serveru
        /// </summary>
        /// <param name="type">Identifikace vzdaleneho typu</param>
        /// <param name="applicationServer">Odkaz na aplikacni server</param>
        /// <param name="activatedObject">Atributy instance</param>
        private object CreateRemoteInstance (Type type, IGAppContext applicationServer,
                                            ActivatedObjectAttribute activatedObject)
        {
            // The server receives the interface type and returns the object, and no local assembly
            // is loaded on this path.
            return applicationServer.GetAppLogic(type);
        }

        #endregion Private Methods
    }
}

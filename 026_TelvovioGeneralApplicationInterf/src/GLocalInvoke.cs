/*
 * Finds types by name in loaded or on-demand assemblies and builds objects from them by
 * reflection. FindType scans every assembly already in the current AppDomain, then loads one by
 * name. LoadAssembly appends a fixed culture and key token, and CheckAssemblyPublicKey requires
 * the same token as the assembly defining IGObject. CreateInstance takes "Type" or "Type:Method"
 * text, resolves the type and calls a matching static factory or constructor with the given
 * arguments, falling back to a parameterless one. GetType returns the first type in an assembly
 * that is assignable to a given type.
 */
using System;
using System.Linq;
using System.Reflection;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    public static class GLocalInvoke
    {
        #region typove metody

        public static Type FindType(string assemblyName, string typeName)
        {
            try
            {
                // Any failure, including a null from LoadAssembly or a key-token mismatch, makes
                // this return null.
                return LoadAssembly(assemblyName).GetType(typeName);
            }
            catch
            {
                return null;
            }
        }

        public static Type FindType(string shortTypeName)
        {
            Type type = null;
            string[] split = shortTypeName.Split(',');
            // Text with a comma is read as "assembly,type", with the assembly first. Without a
            // comma, the part before the last dot serves as the assembly name:
            // "Telvovio.Sales.Order" gives assembly "Telvovio.Sales" and type
            // "Telvovio.Sales.Order". A name with no dot past its first character leaves it null.
            string assemblyName = split.Length > 1 ? split[0] : shortTypeName.IndexOf(".") > 0 ? shortTypeName.Substring(0, shortTypeName.LastIndexOf(".")) : null;
            string typeName = split.Length > 1 ? split[1] : shortTypeName;
            // Assemblies that are already loaded are searched first, in the order GetAssemblies
            // returns them, and the first hit is returned.
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if ((type = assembly.GetType(typeName, false)) != null)
                    return type;
            }

            // Reached only when no loaded assembly has the type; with no assembly name there is
            // nothing to load, so the call fails instead of returning null.
            if (assemblyName == null)
                throw new GArgumentException(21000022, 21090015, shortTypeName);

            // This can still return null when loading or the lookup fails.
            return FindType(assemblyName, typeName);
        }
        #endregion typove metody

        #region novy objekt

        /// <summary>
        /// Vytvori na serveru instanci dle Telvovio konvence jmen
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="typeName"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static T CreateInstance<T>(string typeName, params object[] args) where T : class
        {
            // typeName must not be null. Text after a colon names a static method to call instead
            // of a constructor, for example "Telvovio.Sales.Order:Create", and any further colon
            // parts are ignored.
            typeName = typeName.Trim();
            string[] split = typeName.Split(':');
            typeName = split[0];
            // An empty type part, such as ":Create" or blank input, returns null instead of
            // throwing.
            if (string.IsNullOrEmpty(typeName))
                return null;

            Type type = FindType(typeName);
            if (type == null)
                throw new GException(21000023, 21090016, typeName);

            // Checked before anything is invoked, so a mismatched type fails without running any
            // constructor or factory.
            if (!typeof(T).IsAssignableFrom(type))
                throw new GException(21000024, 21090017, typeName, typeof(T).FullName);

            if (split.Length > 1)
            {
                // Type.GetTypeArray throws on a null element, so with any null argument the public
                // methods of that name go through FindMatch; otherwise an exact public signature
                // lookup is used.
                MethodInfo method = args.Any(a => a == null)
                    ? FindMatch(type.GetMethods().Where(m => m.Name == split[1]).ToArray(), args)
                    : type.GetMethod(split[1], Type.GetTypeArray(args));
                // Invoke with a null target works only for static methods, and "as T" turns a
                // result of another type into null.
                if (method != null)
                    return method.Invoke(null, args) as T;
                else
                {
                    // When no method fits the arguments, a parameterless method of the same name
                    // is tried, and args are dropped.
                    method = type.GetMethod(split[1], Type.EmptyTypes);
                    if (method == null)
                        throw new GException(21000025, 21090018, split[1], typeName, string.Join(", ", args.Select(a => a == null ? "null" : a.GetType().FullName)));
                    return method.Invoke(null, null) as T;
                }
            }

            // Constructors are matched the same way as methods, over the public constructors.
            ConstructorInfo cInfo = args.Any(a => a == null)
                ? FindMatch(type.GetConstructors(), args)
                : type.GetConstructor(Type.GetTypeArray(args));
            if (cInfo != null)
                return cInfo.Invoke(args) as T;
            else
            {
                // As with methods, an unmatched argument list falls back to the parameterless
                // constructor and discards args.
                cInfo = type.GetConstructor(Type.EmptyTypes);
                if (cInfo == null)
                    throw new GException(21000026, 21090019, typeName, string.Join(", ", args.Select(a => a == null ? "null" : a.GetType().FullName)));

                return cInfo.Invoke(new object[] { }) as T;
            }
        }

        /// <summary>
        /// Picks the first candidate with the same parameter count where every parameter accepts
        /// its argument. A null fits any reference or Nullable&lt;&gt; type, and a value fits when
        /// assignable; for example, (string, int?) accepts ("a", null) but (string, int) does not.
        /// </summary>
        private static T FindMatch<T>(T[] candidates, object[] args) where T : MethodBase
        {
            return candidates.FirstOrDefault(m => m.GetParameters().Length == args.Length
                && m.GetParameters().Select((p, i) => args[i] == null
                    ? !p.ParameterType.IsValueType || Nullable.GetUnderlyingType(p.ParameterType) != null
                    : p.ParameterType.IsAssignableFrom(args[i].GetType())).All(ok => ok));
        }

        /// <summary>
        /// Nahraje assembly definovane retezcem assemblyName
        /// </summary>
        /// <param name="assemblyName"></param>
        private static Assembly LoadAssembly(string assemblyName)
        {
            Assembly assembly = null;
            try
            {
                // The simple name gets a fixed culture and key token appended, and a load failure
                // returns null instead of throwing.
                assemblyName += ", Culture=neutral, PublicKeyToken=44b0e1e139828386";   // Telvovio
                assembly = Assembly.Load(assemblyName);
            }
            catch (Exception)
            {
                return null;
            }

            if (assembly != null)
                CheckAssemblyPublicKey(assembly);

            return assembly;
        }

        private static void CheckAssemblyPublicKey(Assembly assembly)
        {
            // Compares everything from "PublicKeyToken=" to the end of each full name. The loaded
            // assembly must match the assembly defining IGObject, or a GException naming both
            // tokens is thrown.
            string fullNameCheck = assembly.FullName;
            string fullName = typeof(IGObject).Assembly.FullName;    // Telvovio
            string publicKey = fullNameCheck.Substring(fullNameCheck.IndexOf("PublicKeyToken="));
            string publicKeyApp = fullName.Substring(fullName.IndexOf("PublicKeyToken="));
            if (publicKey != publicKeyApp)
                throw new GException(21000027, 21090020, publicKey, publicKeyApp);
        }

        /// <summary>
        /// Returns the first assignable type in GetTypes order, which may be findType itself or an
        /// abstract type. A failure such as a type-load error from GetTypes gives null.
        /// </summary>
        public static Type GetType(Assembly assembly, Type findType)
        {
            try
            {
                foreach (Type type in assembly.GetTypes())
                {
                    if (findType.IsAssignableFrom(type))
                        return type;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }
        #endregion novy objekt
    }
}

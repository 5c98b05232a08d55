/*
 * Resolves Telvovio interface types to implementation types and creates instances of them through
 * reflection. CreateLocalInstance reads ActivatedObjectAttribute from an IG interface to find the
 * implementing assembly and type. It loads that assembly with the interface assembly's identity
 * details and constructs the type. CreateInstance(string) first turns a name into a Type through
 * GetLocalType, which looks for the assembly in the calling assembly and its references. Every
 * loading or construction failure is rethrown as a GException with its own code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;

namespace Telvovio.General.ApplicationServer
{
  /// <summary>
  /// Turns Telvovio "IG*" interfaces into local implementation objects, using the
  /// ActivatedObjectAttribute on each interface.
  /// </summary>
  [SecurityCritical]
  internal class GServerActivator
  {
    static Assembly ThisAssembly => typeof(GServerActivator).Assembly;

    const string m_csNamespaceBegin = "Telvovio.";
    const string m_csLocalNameBegin = "IG";
    const string m_csTypeNamePartsSeparator = ".";
    const string m_csNamespace = "Telvovio";

    public object CreateInstance(Type type)
    {
      return CreateLocalInstance(type);
    }

    [MethodImpl(MethodImplOptions.NoInlining)] // must be in order to enable the assembly traverse the calling process stack once and only once
    public object CreateInstance(string typeName)
    {
      // GetLocalType checks the resulting assembly name against the name and direct references of
      // the assembly that called this method.
      Type type = GetLocalType(typeName, Assembly.GetCallingAssembly());
      return CreateInstance(type);
    }

    public object CreateLocalInstance(Type type)
    {
      // Only Telvovio interfaces whose names start with "IG" are accepted. Anything else throws.
      if (!type.IsInterface || !type.FullName.StartsWith(m_csNamespaceBegin) || !type.Name.StartsWith(m_csLocalNameBegin))
        throw new GException(23200070, ThisAssembly, type.FullName);

      ActivatedObjectAttribute att = GetActivatedObjectAttribute(type);
      string assemblyName = att.AssemblyName;
      // The attribute supplies only a simple assembly name. Everything from the first comma of the
      // interface assembly's full name (Version, Culture, PublicKeyToken) is appended, so the
      // implementation loads with the same identity details.
      int commaIx = type.Assembly.FullName.IndexOf(',');
      if (commaIx > -1)
        assemblyName += type.Assembly.FullName.Substring(commaIx);
      Assembly assembly = LoadAssembly(assemblyName);
      Type classType = GetType(assembly, att.TypeName);
      // Activator.CreateInstance needs a public parameterless constructor; any failure here
      // becomes GException 23200077.
      return GetInstance(classType);
    }

    /// <summary>
    /// typeName must have 3-4 dot parts, start with "Telvovio" and end with "IG...", e.g.
    /// "Telvovio.General.IGFoo". Text after a comma is taken as the assembly name.
    /// </summary>
    public Type GetLocalType(string typeName, Assembly assembly)
    {
      string[] typeNameParts = null;
      string assemblyName = string.Empty;
      Assembly localAssembly = null;
      int commaIx = 0;

      if (typeName == null || (typeName = typeName.Trim()) == string.Empty)
        throw new GException(23200071, ThisAssembly);

      // Text after the first comma is the assembly name: "Telvovio.General.IGFoo,
      // Telvovio.General" splits into type "Telvovio.General.IGFoo" and assembly
      // "Telvovio.General". A trailing comma leaves the assembly name empty, so it is resolved
      // below.
      if ((commaIx = typeName.IndexOf(',')) > -1)
      {
        if (commaIx + 1 < typeName.Length)
          assemblyName = typeName.Substring(commaIx + 1).TrimStart();
        typeName = typeName.Substring(0, commaIx);
      }

      typeNameParts = typeName.Split(m_csTypeNamePartsSeparator.ToCharArray());
      if (typeNameParts.Length < 3 || typeNameParts.Length > 4 || typeNameParts[0] != m_csNamespace || !typeNameParts[typeNameParts.Length - 1].StartsWith(m_csLocalNameBegin))
        throw new GException(23200072, ThisAssembly, typeName);

      if (assemblyName == string.Empty)
      {
        // The expected assembly name is the namespace: dropping the last part and its dot from
        // "Telvovio.General.IGFoo" gives "Telvovio.General". This is matched first against the
        // given assembly, then against its direct references only.
        string refName = typeName.Substring(0, typeName.Length - typeNameParts[typeNameParts.Length - 1].Length - 1);
        if (assembly.GetName().Name == refName)
          assemblyName = assembly.GetName().FullName;
        else
          foreach (var refA in assembly.GetReferencedAssemblies())
            if (refA.Name == refName)
            {
              assemblyName = refA.FullName;
              break;
            }

        if (assemblyName == string.Empty)
          throw new GException(23200106, ThisAssembly, typeName, Path.GetFileName(assembly.Location));
      }

      localAssembly = LoadAssembly(assemblyName);
      return GetType(localAssembly, typeName);
    }

    /// <summary>
    /// Creates an application-logic object, then, if given, attaches the parent and initializes it
    /// from gpc, in that order. With neither argument the object is returned freshly constructed.
    /// </summary>
    public static T CreateServer<T>(GAppLogic parentServer = null, IDictionary<string, string> gpc = null) where T : GAppLogic, new()
    {
      var appLogic = new T();

      if (parentServer != null)
        appLogic.SetParent(parentServer);

      if (gpc != null)
        appLogic._Initialize(gpc);

      return appLogic;
    }

    ActivatedObjectAttribute GetActivatedObjectAttribute(Type type)
    {
      object[] customAtts = type.GetCustomAttributes(typeof(ActivatedObjectAttribute), false);
      // Only attributes declared directly on the interface are considered, and the first one found
      // is used.
      ActivatedObjectAttribute att = (customAtts == null || customAtts.Length < 1 ? null : customAtts[0]) as ActivatedObjectAttribute;
      if (att == null)
        throw new GException(23200073, ThisAssembly, type.FullName);
      return att;
    }

    Assembly LoadAssembly(string assemblyName)
    {
      Assembly assembly = null;
      try
      {
        assembly = Assembly.Load(assemblyName);
      }
      catch (Exception ex)
      {
        throw new GException(23200074, ThisAssembly, ex, assemblyName);
      }
      return assembly;
    }

    Type GetType(Assembly assembly, string typeName)
    {
      Type type = null;
      try
      {
        if ((type = assembly.GetType(typeName)) == null)
          throw new GException(23200075, ThisAssembly, assembly.GetName().ToString(), typeName);
      }
      catch (Exception ex)
      {
        // The GException thrown for a missing type passes through unchanged, while any other
        // exception is wrapped with code 23200076.
        if (ex.GetType() != typeof(GException))
          ex = new GException(23200076, ThisAssembly, ex, typeName, assembly.GetName().ToString());
        throw ex;
      }
      return type;
    }

    object GetInstance(Type type)
    {
      object obj = null;
      try
      {
        obj = Activator.CreateInstance(type);
      }
      catch (Exception ex)
      {
        throw new GException(23200077, ThisAssembly, ex, type.FullName);
      }
      return obj;
    }
  }
}

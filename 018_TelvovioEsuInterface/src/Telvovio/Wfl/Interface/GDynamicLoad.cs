/*
 * Resolves types by name through reflection and creates instances that must fit a required base
 * type or interface. Short names are searched in already loaded assemblies first, then in an
 * assembly named after the namespace part.
 */
using System;
using System.Reflection;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GDynamicLoad
	{
		public Type FindType( string assemblyName, string typeName )
		{
			try
			{
				Assembly a = Assembly.Load( assemblyName );
				return a.GetType( typeName );
			}
			catch
			{
				return null;
			}
		}

		public Type FindType( string shortTypeName )
		{
			Type type = null;
			foreach( Assembly assembly in AppDomain.CurrentDomain.GetAssemblies() )
			{
				if( ( type = assembly.GetType( shortTypeName, false ) ) != null )
				{
					return type;
				}
			}
			// For "A.B.C" this loads assembly "A.B"; a failed load yields null, which
			// CreateInterfacedInstance turns into an exception.
			return FindType( shortTypeName.Substring( 0, shortTypeName.LastIndexOf( "." ) ), shortTypeName );
		}

		public T CreateInterfacedInstance<T>( string typeName ) where T : class
		{
			typeName = typeName.Trim();
			if( string.IsNullOrEmpty( typeName ) )
				return default( T );
			Type type = new GDynamicLoad().FindType( typeName );
			if( type == null )
				throw new GException( 23400001, 23420001, typeName );
			if( !typeof( T ).IsAssignableFrom( type ) )
				throw new GException( 23400002, 23420002, typeName, typeof( T ).FullName );
			return Activator.CreateInstance( type ) as T;
		}
	}
}

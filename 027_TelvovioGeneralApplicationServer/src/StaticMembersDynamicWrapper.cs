using System;
using System.Dynamic;
using System.Linq;
using System.Reflection;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Calls the public static methods of a type known only at run time through "dynamic"
	/// (e.g. GetFromShort or Parse of an enumeration class).
	/// </summary>
	public class StaticMembersDynamicWrapper : DynamicObject
	{
		private readonly Type m_oType;

		public StaticMembersDynamicWrapper(Type type)
		{
			m_oType = type;
		}

		public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
		{
			Type[] types = args.Select(a => a == null ? typeof(object) : a.GetType()).ToArray();
			MethodInfo method = null;
			for (Type type = m_oType; method == null && type != null; type = type.BaseType)
			{
				method = type.GetMethod(binder.Name, BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly, null, types, null);
			}
			if (method == null)
			{
				result = null;
				return false;
			}
			result = method.Invoke(null, args);
			return true;
		}
	}
}

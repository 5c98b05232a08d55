/*
 * Carries one call's declared parameter types, return type and by-ref argument types for
 * deserializers. The out-argument types are the element types of the by-ref parameters, kept in
 * parameter order.
 */
using Telvovio.App.Core;
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
	[SecurityCritical]
	public struct AppServerMessageSerializerContext
	{
		public Type[] Types;
		public Type ReturnType;
		public Type[] OutArgsTypes;
		public GTransportStreams Streams;
		
		public AppServerMessageSerializerContext(Type[] types, Type returnType)
		{
			// Sets every field first; Streams is left null.
			this = default(AppServerMessageSerializerContext);
			Types = types;
			ReturnType = returnType;
			var outArgsTypes = new List<Type>();
			// types must not be null. For example, (int, string&, bool&) gives OutArgsTypes
			// [string, bool].
			foreach (var type in types)
			{
				if (type.IsByRef)
				{
					outArgsTypes.Add(type.GetElementType());
				}
			}
			OutArgsTypes = outArgsTypes.ToArray();
		}
	}
}

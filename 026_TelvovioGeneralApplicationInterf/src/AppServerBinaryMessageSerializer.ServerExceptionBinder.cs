using System;
using System.Runtime.Serialization;

namespace Telvovio.General.ApplicationInterface
{
    public partial class AppServerBinaryMessageSerializer
    {
        /// <summary>
        /// A client holds no server assembly (the Ns.Server assemblies that [ActivatedObject] names, and the
        /// application server's own): an exception of a type declared there is named by its nearest base type
        /// declared elsewhere (GException for the modules' G*ServerException), so the client reads its code, text,
        /// parameters, data, stack and inner exceptions (each named the same way) with its own types.
        /// </summary>
        class ServerExceptionBinder : SerializationBinder
        {
            public override void BindToName(Type serializedType, out string assemblyName, out string typeName)
            {
                Type type = serializedType;
                while (typeof(Exception).IsAssignableFrom(type) && type.Assembly.GetName().Name.EndsWith("Server"))
                    type = type.BaseType;
                assemblyName = type == serializedType ? null : type.Assembly.FullName;
                typeName = type == serializedType ? null : type.FullName;
            }

            public override Type BindToType(string assemblyName, string typeName)
            {
                return null;
            }
        }
    }
}

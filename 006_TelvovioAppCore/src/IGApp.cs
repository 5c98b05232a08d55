/*
 * Declares the protocol enumeration and small interfaces for invoking methods, running extension
 * commands, receiving a configuration dependency, receiving application events and being advised
 * of meta names.
 */
using System;

using System.Security;

namespace Telvovio.App.Core
{
    [Serializable]
	public enum Protocols
	{
        /// <summary>
        /// Each member has an explicit number, so its numeric value stays fixed when it is stored
        /// or sent as a number.
        /// </summary>
        NET1_REMOTING = 0,
        JSON_1_0 = 1,
        BSON_1_0 = 2,
        XML_1_0 = 3,
        JSON_2_0 = 4,
        Http = 5,
        None = 6,
        JSON_1_5 = 7,
        EslJson = 8,
        JSON = 9,
        MultipartJSON = 10,
        GPNG = 11,
        Ginis = 12,
        HTTP_BINARY = 13,
        HTTP_BINARY_RAW = 14,
        /// <summary>
        /// JSON2_0 is an alias with the value 4, the same as JSON_2_0, not a separate protocol.
        /// </summary>
        JSON2_0 = JSON_2_0
	}
    
    public interface IMethodInvoker
    {                
        /// <summary>
        /// Takes raw request bytes with the chosen protocol and logging flags, and returns the
        /// response bytes and text fields.
        /// </summary>
        InvokeMethodOutput InvokeMethod(InvokeMethodInput invokeMethodInput);
    }

    public interface IMethodInvoker2
    {
        object ExecuteExtension(string command, object extension);
    }

    public interface IGConfigurable
    {
        [SecurityCritical]
        void Configure(Object dependency);
    }

    public interface IGAppApplicationEventSink
    {
        void CreateEvent(GAppApplicationEvent appEvent);
    }

    public interface IGEslMetaRegisterAdvise
    {
        void Advise(string[] metas);
    }
}

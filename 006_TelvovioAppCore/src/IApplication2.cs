using System;

namespace Telvovio.App.Core
{
    /// <summary>
    /// Named value handed from the host to an application's method invoker (ticket claims, request
    /// id, uploaded files, caller kind). Serializable, because it crosses into the application's
    /// domain.
    /// </summary>
    [Serializable]
    public class ExtensionAttribute
    {
        public ExtensionAttribute(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public object Value { get; }

        public override string ToString() => Name + "=" + Value;
    }

    /// <summary>
    /// Application whose method invoker takes the extensions of one call.
    /// </summary>
    public interface IApplication2 : IApplication
    {
        IMethodInvoker GetMethodInvoker2(params ExtensionAttribute[] pars);
    }
}

/*
 * Checks GISLUtilsWfl.KontrolovatVlastnikaFunkci against a fake IGConfiguration whose only
 * answering member is GetDatabaseParameter, fed from a dictionary.
 */
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Wfl.Interface.Tests
{
    /// <summary>
    /// Who decides on editing a closed document: the function owner when the agenda type is listed in ssl_dok_editfun.
    /// </summary>
    public class EditRightsTests
    {
        /// <summary>
        /// A RealProxy turns every IGConfiguration call into Invoke. GetDatabaseParameter returns
        /// the dictionary value for its first argument, or null when the key is missing, and every
        /// other member returns null.
        /// </summary>
        private class Parameters : RealProxy
        {
            public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
            public Parameters() : base(typeof(IGConfiguration)) { }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                string value = null;
                if (call.MethodName == "GetDatabaseParameter")
                    Values.TryGetValue((string)call.Args[0], out value);
                return new ReturnMessage(value, null, 0, null, call);
            }
        }

        [Theory]
        [InlineData((short)5, true)]
        [InlineData((short)12, true)]
        [InlineData((short)2, false)]
        [InlineData((short)1, false)]
        public void OnlyAListedAgendaTypeIsCheckedByFunctionOwner(short typAg, bool listed)
        {
            var parameters = new Parameters();
            // The list has a space after the comma. 1 is a prefix of 12 and 2 is its last digit,
            // so false for them shows that whole entries are matched, not substrings.
            parameters.Values["ssl_dok_editfun"] = "5, 12";
            var configuration = (IGConfiguration)parameters.GetTransparentProxy();

            Assert.Equal(listed, GISLUtilsWfl.KontrolovatVlastnikaFunkci((GInt16)typAg, configuration));
        }
    }
}

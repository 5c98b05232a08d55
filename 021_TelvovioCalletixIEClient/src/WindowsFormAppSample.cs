/*
 * Declares SignDelegate, a delegate type that takes no arguments and returns nothing.
 */
using Telvovio.Calletix.NativeClient;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Telvovio.Calletix.IEClient
{
    public delegate void SignDelegate();
}

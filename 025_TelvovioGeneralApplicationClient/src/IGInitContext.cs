/*
 * Begin and end hooks for initialization, each receiving a string-to-string context dictionary.
 */
using System.Collections.Generic;

namespace Telvovio.General.ApplicationClient
{
    public interface IGInitContext
    {
        void OnGInitBegin(Dictionary<string, string> context);
        void OnGInitEnd(Dictionary<string, string> context);
    }
}

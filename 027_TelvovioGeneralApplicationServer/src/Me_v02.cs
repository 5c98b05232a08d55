/*
 * Declares an empty class marked obsolete, with no members.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Telvovio.General.ApplicationServer
{
    [Obsolete("Smazat!")]
    public class Me_v02
    {
    }
}

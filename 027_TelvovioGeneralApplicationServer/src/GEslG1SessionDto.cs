/*
 * Carries session data as public fields, including a JSON array of permissions, and defines a
 * constant identifier string.
 */
using System;
using Newtonsoft.Json.Linq;

namespace Telvovio.General.ApplicationServer
{
    public class GEslG1SessionDto
    {
        public const string SLS_ID = "http://developer.telvovio.cz/GP/G1/V2/Core/Session/2024-03-15/Session";
        public string ext;
        public string profile;
        public int lpc;
        public string lic;
        public DateTimeOffset ldt;
        public string usr;
        public string zmp;
        public string exu;
        public string gpc;
        public JArray Permissions;
    }
}

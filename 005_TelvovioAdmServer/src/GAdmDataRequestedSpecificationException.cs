using System;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// A save that needs the user's answer first (a parameter's check procedure asked a question): the detail
    /// factory returns its text as the save's data error on the named field.
    /// </summary>
    [Serializable]
    public class GAdmDataRequestedSpecificationException : GAppDataException
    {
        public GAdmDataRequestedSpecificationException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, parameters)
        {
        }
    }
}

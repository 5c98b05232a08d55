using System;

namespace SelroLix.Exceptions
{
    /// <summary>Base of the errors of the verification client library (MimeLix derives from it).</summary>
    public class DORTELORException : Exception
    {
        public DORTELORException(string message)
            : base(message)
        {
        }

        public DORTELORException(string message, Exception cause)
            : base(message, cause)
        {
        }
    }
}

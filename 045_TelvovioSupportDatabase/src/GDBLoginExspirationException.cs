using Telvovio.General;
using System;
using System.Runtime.Serialization;

namespace Telvovio.Support.Database
{
    /// <summary>
    /// Trieda vynimky pre generovanie spojene s SQL databazou.    
    /// </summary>
    [Serializable]
    public class GDBLoginExspirationException : GDBException
    {
        /// <summary>
        /// Prazdny konstruktor
        /// </summary>
        public GDBLoginExspirationException()
        {
            // The parameterless constructor passes no error code or resource code, so only the
            // type text and category identify the failure.
            _SqlErrorTypeTxt = "PASSWORD EXPIRED";
            _exceptionCategory = ExceptionCategory.PasswordExspiration;
        }

        /// <summary>
        /// Every constructor sets the same error type text and category, so callers can recognise
        /// an expired password by category whichever constructor raised it.
        /// </summary>
        internal GDBLoginExspirationException(int code, int resourceCode, System.Data.OleDb.OleDbException innerException, params string[] parameters) : base(code, resourceCode, innerException, parameters)
        {
            _SqlErrorTypeTxt = "PASSWORD EXPIRED";
            _exceptionCategory = ExceptionCategory.PasswordExspiration;
        }

        /// <summary>
        /// The explicit (string[])null cast selects the base overload that takes a parameter array,
        /// not another two-argument overload.
        /// </summary>
        internal GDBLoginExspirationException(int code, int resourceCode) : base(code, resourceCode, (string[])null)
        {
            // The code is assigned again after the base constructor runs, so this class keeps the
            // value it was given here.
            mnErrorCode = code;
            _SqlErrorTypeTxt = "PASSWORD EXPIRED";
            _exceptionCategory = ExceptionCategory.PasswordExspiration;
        }

        internal GDBLoginExspirationException(int code, int resourceCode, params string[] parameters) : base(code, resourceCode, parameters)
        {
            mnErrorCode = code;
            _SqlErrorTypeTxt = "PASSWORD EXPIRED";
            _exceptionCategory = ExceptionCategory.PasswordExspiration;
        }

        /// <summary>
        /// Vnutorny konstruktor, pouzitelny len v ramci caleho assembly.
        /// </summary>
        /// <param name="code">Generovana chyba (kopiruje sa podla chyby odchytenej).</param>
        /// <param name="innerException"> Vnutorny exception (ten, ktory odchyti problem).</param>
        internal GDBLoginExspirationException(int code, int resourceCode, System.Exception innerException) : base(code, resourceCode, innerException, (string[])null)
        {
            mnErrorCode = code;
            _SqlErrorTypeTxt = "PASSWORD EXPIRED";
            _exceptionCategory = ExceptionCategory.PasswordExspiration;
        }

        /// <summary>
        /// Vnutorny konstruktor, pouzitelny len v ramci caleho assembly.
        /// </summary>
        /// <param name="code">Generovana chyba (kopiruje sa podla chyby odchytenej).</param>
        /// <param name="innerException">Vnutorny exception (ten, ktory odchyti problem).</param>
        /// <param name="parameters">Zoznam parametrov, ktory nahradi v RED string parameter.</param>
        internal GDBLoginExspirationException(int code, int resourceCode, System.Exception innerException, params string[] parameters) : base(code, resourceCode, innerException, parameters)
        {
            mnErrorCode = code;
            _SqlErrorTypeTxt = "PASSWORD EXPIRED";
            _exceptionCategory = ExceptionCategory.PasswordExspiration;
        }

        /// <summary>
        /// Vnutorny konstruktor, pouzitelny len v ramci caleho assembly.
        /// </summary>
        /// <param name="message">Sprava, ktora bude ulozena v generovanej vynimke.</param>
        internal GDBLoginExspirationException(string message) : base(message)
        {
            // A plain message carries no error code or resource code; the category alone marks it
            // as an expired password.
            _SqlErrorTypeTxt = "PASSWORD EXPIRED";
            _exceptionCategory = ExceptionCategory.PasswordExspiration;
        }

        /// <summary>
        /// Deserializacny konstruktor.        
        /// </summary>
        /// <param name="serializationInfo">Serializacna trieda, obsahuje informacie o bloku.</param>
        /// <param name="streamingContext">Serializacny kontext, obsahuje informacie o bloku.</param>
        protected GDBLoginExspirationException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
            // The category and type text are set again after deserialization, so a deserialized
            // exception keeps the password-expired category.
            _SqlErrorTypeTxt = "PASSWORD EXPIRED";
            _exceptionCategory = ExceptionCategory.PasswordExspiration;
        }

        /// <summary>
        /// Vnutorny konstruktor, pouzitelny len v ramci caleho assembly.
        /// </summary>
        /// <param name="message">Sprava, ktora bude ulozena v generovanej vynimke.</param>
        /// <param name="innerException">Vnutorny exception (ten, ktory odchyti problem).</param>
        internal GDBLoginExspirationException(string message, Exception innerException) : base(message, innerException)
        {
            // The inner exception stays reachable for logging, and the category still marks the
            // failure as an expired password.
            _SqlErrorTypeTxt = "PASSWORD EXPIRED";
            _exceptionCategory = ExceptionCategory.PasswordExspiration;
        }
    }
}

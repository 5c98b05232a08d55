using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Telvovio.General
{
    /// <summary>
    /// Checks a data object received from an outside service against its data annotations
    /// (RegularExpression, MaxLength, Required …) before it is used.
    /// </summary>
    public static class GDataObjectValidator
    {
        /// <summary>
        /// Returns the object when all its annotated properties are valid; otherwise throws a
        /// GNonFatalException with the text that <paramref name="message"/> makes of the validation messages.
        /// </summary>
        public static T ValidateDataObject<T>(T dataObject, Func<IEnumerable<string>, string> message)
        {
            if (dataObject == null)
                throw new GNonFatalException(message(new[] { typeof(T).Name + " is null" }));

            var results = new List<ValidationResult>();
            if (!Validator.TryValidateObject(dataObject, new ValidationContext(dataObject), results, true))
                throw new GNonFatalException(message(results.Select(r => r.ErrorMessage)));
            return dataObject;
        }
    }
}

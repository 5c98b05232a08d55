using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Toti trida zpns za vacinov validacin metody pro objekty typu GDto anotace GValidatorAttribute.
    /// </summary>
    public static class GDtoValidator
    {
        /// <summary>
        /// Validuje dtoobject
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="groups"></param>
        /// <returns></returns>
        public static IEnumerable<GValidationResult> TryValidate(object dto, params string[] groups)
        {
            // Attribute validation runs first; the DTO's own Validate results come after it.
            List<GValidationResult> results = GDtoPropertyValidator.ValidateDto(dto, groups);

            // Validace pres IGCustomValidation interface .. 
            if (dto is IGCustomValidation)
            {
                results.AddRange((dto as IGCustomValidation).Validate(groups));
            }

            return results;
        }

        /// <summary>
        /// Validuje instanci GDtoObjectu
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="groups"></param>
        /// <returns></returns>
        public static IEnumerable<GValidationResult> TryValidate(this IGDto dto, params string[] groups)
        {
            return TryValidate(dto as object, groups);
        }

        /// <summary>
        /// Throws once if any result exists, regardless of severity, and carries all results.
        /// </summary>
        public static void Validate(this IGDto dto, params string[] groups)
        {
            IEnumerable<GValidationResult> results = dto.TryValidate(groups);

            if (results.Count() > 0)
            {
                throw new GValidationException(31100009, typeof(GDtoValidator).Assembly, results);
            }
        }
    }
}

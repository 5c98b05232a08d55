/*
 * Names the DTO entity a web client description is wanted for, either as an instance in EntityDto
 * or as a type name in AssemblyQualifiedName. GetEntityDto runs the validator first, then returns
 * the supplied instance or builds a new one from the type name. Each failing lookup step throws a
 * GArgumentException. Validate reports an error when neither of the two is set.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// DTO pro metodu Isl.EntityCustomViewGenerator.CreateWebClientDescription
    /// </summary>
    public class GIslEntityCustomViewGeneratorCreateWebClientDescriptionRequestDto : IGDto, IGCustomValidation
    {
        /// <summary>
        /// Assembly qualified name
        /// </summary>
        public GString AssemblyQualifiedName { get; set; }

        /// <summary>
        /// Typed as object for the TypeScript side, since any IGDto may be placed here.
        /// </summary>
        [GTypeScript(Type = "object")]
        public IGDto EntityDto { get; set; }

        public GIslEntityCustomViewGeneratorCreateWebClientDescriptionRequestDto() { }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="entityDto">Entita, pro kterou si chci stáhnout popis</param>
        public GIslEntityCustomViewGeneratorCreateWebClientDescriptionRequestDto(IGDto entityDto) : this()
        {
            this.EntityDto = entityDto;
        }

        /// <summary>
        /// Konstruktor, pokud mám jen název DTO entity, ale samotné DTO si nevytvářím
        /// </summary>
        /// <param name="assemblyQualifiedName">AssemblyQualifiedName DTO entity, pro kterou si chci stáhnout popis</param>
        public GIslEntityCustomViewGeneratorCreateWebClientDescriptionRequestDto(string assemblyQualifiedName) : this()
        {
            this.AssemblyQualifiedName = assemblyQualifiedName;
        }

        public IGDto GetEntityDto()
        {
            // Validation comes first, before either the instance or the type name is used.
            GDtoValidator.Validate(this);

            // A supplied instance wins, and AssemblyQualifiedName is then ignored even if it is
            // set.
            if (EntityDto != null)
            {
                return EntityDto;
            }

            // Type.GetType returns null when the name cannot be resolved, and the next check turns
            // that into a GArgumentException.
            Type entityDtoType = Type.GetType(AssemblyQualifiedName);

            if (entityDtoType == null)
            {
                throw new GArgumentException(
                    32105601,
                    32105602,
                    GThisAssembly.Assembly);
            }

            // Rejects types that resolve but do not implement IGDto, for example a System.String
            // name.
            if (!typeof(IGDto).IsAssignableFrom(entityDtoType))
            {
                throw new GArgumentException(
                    32105602,
                    32105604,
                    GThisAssembly.Assembly);
            }

            // CreateInstance needs a public parameterless constructor. The as-cast yields null
            // instead of throwing when the result is not an IGDto.
            IGDto entityDtoInstance = Activator.CreateInstance(entityDtoType) as IGDto;

            if (entityDtoInstance == null)
            {
                throw new GArgumentException(
                    32105602,
                    32105604,
                    GThisAssembly.Assembly);
            }

            return entityDtoInstance;
        }

        /// <inheritdoc/>
        public IEnumerable<GValidationResult> Validate(string[] groups)
        {
            // An iterator, so this runs only when the results are enumerated. It yields one error
            // only when EntityDto is null and the name is null or whitespace. Either one being set
            // is enough, and both set yields nothing.
            if (EntityDto == null)
            {
                if (AssemblyQualifiedName == null || AssemblyQualifiedName.IsNullOrWhiteSpace)
                {
                    yield return new GValidationResult(
                        "EntityDto",
                        GResources.GetResourceText(
                            GThisAssembly.Assembly,
                            32105603,
                            nameof(EntityDto),
                            nameof(AssemblyQualifiedName)
                            ));
                }
            }
        }
    }
}

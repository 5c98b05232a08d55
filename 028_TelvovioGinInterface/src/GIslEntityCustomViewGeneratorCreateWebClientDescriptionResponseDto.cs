/*
 * A response that carries two strings, CreateGridFormat and CreateFilterForms. The two-argument
 * constructor only copies them, and both stay null after the parameterless constructor.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Gin.Interface
{
    public class GIslEntityCustomViewGeneratorCreateWebClientDescriptionResponseDto : IGDto
    {
        public GIslEntityCustomViewGeneratorCreateWebClientDescriptionResponseDto()
        {
        }

        public GIslEntityCustomViewGeneratorCreateWebClientDescriptionResponseDto(string createGridFormat, string createFilterForms) : this()
        {
            CreateGridFormat = createGridFormat;
            CreateFilterForms = createFilterForms;
        }

        public string CreateGridFormat { get; set; }
        public string CreateFilterForms { get; set; }
    }
}

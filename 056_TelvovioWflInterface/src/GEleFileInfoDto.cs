/*
 * Describes a file with its GWflssouDto details and signature entries. Vnorene nests more
 * GEleFileInfoDto items, and both arrays start null.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GEleFileInfoDto : IGDto
    {

        public GString FileName { get; set; } = new GString();


        public GWflssouDto FileInfo { get; set; } = new GWflssouDto();

        public GWflOverInfoItem[] AllSignatureInfos { get; set; }

        public GEleFileInfoDto[] Vnorene { get; set; }
    }
}

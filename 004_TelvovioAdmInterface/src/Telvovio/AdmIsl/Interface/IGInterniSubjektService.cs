using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.AdmIsl.Interface
{
    /// <summary>
    /// Internal subjects (organisations with their own ico) that a user may administer; 003's GAdmInitStep
    /// offers them at login.
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GInterniSubjektService")]
    public interface IGInterniSubjektService : IGAppLogic, IGObject
    {
        GServiceListResponse<GInterniSubjektDto> List(GServiceListRequest<GInterniSubjektFilterEnum> request);
    }

    /// <summary>
    /// Filters of IGInterniSubjektService.List: IsEqual the subject's ico, IsGlobal the subjects of the whole
    /// database (no value), MaxCount the most rows returned.
    /// </summary>
    public enum GInterniSubjektFilterEnum
    {
        IsEqual,
        IsGlobal,
        MaxCount
    }

    /// <summary>
    /// One internal subject: its ico and name (vas.ekosico), lengths as GEkosicoDto.
    /// </summary>
    public class GInterniSubjektDto : IGDto
    {
        [GKey, GLength(10)]
        public GString ico;

        [GLength(100)]
        public GString nazev;
    }
}

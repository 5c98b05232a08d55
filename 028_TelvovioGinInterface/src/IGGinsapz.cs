using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
  using Telvovio.General;
  using Telvovio.General.ApplicationInterface;
  using Telvovio.Ginis.DbModel;

  /// <summary>
  /// The string names the server type that implements this contract. The compiler does not check
  /// it, so renaming or moving that class means updating this value.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsapzService")]
  [GInternalService(Name = "Ginsapz")]
  public interface IGGinsapz : IGAppLogic
  {
    /// <summary>
    /// Načte data dle filtru.
    /// </summary>
    /// <param name="request">Požadavek na data.</param>
    /// <returns>Vrací odpověď s výsledkem.</returns>
    GServiceListResponse<GGinsapzDto> List(GServiceListRequest<GGinsapzFilter> request);

    /// <summary>
    /// Načte detail záznamu.
    /// </summary>
    /// <param name="request">Požadavek na data</param>
    /// <returns>Vráci odpověď s výsledkem.</returns>
    GServiceReadResponse<GGinsapzDto> Read(GServiceReadRequest<GGinsapzDto> request);

    /// <summary>
    /// Vloží nový záznam.
    /// </summary>
    /// <param name="request">Požadavek na data</param>
    /// <returns>Vráci odpověď s výsledkem.</returns>
    GServiceSaveResponse<GGinsapzDto> Create(GServiceSaveRequest<GGinsapzDto> request);

    /// <summary>
    /// Upraví záznam.
    /// </summary>
    /// <param name="request">Požadavek na data</param>
    /// <returns>Vráci odpověď s výsledkem.</returns>
    GServiceSaveResponse<GGinsapzDto> Update(GServiceSaveRequest<GGinsapzDto> request);

    /// <summary>
    /// Vloží nebo upraví záznam.
    /// </summary>
    /// <param name="request">Požadavek na data</param>
    /// <returns>Vráci odpověď s výsledkem.</returns>
    GServiceSaveResponse<GGinsapzDto> Upsert(GServiceSaveRequest<GGinsapzDto> request);
  }
}

/*
 * Declares server-activated logic contracts; each ActivatedObject attribute names the server class
 * that implements its interface.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Security;

namespace Telvovio.Report.Interface
{
  [ActivatedObject("Telvovio.Report.Server.GGinsxme")]
  public interface IGGinsxme : IGAppLogic, IGObject
  {

    #region Methods

    /// <summary>
    /// The params array lets callers pass any number of filters, including none.
    /// </summary>
    GGinsxmeDataSet.SeznamDataTable GetData(params GFilter<FilterGinsxme>[] filters);
    #endregion

  }


  [ActivatedObject("Telvovio.Report.Server.GPreselected")]
  [SecurityCritical]
  public interface IGPreselected
  {

    #region Methods

    ListOfPreselectedDataset ListOfPreselectedReports(params GFilter<FilterPreselectedReports>[] filters);
    #endregion

  }
  [ActivatedObject("Telvovio.Report.Server.GOdtCityVizorConfigurationLogic")]
  [SecurityCritical]
  public interface IGOdtCityVizorConfigurationLogic : IGAppLogic, IGObject
  { 
    GServiceReadResponse<GOdtsctvDto> Read(GServiceReadRequest<GOdtsctvDto> rq);
    /// <summary>
    /// The attribute ties the enum-based list request to GOdtsctvFilterDto.
    /// </summary>
    GServiceListResponse<GOdtsctvDto> List([GFilterDto(typeof(GOdtsctvFilterDto))] GServiceListRequest<GOdtsctvFilter> rq);
    GServiceSaveResponse<GOdtsctvDto> Create(GServiceSaveRequest<GOdtsctvDto> rq);
    GServiceSaveResponse<GOdtsctvDto> Update(GServiceSaveRequest<GOdtsctvDto> rq);
    GServiceSaveResponse<GOdtsctvDto> Delete(GServiceSaveRequest<GOdtsctvDto> rq);
  }

  /// <summary>
  /// Values are explicit, so the numbers that are stored or sent stay fixed if members are
  /// reordered.
  /// </summary>
  public enum GOdtPostProcessorTypes
  {
    None = 0,
    CityVizor = 1,
  }

  [ActivatedObject("Telvovio.Report.Server.GOdtReportPostProcessor")]
  public interface IGOdtPostProcessor
  {
    GOdtPostProcessorResultDto Run(GOdtPostProcessorOptions options);

    /// <summary>
    /// Lists the post-processor kinds that Run accepts through its options.
    /// </summary>
    GOdtPostProcessorTypes[] GetSupportedPostProcessorsTypes();
  }

}

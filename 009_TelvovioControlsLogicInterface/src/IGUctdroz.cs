namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list uctdroz, as its server Telvovio.ControlsLogic.Server.GUctdroz implements it and GReaderUctdroz calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GUctdroz")]
    public partial interface IGUctdroz : IGAppLogic, IGObject
    {
        GUctdrozDataSet.SeznamDataTable GetData(params GFilter<FilterUctdroz>[] filters);

    }
}

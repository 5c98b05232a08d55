namespace Telvovio.ControlsLogic.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;

    /// <summary>
    /// Reader contract of the list vepsdup, as its server Telvovio.ControlsLogic.Server.GVepsdup implements it and GReaderVepsdup calls it.
    /// </summary>
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GVepsdup")]
    public partial interface IGVepsdup : IGAppLogic, IGObject
    {
        GVepsdupDataSet.SeznamDataTable GetData(params GFilter<FilterVepsdup>[] filters);

    }
}

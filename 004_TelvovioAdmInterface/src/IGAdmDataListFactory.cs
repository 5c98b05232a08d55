using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.Data;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Vrací data, se kterými se pracuje v generickém číselníku. Používá se při génerickém přístupu 
    /// k prvkům.
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GAdmDataListFactory")]
    public interface IGAdmDataListFactory : IGAppLogic, IGObject
    {
        /// <summary>
        /// Vrací data pro generický číselník.
        /// </summary>
        /// <param name="a_pozadavek"></param>
        GDataListResponse GetDataList<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum;
    }
}

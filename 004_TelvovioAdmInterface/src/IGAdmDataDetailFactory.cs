using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Vrací detail dat pro nastavení generického číselníku.
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GAdmDataDetailFactory")]
    public interface IGAdmDataDetailFactory : IGAppLogic, IGObject
    {
        /// <summary>
        /// Vrací detail dat konfigurace. Vhodné pouze pro přenosy na aplikační server. 
        /// Proto se přenese Dataset jako Xml reprezentace, jinak by se muselo vytvořit kvanta prvku, které se použijí jen jednou.
        /// </summary>
        /// <param name="a_pozadavek"></param>
        GDataDetailResponse GetDataDetail(GDataDetailRequest a_pozadavek);

        /// <summary>
        /// Uloží data pro detail...
        /// </summary>
        /// <param name="a_pozadavek"></param>
        GSaveDataDetailResponse SaveDataDetail(GSaveDataDetailRequest a_pozadavek);
        /// <summary>
        /// Saves a list of records in one call. It takes a GSaveDataListRequest and returns a
        /// GSaveDataListResponse, unlike SaveDataDetail above, which saves a single detail. Like
        /// the other members, it is reached through the server type named in the ActivatedObject
        /// attribute.
        /// </summary>
        GSaveDataListResponse SaveDataList(GSaveDataListRequest a_pozadavky);
   }
}

using Telvovio.Adm.Interface;


using static Telvovio.Adm.Interface.GAdmDataTransformation;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Reflection;
using System.Collections.Generic;

using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.IsVersionControl.Enum; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.Security.Service;
//using Telvovio.Adt; // namespace declared by no part
//using Telvovio.Ginis.ApplicationInterface; // namespace declared by no part


namespace Telvovio.Adm.Server {
    /// <summary>
    /// Tovární třída pro tvorbu dotazů na seznamy dat (GDataList).
    /// Tato část tvurčího stroje zodpovídá za tvorbu datových listů pro modul Adm.
    /// </summary>
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory {
        static Assembly ThisAssembly {
            get { return typeof(GDictionaryExtensions).Assembly; }
        }

        #region public methods

        /// <summary>
        /// Ziskani seznamu dat definovaneho seznamu.. Pokud ma uzivatel prava na cteni dat z podany tabulky,
        /// pak bude vracen prosly seznam. Pokud nema, pak bude vracen prazdny seznam s popisem
        /// datovych polozek.
        /// Typ vystupniho seznamu je <see cref="T:GDataList"/>.
        /// Pokud jsou pozadovana pouze metadata a uzivatel nema prava na cteni,
        /// je vyvolana GAccessDeniedException.
        /// </summary>
        /// <typeparam name="TFilterId">Datovy typ ID filtru, ktery se pouzije pro tvorbu vystupu</typeparam>
        /// <param name="a_pozadavek">Ziskani seznamu dat definovaneho seznamu</param>
        /// <returns>Seznam dat definovaneho seznamu</returns>
        public GDataListResponse GetDataList<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum {
            GDataListResponse v_list;
            // The list is built inside a scope that is completed only if no exception occurs
            // before Complete.
            using (var _ = GetGinisScope($"GAdmDataListFactory.GetDataList: {a_pozadavek.list_name}")) {
                v_list = GetDataListInternal(a_pozadavek);
                // Without read rights, the rows are dropped but the field metadata is kept, so the
                // client can still build the list.
                if (!v_list.data_list.list_description.data_right.Read) {
                    //pokud nemá práva a je požadován pouze metadata - vyhodíme výjimku, jinak dáme pouze metadata
                    v_list.data_list.list_data = new List<Dictionary<String, object>>();
                }
                _.Complete();
            }

            // A request for metadata only, without read rights, is refused after the scope closes
            // instead of getting an empty list.
            if (a_pozadavek.onlyMetadata && !v_list.data_list.list_description.data_right.Read) {
                //dal mu tam jen metadata
                throw new GAccessDeniedException(33000591, 33000151);
            }
            return v_list;
        }
        #endregion


        #region public Helpers

        /// <summary>
        /// přidá do datové list definice vypočítaný parametr zmenu_prov_txt
        /// </summary>
        /// <param name="dataList">datový list pro úpravu</param>
        public void AddComputeFieldZmenuProvTxt(GDataList dataList) {
            //slovníček názvů provedených změn pro zjištění textuální reprezentace hodnot
            var v_zmenu_prov_dt = MakeDataEnumStringFromSqlSelect(33000504, "SELECT ixs_zmp, nazev_rf FROM vas.ginszmp");
            // The whole ginszmp table is read on every call, to map zmenu_prov to nazev_rf.
            AddComputeField(dataList, "zmenu_prov", "zmenu_prov_txt", TypeCode.String, TransformationStringDictionary, v_zmenu_prov_dt);
        }

        /// <summary>
        /// Prida do parametru ifnull hodnotu "" pokud by byl null
        /// </summary>
       
        public string AddIfNullValueDefaultValue(string columnName, string defaultValue = "") {
            // Doubling single quotes keeps the default a valid SQL string literal, e.g. O'Neil
            // becomes 'O''Neil'; a null default is put in as ''.
            defaultValue = defaultValue?.Replace("'", "''");
            switch (Database.Setup.ActiveDatabase) {
                case GDBCommon.DatabaseType.MSSQL:
                    return $"IsNull({columnName}, '{defaultValue}')";
                case GDBCommon.DatabaseType.Oracle:
                    return $"NVL({columnName}, '{defaultValue}')";
                case GDBCommon.DatabaseType.MySql:
                    return $"Nvl({columnName}, '{defaultValue}')";
                default:
                    // For any other database the bare column is returned, so nulls stay null.
                    return columnName;
            }
        }

        #endregion
    }
}

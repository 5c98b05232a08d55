using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Služba pro práci s referenty
	/// </summary>	
	[ActivatedObject("Telvovio.Gin.Server.GGinsrefService")]
	[GInternalService]
	public interface IGReferent : IGAppLogic
	{
        /// <summary>
        /// Metoda pro načtení referenta včetně jeho detailu
        /// </summary>
        /// <param name="rq">parametry požadavku</param>
        /// <returns>Odpoveď služby</returns>
		GServiceReadResponse<GReferentDto> Read(GServiceReadRequest<GReferentDto> rq);

        /// <summary>
        /// Metoda pro načtení seznamu referentů a jejich detailů
        /// </summary>
        /// <param name="rq">Parametry požadavku</param>
        /// <returns>Odpověď služby</returns>        
		GServiceListResponse<GReferentDto> List(GServiceListRequest<GReferentFilter> rq);

        /// <summary>
        /// Metoda pro vytvoření referenta
        /// </summary>
        /// <param name="rq">Parametry požadavku</param>
        /// <returns>Echo vráceného referenta</returns>
        GServiceSaveResponse<GReferentDto> Create(GServiceSaveRequest<GReferentDto> rq);

        /// <summary>
        /// Operace je určena k editaci referenta, v případě, kdy dojde k selhání z důvodu nalezení v databázi dvou referentů se stejným identifikátorem,
        /// je dalším stupněm základní tabulka(TRI$REF), která se pokusí provést editaci.V případě neúspěchu
        /// je vyhozena vyhledávací výjimka s
        /// informací, že záznam nebyl nalezen.
        /// </summary>
        /// <param name="rq">Parametry požadavku.</param>
        /// <returns>Odpověď služby.</returns>
        GServiceSaveResponse<GReferentDto> Update(GServiceSaveRequest<GReferentDto> rq);

        /// <summary>
        /// Operace je určená pro vytvoření stejnojmenného uživatele v případě že není
        /// v systému vytvořen. V případě, že  je  uživatel, totožný s předaným parametrem
        /// již vytvořen dochází k aktualizaci
        /// </summary>
        /// <param name="rq">Parametry požadavku.</param>
        /// <returns>Odpověď služby.</returns>
        GServiceSaveResponse<GReferentDto> Upsert(GServiceSaveRequest<GReferentDto> rq);
        /// <summary>
        /// Delete goes through a save request and returns a save response carrying the referent
        /// DTO.
        /// </summary>
        GServiceSaveResponse<GReferentDto> Delete(GServiceSaveRequest<GReferentDto> rq);

        /// <summary>
        /// Stores a new login and password for the referent with this IXS.
        /// </summary>
        void DbSaveNewLogin(GString ixs_ref, string new_login, string new_password);

        /// <summary>
        /// Finds the referent IXS that belongs to the given login.
        /// </summary>
        GString IxsReferentaSLoginem(GString login);
        /// <summary>
        /// Returns the display name of the referent.
        /// </summary>
        GString NazevReferenta(GString ixsRef);
        /// <summary>
        /// Returns the login of the referent.
        /// </summary>
        GString LoginReferenta(GString ixsRef);
        /// <summary>
        /// Returns the functions held by the referent as an array, since one referent may hold
        /// several functions.
        /// </summary>
        GString[] FunkceReferenta(GString ixsRef);

        /// <summary>
        /// Changes the alternative login or password together with the authentication type and
        /// expiry date.
        /// </summary>
        void ChangeAlternativeLoginOrPassword(GString ixsRef,GString loginNameGrant2,GString pwd2, GInt16 typAut, GDateTime datExp );
    }
}

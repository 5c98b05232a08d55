namespace Telvovio.Support.ExtData
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    
    /// <summary>
    /// Rozhraní objektu <see cref="N:Telvovio.Support.ExtData.GKonektorPaymentTerminal" />.
    /// </summary>
    [AibModule(AibModules.ModuleAib, 1051, (short)128, "Platební terminál")]
    [ActivatedObject("Telvovio.Support.ExtData.GKonektorPaymentTerminal")]
    public interface IGKonektorPaymentTerminal : IGAppLogicExternal, IGAppLogic, IGObject
    {
        /// <summary>Zjistí aktuální stav požadavku na zaplacení.</summary>
        /// <param name="rq">Object s informacemi o stavu požadavku na zaplacení.</param>
        /// <returns>Object s informacemi o stavu požadavku na zaplacení.</returns>
        GPayProcessStateResponse GetState(GPayOperationRequest rq);
        
        /// <summary>Schválení odepsání z bankovního účtu. Tato funkce je podporovaná jen pro vybrané platební terminály.</summary>
        /// <param name="rq">Požadavek na odepsání z bankovního účtu.</param>
        /// <returns>Object s informací o odepsání z bankovního účtu.</returns>
        GPayOperationResponse Approve(GPayOperationRequest rq);
        
        /// <summary>Zrušení předchozí žádosti o odepsání z bankovního účtu. Tato funkce je podporovaná jen pro vybrané platební terminály.</summary>
        /// <param name="rq">Požadavek na zrušení předchozí žádosti o odepsání z bankovního účtu.</param>
        /// <returns>Object s informací o zrušení odepsání z bankovního účtu.</returns>
        GPayOperationResponse Revoke(GPayOperationRequest rq);
        
        /// <summary>Pokus o provedení zaplacení v bance.</summary>
        /// <param name="rq">Platební požadavek.</param>
        /// <returns>Object s informací o platbě.</returns>
        GPayResponse Pay(GPayRequest rq);
        
        /// <summary>Získá seznam dostupných účtů v platebním terminálu.</summary>
        /// <param name="rq">Požadavek na získání seznamu dostupných účtů v platebním terminálu.</param>
        /// <returns>Object se seznamem dostupných účtů v platebním terminálu.</returns>
        GPayGetAccountsResponse GetAccounts(GPayOperationRequest rq);
    }
}

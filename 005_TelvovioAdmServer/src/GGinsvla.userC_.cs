namespace Telvovio.Adm.Server
{
/// <summary>
/// Datový objekt Typové veličiny
/// </summary>
partial class GGinsvla
{
    #region IValidationWithDb



    #endregion IValidationWithDb

    #region RR-UserCode-ValidaceAKontroly

    //---------------Pre-definovane podminky --------
    bool apc()  //mohou byt volany z condition validators
    {
        // apc and apd both hold only in Update mode.
        return (Rezim == Telvovio.General.ApplicationInterface.GRezimObjEnum.update);
    }
    //---------------Pre-definovane podminky --------
    bool apd()  //mohou byt volany z condition validators
    {
        return (Rezim == Telvovio.General.ApplicationInterface.GRezimObjEnum.update);
    }
    #endregion UserCodeValidaceAKontroly

}
}

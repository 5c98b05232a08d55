namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Kind of a property value source (vas.gincvps.typ_vps), as GGinvovk names it: 0 a procedure
    /// (ginspro), 10 a statement (ginsstv), 20 a value list (ginsvla); the codes as 010's GGinsvla
    /// reads them.
    /// </summary>
    public enum GGincvpsEnum : short
    {
        Procedura = 0,
        Stvrdeni = 10,
        Vyzadani = 20,
    }

    /// <summary>
    /// The same codes as GGinvovl names them.
    /// </summary>
    public enum GGincvpsEnumShort : short
    {
        Proces = 0,
        Statement = 10,
        Var = 20,
    }
}

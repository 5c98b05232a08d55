namespace Telvovio.ControlsLogic.Server
{
    /// <summary>
    /// Texty hlášení jmenované jménem (GResources.GetResourceText); kód v kódu není, číslo je naše vlastní.
    /// </summary>
    public enum Resource
    {
        POZADOVANY_PRISTUP_BYL_ODMITNUT,
    }
}

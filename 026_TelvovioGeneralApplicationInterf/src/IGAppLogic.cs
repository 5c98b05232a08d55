namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Rozhraní logiky aplikace. Společný základ rozhraní služeb, které klient získá přes
    /// GActivator (UserProcess.CreateObject) a jejichž třídu serveru určuje atribut ActivatedObject.
    /// </summary>
    public interface IGAppLogic
    {
    }
}

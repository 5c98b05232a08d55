using System;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Základ atributů, podle kterých se při zavádění aplikačního serveru vyhledávají třídy a
    /// rozhraní (moduly, služby ESL, AIB moduly).
    /// </summary>
    [Serializable]
    public abstract class GDiscoverableAttribute : Attribute
    {
    }
}

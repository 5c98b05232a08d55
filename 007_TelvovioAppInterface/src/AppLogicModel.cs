/*
 * Enumerates four serializable logic models; MetaInfo.LogicModel carries one value.
 */
using System;

namespace Telvovio.App.Interface
{
    [Serializable]
    public enum AppLogicModel
    {
        GINIS,
        Implicit,
        PerObject,
        PerCall
    }
}

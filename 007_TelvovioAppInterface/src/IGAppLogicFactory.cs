/*
 * Resolves an interface type name to a MetaInfo, and creates logic objects from either a MetaInfo
 * or a server type.
 */
using System;

namespace Telvovio.App.Interface
{
    public interface IGAppLogicFactory
    {
        object CreateAppLogic(Type serverType);
        object CreateAppLogic(MetaInfo metaInfo);
        MetaInfo ResolveInterfaceType(string interfaceTypeName);
    }
}

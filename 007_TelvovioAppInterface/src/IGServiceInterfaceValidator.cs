/*
 * Defines a single check that decides whether an interface type passes validation.
 */
using System;

namespace Telvovio.App.Interface
{
    public interface IGServiceInterfaceValidator
    {
        bool Validate(Type ifType);
    }
}

// Sub-namespaces of Telvovio.Support.Database that the layer's own files (GSqlBase: Common,
// GDatabase: Validation) and their callers import, though all types of the layer live in
// Telvovio.Support.Database itself. Declared here so that those using directives resolve.
namespace Telvovio.Support.Database.Common
{
}

namespace Telvovio.Support.Database.Validation
{
}

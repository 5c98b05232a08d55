/*
 * Fluent wrappers that let a GSelectBuilder chain pull in the wflsixp table, either left-joined to
 * a caller-given key or as the FROM table. Each one checks its arguments, hands the work to
 * GWflsixpStaticService and returns the builder so calls can keep chaining.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using JetBrains.Annotations;

namespace Telvovio.Wfl.Server
{
    public static class GWflsixpExtensions
    {
        public static GSelectBuilder AddWflsixp(this GSelectBuilder selectBuilder, string join, [NotNull] GWflsixpStaticService.AddInput input)
        {
            // The join text becomes the right side of the ON condition, so a blank value is
            // rejected just like a missing builder.
            if (selectBuilder == null || string.IsNullOrWhiteSpace(join))
            {
                throw new GArgumentNullException(32150044, 32150001, GThisAssembly.Assembly);
            }

            GWflsixpStaticService.Add(ref selectBuilder, join, input);

            return selectBuilder;
        }

        public static GSelectBuilder AddWflsixpWithFrom(this GSelectBuilder selectBuilder, [NotNull] GWflsixpStaticService.AddInput input)
        {
            if (selectBuilder == null)
            {
                throw new GArgumentNullException(32150275, 32150001, GThisAssembly.Assembly);
            }

            GWflsixpStaticService.AddWithFrom(ref selectBuilder, input);

            return selectBuilder;
        }
    }
}

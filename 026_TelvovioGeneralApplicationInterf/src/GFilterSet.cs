/*
 * Collects filters into a list that can be built fluently and handed over wherever an array of
 * filters is expected.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Sada filtrů skládaná postupně; převádí se na pole filtrů požadavku (GServiceListRequest.SetFilter).
    /// </summary>
    [Serializable]
    public class GFilterSet<TFilterId> : List<GFilter<TFilterId>>
    {
        public GFilterSet()
        {
        }

        /// <summary>
        /// A null array, as from new GFilterSet&lt;T&gt;(null), yields an empty set.
        /// </summary>
        public GFilterSet(params GFilter<TFilterId>[] filters)
            : base(filters ?? new GFilter<TFilterId>[0])
        {
        }

        public GFilterSet<TFilterId> With(GFilter<TFilterId> filter)
        {
            Add(filter);
            return this;
        }

        public static implicit operator GFilter<TFilterId>[](GFilterSet<TFilterId> set)
        {
            // A null set converts to a null array; otherwise ToArray takes a snapshot that later
            // Adds do not change.
            return set?.ToArray();
        }
    }
}

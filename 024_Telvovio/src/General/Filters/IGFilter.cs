using System;

namespace Telvovio.General {
    /// <summary>
    /// Conditions on one value: operator-value pairs, a switch that turns the filter off and
    /// the case sensitivity of text comparisons.
    /// </summary>
    public interface IGBaseFilter {
        IGOperatorValue[] OperatorValueList { get; }
        bool Enabled { get; set; }
        bool CaseSensitive { get; set; }
        /// <summary>True when the filter holds no condition.</summary>
        bool IsEmpty { get; }
    }

    /// <summary>A filter on a column named by its id (the value of a filter enum).</summary>
    public interface IGFilter : IGBaseFilter {
        int FilterId { get; }
    }

    /// <summary>A filter on a column named by its typed id.</summary>
    public interface IGFilter<TFilterId> : IGFilter {
        new TFilterId FilterId { get; }
    }

    /// <summary>
    /// A filter on several columns at once: each operator-value pair stands for one tuple of
    /// values, TypedValues[i] holding the values of the columns for pair i.
    /// </summary>
    public interface IGCompositeFilter : IGFilter {
        IGDbType[][] TypedValues { get; }
    }
}

/*
 * Wraps a fast-filter DTO as a filter that always reports itself compound. A Text for which
 * string.IsNullOrEmpty is false becomes one Equals condition in the inherited value list. The
 * warning for use of obsolete members is silenced for the whole file.
 */
#pragma warning disable 0618

using System;
namespace Telvovio.General.ApplicationInterface
{
    [Serializable]
    public class GFastFilter<TFilterId> : GFilter<TFilterId>
        where TFilterId : Enum
    {

        protected GFastFilter(TFilterId filterId) : base(filterId)
        {
        }

        public GFastFilter(TFilterId filterId, GFastFilterDto data)
            : this(filterId)
        {
            this.Data = data;
            // Without text the filter holds only the DTO and adds no value condition.
            if(!string.IsNullOrEmpty(this.Data.Text)) 
            { 
                this.m_aoFilterValues.Add(new GOperatorValue<IGDbType>(OperatorEnum.Equals, new GString(this.Data.Text)));
            }
        }
        public override bool IsCompound()
        {
            return true;
        }
        public GFastFilterDto Data { 
            get; 
            set; 
        }
    }


}
#pragma warning restore 0618

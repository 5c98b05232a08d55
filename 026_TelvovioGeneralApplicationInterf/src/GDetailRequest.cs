/*
 * Ties a detail request to a DTO type: a class implementing IGDto with a parameterless
 * constructor. Each constructor only forwards its arguments to the base.
 */
using System;
using System.CodeDom;
using System.Runtime.CompilerServices;

namespace Telvovio.General.ApplicationInterface
{
    [Serializable]
    public class GDetailRequest<TDto> : GDataDetailRequest where TDto : class, IGDto, new()
    {
        public GDetailRequest() { }
        /// <summary>
        /// Builds this typed request from an untyped one through the base constructor.
        /// </summary>
        public GDetailRequest(GDataDetailRequest request) : base(request) { }
        public GDetailRequest(string a_detail_name,
            GDbTypeDictionary a_pk_values) : base(a_detail_name, a_pk_values)
        { }
    }
}

using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Obecná služba pro načítání ekonomických knih
    /// </summary>
    /// <typeparam name="TBookDto">DTO pro čtení účetních knih</typeparam>
    /// <typeparam name="TFilterId">Filtrace knihy</typeparam>
    public interface IGEkoKniha<TBookDto, TFilterId> : IGAppLogic
        where TBookDto : class, IGDto, new()
        where TFilterId : Enum
    {
        /// <summary>
        /// TBookDto must be a class with a parameterless constructor, and TFilterId must be an
        /// enum.
        /// </summary>
        GServiceReadResponse<TBookDto> Read(GServiceReadRequest<TBookDto> rq);
        /// <summary>
        /// Listing is filtered by the enum filter ids.
        /// </summary>
        GServiceListResponse<TBookDto> List(GServiceListRequest<TFilterId> rq);
    }
}

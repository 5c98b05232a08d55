/*
 * Resolves which book the client works with, and loads, lists and stores it. Besides real books
 * read through the TService service, there are virtual books whose ixp_den starts with "*":
 * AllBooks uses "*", and a year book uses "*rok" plus a year. GetBook and
 * PrepareBookFilterFromIxpDen turn an ixp_den string, taken from arguments or from
 * UserProcess.Gpc, into a book or a filter. ReadBook prefers the book already held in
 * UserProcess.EkoParams. SetBookToUserProcess writes a chosen book back there and reloads the
 * database configuration. The three smaller classes only fix default type arguments of the
 * four-parameter class.
 */
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Eko.Client
{
    public class GEkoBookInit : GEkoBookInit<IGEkoKniha, GEkosdenDto, FilterEkosden, GBookFilterDto<FilterEkosden>>
    {
        public GEkoBookInit(GUserProcess userProcess) : base(userProcess)
        {
        }
    }

    public class GEkoBookInit<TService> : GEkoBookInit<TService, GEkosdenDto, FilterEkosden, GBookFilterDto<FilterEkosden>>
        where TService : class, IGEkoKniha<GEkosdenDto, FilterEkosden>
    {
        public GEkoBookInit(GUserProcess userProcess) : base(userProcess)
        {
        }
    }

    public class GEkoBookInit<TService, TBookDto> : GEkoBookInit<TService, TBookDto, FilterEkosden, GBookFilterDto<FilterEkosden>>
        where TService : class, IGEkoKniha<TBookDto, FilterEkosden>
        where TBookDto : GEkosdenDto, new()
    {
        public GEkoBookInit(GUserProcess userProcess) : base(userProcess)
        {
        }
    }

    public class GEkoBookInit<TService, TBookDto, TFilterId, TFilterDto>
    : GAppLogicClient
    where TService : class, IGEkoKniha<TBookDto, TFilterId>
    where TBookDto : GEkosdenDto, new()
    where TFilterId : Enum
    where TFilterDto : GBookFilterDto<TFilterId>, new()
    {
        /// <summary>
        /// Built once in the constructor, so GetBook hands every caller this same instance rather
        /// than a copy.
        /// </summary>
        protected readonly TBookDto m_AllBooks;
        public TBookDto AllBooks => m_AllBooks;
        /// <summary>
        /// Unlike AllBooks, a new year book is created on each call, with rok set and the fixed
        /// "*rok" ixp_den.
        /// </summary>
        public virtual TBookDto YearBook(GInt16 rok) => new TBookDto { ixp_den = "*rok", rok = rok, nazev = GResources.GetResourceText(31750009) };

        public GEkoBookInit(GUserProcess userProcess) : base(userProcess)
        {
            m_AllBooks = new TBookDto { ixp_den = "*", rok = null, nazev = GResources.GetResourceText(31750010) };
        }

        public virtual GGridFormat CreateKnihaViewSet()
        {
            GGridFormat viewGrid = new GGridFormat();
            viewGrid.AddStringColumn(nameof(GEkosdenDto.nazev), GResources.GetResourceText(31750011), 200);
            viewGrid.AddStringColumn(nameof(GEkosdenDto.zkratka), GResources.GetResourceText(31750012), 60);
            viewGrid.AddStringColumn(nameof(GEkosdenDto.rok), GResources.GetResourceText(31750013), 40);
            viewGrid.AddStringColumn(nameof(GEkosdenDto.akt_subrady_txt), GResources.GetResourceText(31750019), 40);
            return viewGrid;
        }

        /// <summary>
        /// Listuje knihy.
        /// </summary>
        public virtual IList<TBookDto> ListBooks(TFilterDto filter)
            => ListBooks(filter.GetFilters().ToArray());

        /// <summary>
        /// Listuje knihy.
        /// </summary>
        protected virtual IList<TBookDto> ListBooks(GFilter<TFilterId>[] filters)
        {
            var books = new List<TBookDto>();
            // Sorts by rok descending, so the newest year comes first, then copies the rows into a
            // new list.
            books.AddRange(UserProcess.CreateObject<TService>().List(new GServiceListRequest<TFilterId> { Filters = filters }).Data
                .OrderByDescending(r => r.rok));
            return books;
        }

        /// <summary>
        /// Načte kompletní data knihy.
        /// </summary>
        /// <param name="book"></param>
        /// <returns></returns>
        public virtual TBookDto ReadBook(TBookDto book, GInt16 typAg = null)
        {
            var readFromUserProcess = ReadFromUserProcess(typAg);
            var readBook = readFromUserProcess;
            // The book from the user process is reused only when its ixp_den matches the requested
            // one; otherwise the service reads it.
            if (readBook != null && readBook.ixp_den == book.ixp_den)
            {
                return readBook;
            }

            return UserProcess.CreateObject<TService>().Read(new GServiceReadRequest<TBookDto>(book)).Data;
        }

        public virtual TBookDto ReadFromUserProcess(GInt16 typAg = null)
        {
            // Returns null when EkoParamsOrNull is null or its IxpDen is null or whitespace, so
            // ReadBook then falls back to the service.
            if (UserProcess.EkoParamsOrNull?.IxpDen?.IsNullOrWhiteSpace ?? true)
            {
                return null;
            }

            return new TBookDto
            {
                ixp_den = UserProcess?.EkoParamsOrNull?.IxpDen,
                rok = UserProcess?.EkoParamsOrNull?.RokDen == null ? null : new GInt16((int)UserProcess?.EkoParamsOrNull?.RokDen),
                nazev = UserProcess?.EkoParamsOrNull?.Kniha,
                aktivita = UserProcess?.EkoParamsOrNull?.AktDen,
                akt_subrady = UserProcess?.EkoParamsOrNull?.AktSubrady,
                ktg_den = UserProcess?.EkoParamsOrNull?.KtgDen,
                subrada = UserProcess?.EkoParamsOrNull?.Subrada,
                typ_ag = typAg,
                ixs_vpk = UserProcess?.EkoParamsOrNull?.IxsVpk,
                typ_den = UserProcess?.EkoParamsOrNull?.TypDen,
                zkratka = UserProcess?.EkoParamsOrNull?.ZkratkaDen,
            };
        }

        /// <summary>
        /// Takes only the first ixp_den filter value, and passes rok only when that filter is not
        /// empty.
        /// </summary>
        public virtual TBookDto GetBook(TFilterDto bookFilter)
        => GetBook(bookFilter?.ixp_den?.Values?.FirstOrDefault(), bookFilter?.rok?.IsEmpty ?? true ? null : bookFilter.rok.Value);

        /// <summary>
        /// Vrací validní knihu - načítá ze služby podle parametrů, pokud je rok zadán, ale ne ixp, vrací virtuální agendu roku.
        /// Pokud je zadán ixp obsahující * , pak se jedná o virtuální agendu a nenačitá se.
        /// </summary>
        /// <param name="ixp_den"></param>
        /// <param name="rok_den"></param>
        /// <param name="typAg"></param>
        /// <returns></returns>
        public virtual TBookDto GetBook(GString ixp_den = null, GInt16 rok_den = null, GInt16 typAg = null)
        {
            // A missing ixp_den falls back to the "ixp_den" value in Gpc, if Gpc exists.
            if (ixp_den == null && UserProcess.Gpc != null)
            {
                UserProcess.Gpc.TryGetValue(nameof(ixp_den), out var ixp_den_gpc);
                ixp_den = new GString(ixp_den_gpc);
            }

            // Gives AllBooks for "*", or when both ixp_den and rok are missing, unless ixp_den is
            // "*rok". For example, GetBook() with nothing in Gpc returns AllBooks.
            if (ixp_den == "*" || ((ixp_den?.IsNullOrWhiteSpace ?? true) && (rok_den?.IsNull ?? true) && ixp_den != "*rok"))
            {
                return AllBooks;
            }

            // Any non-empty ixp_den without a leading "*" names a real book.
            if (ixp_den?.Value?.StartsWith("*") == false && !(ixp_den?.IsNullOrWhiteSpace ?? true))
            {
                return ReadBook(new TBookDto { ixp_den = ixp_den, typ_ag = typAg }, typAg);
            }

            // This test runs before the suffix parse, so an explicit rok_den wins over a year
            // written in ixp_den. "*rok" with no rok_den uses EkoParams.Rok.
            if (ixp_den == "*rok" || !(rok_den?.IsNull ?? true))
            {
                return YearBook(rok_den ?? UserProcess.EkoParams.Rok);
            }

            // Handles "*" followed by a number: the digits after the star become the year.
            if (ixp_den?.Value?.StartsWith("*") == true && Int16.TryParse(ixp_den.Value.Substring(1), out var rokIxp))
            {
                return YearBook(new GInt16((int)rokIxp));
            }

            // Reached only for star values whose suffix does not parse as Int16.
            return null;
        }

        public virtual void SetBookToUserProcess(TBookDto book)
        {
            // Does nothing for a null book, or when both ixp_den and rok already match the user
            // process.
            if (book != null && (UserProcess.EkoParams.IxpDen != (book.ixp_den ?? GString.Null) || UserProcess.EkoParams.RokDen != (book.rok ?? GInt32.Null)))
            {
                // A star ixp_den marks a virtual book. It is stored as a null ixp and all its
                // attributes are cleared, so no real-book data stays in the parameters.
                GString ixp_use = book.ixp_den == null || book.ixp_den.Value.StartsWith("*") 
                    ? null 
                    : book.ixp_den;
                bool virtualBook = ixp_use == null;
                GEkoInitStepBase.SetKniha( 
                    ixp_use ?? GString.Null, 
                    virtualBook ? null : book.nazev,
                    virtualBook ? null : book.aktivita,
                    virtualBook ? null : book.zkratka,
                    virtualBook ? null : book.subrada,
                    virtualBook ? null : book.akt_subrady,
                    virtualBook ? null : (book.rok == null) ? null : new GInt32(book.rok.Value),
                    virtualBook ? null : book.ixs_vpk,
                    virtualBook ? null : book.ktg_den,
                    virtualBook ? null : book.typ_den);
                // Reloads the database configuration for the new book. For virtual books it gets a
                // null ixp.
                UserProcess.Configuration.ReloadDatabaseConfiguration(UserProcess.EkoParams.Ico, ixp_use);
            }
        }

        public virtual TFilterDto PrepareBookFilter(TFilterDto defaultFilterDTO = null)
        {
            UserProcess.Gpc.TryGetValue("ixp_den", out var ixp_den);
            if (ixp_den == null)
            {
                // Without an ixp_den in Gpc, no filter can be built, and the call fails as an
                // authorization error.
                throw new GAuthorizationException(31700002, 31750016);
            }

            return PrepareBookFilterFromIxpDen(ixp_den, defaultFilterDTO);
        }

        public virtual TFilterDto PrepareBookFilterFromIxpDen(string ixp_den, TFilterDto defaultFilterDTO = null)
        {
            // Only rok, typ_ag and ktg_den are taken from the default filter. Any ixp_den in it is
            // dropped.
            var bookFilter = new TFilterDto
            {
                rok = defaultFilterDTO?.rok,
                typ_ag = defaultFilterDTO?.typ_ag,
                ktg_den = defaultFilterDTO?.ktg_den,
            };

            // AllBooks adds no book or year restriction beyond the copied defaults.
            if ((GString)ixp_den == AllBooks.ixp_den)
                return bookFilter;
            if (ixp_den.StartsWith("*"))
            {
                string rokSetByIxp = ixp_den.Substring(1);
                if (rokSetByIxp == "rok")
                {
                    rokSetByIxp = UserProcess.EkoParams.Rok.ToString();
                }
                // "*rok" resolves to EkoParams.Rok. Any other suffix must parse as Int16,
                // otherwise Int16.Parse throws.
                bookFilter.rok = new GBaseFilter<GInt16>((short)Int16.Parse(rokSetByIxp));
            }
            else
            {
                // A real book is filtered by its ixp_den alone, keeping any rok taken from the
                // default filter.
                bookFilter.ixp_den = new GBaseFilter<GString>(ixp_den);
            }

            return bookFilter;
        }
    }
}

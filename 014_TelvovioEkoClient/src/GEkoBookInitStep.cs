namespace Telvovio.Eko.Client
{
    using Telvovio.Eko.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using static Telvovio.General.ApplicationClient.GInitialSequenceCommon;
    //using static Telvovio.General.ApplicationInterface.GConstants; // class declared by no part, nothing used

    [InitialSequenceStep(typeof(GEkoBookInitStep), 666, ModifiesContext = true)]
    public class GEkoBookInitStep : GEkoBookInitStep<IGEkoKniha, GEkosdenDto, FilterEkosden, GBookFilterDto<FilterEkosden>, GEkoBookInit<IGEkoKniha, GEkosdenDto, FilterEkosden, GBookFilterDto<FilterEkosden>>>
    { }

    public class GEkoBookInitStep<TService> : GEkoBookInitStep<TService, GEkosdenDto, FilterEkosden, GBookFilterDto<FilterEkosden>, GEkoBookInit<TService, GEkosdenDto, FilterEkosden, GBookFilterDto<FilterEkosden>>>
        where TService : class, IGEkoKniha<GEkosdenDto, FilterEkosden>
    { }


    public class GEkoBookInitStep<TService, TBookDto> : GEkoBookInitStep<TService, TBookDto, FilterEkosden, GBookFilterDto<FilterEkosden>, GEkoBookInit<TService, TBookDto, FilterEkosden, GBookFilterDto<FilterEkosden>>>
        where TService : class, IGEkoKniha<TBookDto, FilterEkosden>
        where TBookDto : GEkosdenDto, new()
    { }

    public class GEkoBookInitStep<TService, TBookDto, TFilterId> : GEkoBookInitStep<TService, TBookDto, TFilterId, GBookFilterDto<TFilterId>, GEkoBookInit<TService, TBookDto, TFilterId, GBookFilterDto<TFilterId>>>
        where TService : class, IGEkoKniha<TBookDto, TFilterId>
        where TBookDto : GEkosdenDto, new()
        where TFilterId : System.Enum
    { }

    public class GEkoBookInitStep<TService, TBookDto, TFilterId, TFilterDto> : GEkoBookInitStep<TService, TBookDto, TFilterId, TFilterDto, GEkoBookInit<TService, TBookDto, TFilterId, TFilterDto>>
        where TService : class, IGEkoKniha<TBookDto, TFilterId>
        where TBookDto : GEkosdenDto, new()
        where TFilterId : System.Enum
        where TFilterDto : GBookFilterDto<TFilterId>, new()
    { }

    public class GEkoBookInitStep<TService, TBookDto, TFilterId, TFilterDto, TClientLogic> : IGEkoBookInitialSequenceStep
        where TService : class, IGEkoKniha<TBookDto, TFilterId>
        where TBookDto : GEkosdenDto, new()
        where TFilterId : System.Enum
        where TFilterDto : GBookFilterDto<TFilterId>, new()
        where TClientLogic : GEkoBookInit<TService, TBookDto, TFilterId, TFilterDto>
    {
        private static Telvovio.General.IGLogger Log = GLogManager.CurrentClassLogger();
        protected GEkoBookInitStepConfiguration Config { get; set; }

        public IGInitialSequenceStep WrappingStep { get; set; }

        public TFilterDto FilterDto { get; set; }

        /// <summary>
        /// Sets the book to the user process: the requested, the stored or the only book; otherwise asks the user
        /// to pick one (ixp_den) of the listed books and the virtual ones the configuration enables.
        /// </summary>
        public GInitialSequenceResult Execute(GInitialSequenceContext context)
        {
            try
            {
                if (!(context.UserProcess?.IsAuthorized ?? false))
                    throw new GException(21000122, 21000016);
                Config = context.StepContexts?.OfType<GEkoBookInitStepConfiguration>().FirstOrDefault() ?? new GEkoBookInitStepConfiguration();
                var clientLogic = (TClientLogic)Activator.CreateInstance(typeof(TClientLogic), (GUserProcess)context.UserProcess);
                FilterDto = CreateFilterDto(context.UserProcess.EkoParams.Rok);

                List<TBookDto> bookList;
                bool guessed = TryGuessBook(context, clientLogic, out bookList);
                if (!guessed && bookList == null)
                {
                    // a request that is not valid or names no book is discarded and the user chooses
                    context.Parameters.Remove("ixp_den");
                    guessed = TryGuessBook(context, clientLogic, out bookList);
                }
                if (guessed)
                    return (WrappingStep ?? this).ExecuteNextStep(context);

                if (Config.EnableYearBooks && !context.UserProcess.EkoParams.Rok.IsNull)
                    bookList.Insert(0, clientLogic.YearBook(context.UserProcess.EkoParams.Rok));
                if (Config.EnableAllBooks)
                    bookList.Insert(0, clientLogic.AllBooks);
                var outputData = new GInitialSequenceOutputData1OfN(GResources.GetResourceText(typeof(GEkoInit).Assembly, 21000002, true), bookList, clientLogic.CreateKnihaViewSet(), new string[] { "ixp_den" });
                return new GInitialSequenceResult(InitialSequenceResult.NeedMoreInfo, "EkoBook-ixp_den", context.Parameters, outputData);
            }
            catch (GException ex)
            {
                return new GInitialSequenceResult(ex, context.Parameters);
            }
        }

        /// <summary>
        /// The book filter of the configuration: the year(s) its year filter type names, the first agenda type,
        /// the book's accounting levels.
        /// </summary>
        protected virtual TFilterDto CreateFilterDto(GInt16 rok)
        {
            var filter = new TFilterDto();
            if (!rok.IsNull && Config.YearFilterType == GEkoBookYearFilterType.CurrentOnly)
                filter.rok = new GBaseFilter<GInt16>(rok);
            else if (!rok.IsNull && Config.YearFilterType == GEkoBookYearFilterType.CurrentAndPrev)
                filter.rok = new GBaseFilter<GInt16>(rok, (GInt16)(short)(rok.Value - 1));
            if (Config.TypAgFilter != null && Config.TypAgFilter.Length > 0)
                filter.typ_ag = Config.TypAgFilter[0];
            if (Config.KtgDenFilter != null && Config.KtgDenFilter.Length > 0)
                filter.ktg_den = new GBaseFilter<GInt16>(Config.KtgDenFilter.Select(k => (GInt16)k).ToArray());
            return filter;
        }

        /// <summary>
        /// Validates whether book initial sequence is complete and parameters present in <see cref="GInitialSequenceContext.Parameters"/>
        /// are correct.
        /// </summary>
        /// <remarks>
        /// If step container requests <param name="context"/> than step container can call 
        /// <see cref="IGEkoBookInitialSequenceStep.Validate(GInitialSequenceContext)"/> instead of <see cref="IGEkoBookInitialSequenceStep.Execute(GInitialSequenceContext)"/> 
        /// and when it fails (returns false) than step container executes the step.
        /// </remarks>
        public bool Validate(GInitialSequenceContext context)
        {
            // With no configuration present, a default one is still checked. Every configuration
            // must pass for Validate to return true.
            var configs = context.StepContexts.Where(it => it is GEkoBookInitStepConfiguration).DefaultIfEmpty(new GEkoBookInitStepConfiguration());


            // Config is replaced on each pass and the helper methods read it, so afterwards it
            // holds the last configuration checked.
            foreach (GEkoBookInitStepConfiguration config in configs)
            {
                Config = config;
                // A missing user process or type counts as subsidiary, not concrete.
                bool userProcessConcrete = !(context?.UserProcess?.GetType()?.Name.Contains("Subsidiary") ?? true);
                bool requestIxpDen = context?.Parameters?.ContainsKey("ixp_den") ?? false;
                bool gpcIxpDen = context?.UserProcess?.Gpc?.ContainsKey("ixp_den") ?? false;//store was shared - saved last size

                Telvovio.General.ApplicationClient.GUserProcess userProcess = context.UserProcess;
                if (userProcess != null)
                {
                    bool userProcessReady = userProcess.IsInitialized && userProcess.IsEkoInitialized;
                    // The request and Gpc count as consistent only when the process is fully
                    // initialized and both hold ixp_den. In a subsidiary process, a consistent
                    // request still forces reinitialization when a concrete book differs from
                    // EkoParams.IxpDen, or when "*rok" is requested while Rok is null.
                    bool ixpDenConsistent = userProcessReady && requestIxpDen && gpcIxpDen && context.Parameters["ixp_den"] == context.UserProcess.Gpc["ixp_den"];
                    //in subsidiary user process with consistent request the step has to reinitialize when the book differs
                    if (!userProcessConcrete && ixpDenConsistent
                        && (IsConcreteIxpDen(context.Parameters["ixp_den"])
                            && userProcess.EkoParams.IxpDen != context.Parameters["ixp_den"]
                        || IsRokDen(context.Parameters["ixp_den"]) && userProcess.EkoParams.Rok.IsNull
                        ))
                        return false;

                    // A subsidiary process needs only a valid requested book. A concrete process
                    // needs a valid requested or Gpc value and, because && binds tighter than ||,
                    // consistency as well.
                    bool ready = userProcessReady && ((!userProcessConcrete && requestIxpDen && IsRequestedIxpDenValid(context.Parameters["ixp_den"]))
                            || ((requestIxpDen && IsRequestedIxpDenValid(context.Parameters["ixp_den"])) //there is a request for concrete ixp_den
                               || (gpcIxpDen && IsRequestedIxpDenValid(context.UserProcess.Gpc["ixp_den"])))//or in subsidiary process there is non empty stored
                            && ixpDenConsistent
                            );

                    if (ready && !userProcessConcrete)
                    {
                        var persistentStorage = new GUserSettingsStorageManager();
                        persistentStorage.LoadStorageContext(context.UserProcess, $"{Config.ContentId}_eko_book");
                        // Brings the stored choice in line with the request before validation
                        // succeeds.
                        if (persistentStorage.Get<string>("ixp_den") != context.Parameters["ixp_den"])//someone change stored value update it before return true
                        {
                            persistentStorage.Set("ixp_den", context.Parameters["ixp_den"]);
                            persistentStorage.SaveStorageContext(context.UserProcess);
                        }
                    }
                    if (ready)
                        continue;//we have to check remaining configs
                }
                // A missing user process or a configuration that is not ready fails the whole
                // validation.
                return false;
            }

            return true;//no fail were detected
        }


        protected virtual bool IsRequestedIxpDenValid(GString ixpDen)
        {
            // Rejects empty, whitespace and "?". "*" needs EnableAllBooks and other "*" forms need
            // EnableYearBooks. The value must then start with "*" or be exactly 12 characters:
            // "20201030EKCZ" and "*rok" pass, "ABC" fails.
            if (!(ixpDen?.IsNullOrWhiteSpace ?? true) && ixpDen != "?" && (ixpDen != "*" || Config.EnableAllBooks) && (!ixpDen.Value.StartsWith("*") || ixpDen.Value.Length <= 1 || Config.EnableYearBooks))
                return ixpDen.Value.StartsWith("*") || ixpDen.Value.Length == 12;
            return false;
        }


        protected virtual bool IsConcreteIxpDen(GString ixpDen)
        {
            return IsRequestedIxpDenValid(ixpDen) && ixpDen.Value.Length == 12;
        }

        protected virtual bool IsRokDen(GString ixpDen)
        {
            return IsRequestedIxpDenValid(ixpDen) && ixpDen.Value == "*rok";
        }

        /// <summary>
        /// Try to finish initialization concrete (default) book context object and assign to 
        /// <see cref="IGEkoBookInitialSequenceStep.CurrentBook"/>
        /// </summary>
        /// <param name="clientLogic">book service operations</param>
        /// <param name="context">request parameters set by caller application</param>
        /// <param name="bookList">filled with currently existing books</param>
        /// <returns>true if was able to guess default book, false if it isn't possible to guess default book and
        /// bookList is filled</returns>
        /// <remarks>
        /// You have to handle cases when <see cref="GInitialSequenceContext.Parameters"/> includes possible request for 
        /// default book and discard it or accept it.
        /// </remarks>
        protected virtual bool TryGuessBook(GInitialSequenceContext context, TClientLogic clientLogic, out List<TBookDto> bookList)
        {
            bookList = null;
            // Only the first TypAgFilter entry is used, and an empty array yields 0.
            GInt16 typAg = Config.TypAgFilter != null ? new GInt16(Config.TypAgFilter?.FirstOrDefault()) : null;

            bool ixpDenDefined = false;
            string requestIxpDen = "";
            if (context.Parameters.ContainsKey("ixp_den"))
            {
                // A request that is present but invalid returns false before the book list is
                // filled, leaving the caller to deal with the request.
                ixpDenDefined = IsRequestedIxpDenValid(requestIxpDen = GetValue(context.Parameters, "ixp_den", "", true));
                if (!ixpDenDefined) //copy over if request was specified
                    return false;
            }

            var persistentStorage = new GUserSettingsStorageManager();
            persistentStorage.LoadStorageContext(context.UserProcess, $"{Config.ContentId}_eko_book");

            if (ixpDenDefined)
            {
                // A requested book that is not found returns false with bookList still null.
                var book = clientLogic.GetBook(requestIxpDen, typAg: typAg);
                if (book != null)
                {
                    SetBook(context, persistentStorage, clientLogic, book);
                    return true;
                }
                else
                    return false;
            }

            bookList = clientLogic.ListBooks(FilterDto).ToList();

            // ForceChoice ignores the stored choice, so a book is then chosen automatically only
            // when exactly one exists.
            string storedIxpDen = Config.ForceChoice ? null : persistentStorage.Get<string>("ixp_den");
            // A null stored value also counts as year style here, but the null check below
            // excludes it.
            bool storedCurrentYear = storedIxpDen?.StartsWith("*") ?? true;
            // The stored choice takes precedence over the single-book rule. A concrete stored book
            // must match exactly one listed book.
            if (storedIxpDen != null && ((storedCurrentYear && storedIxpDen == "*" && Config.EnableAllBooks)//stored value is all books for current year and all books are enabled
                || (storedCurrentYear && storedIxpDen != "*" && Config.EnableYearBooks)//stored value is year books and year books are enabled
                || (!storedCurrentYear && bookList.Where(book => storedIxpDen == book.ixp_den).Count() == 1)//stored value is a concrete book and it is among existing books
                ))
            {
                SetBook(context, persistentStorage, clientLogic, clientLogic.GetBook(storedIxpDen, typAg: typAg));
                return true;
            }

            if (bookList.Count == 1)
            {
                SetBook(context, persistentStorage, clientLogic, clientLogic.GetBook(bookList.First().ixp_den, typAg: typAg));
                return true;
            }

            return false;
        }

        protected virtual void SetBook(GInitialSequenceContext context, GUserSettingsStorageManager persistentStorage, TClientLogic clientLogic, TBookDto book)
        {
            clientLogic.SetBookToUserProcess(book);
            if (book != null)
            {
                // Writes the chosen book back into the parameters so that later steps and Validate
                // see it.
                context.Parameters["ixp_den"] = book.ixp_den;
                // Saves only when the choice changed, avoiding a settings write on every start.
                if (persistentStorage.Get<string>("ixp_den") != book.ixp_den)
                {
                    persistentStorage.Set("ixp_den", (string)book.ixp_den);
                    persistentStorage.SaveStorageContext(context.UserProcess);
                }

                // Choosing all books clears the year from the filter, so FilterDto must already be
                // set here.
                if (book.ixp_den == clientLogic.AllBooks.ixp_den)
                {// *rok
                    FilterDto.rok = null;
                }
            }
        }

    }
}

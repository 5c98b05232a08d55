/*
 * Two steps of the initial sequence. GAdmInitStep settles which internal subject (ico) the session
 * works with. A valid ico already in the context parameters is checked against the allowed
 * subjects, shown in the user menu, and used to reload the database configuration. Without one,
 * the allowed list decides: several ask the user to choose, one is taken automatically, and none
 * raises an error. GAdmSystemTestStepDone stops the process with a notice when the session PrizD
 * is -1 and a databaseIndex parameter is present. Both steps otherwise pass control on through
 * GInitialSequenceCommon.ExecuteNextStep.
 */
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Telvovio.General;
using Telvovio.AdmIsl.Interface;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Client
{
    [InitialSequenceStep(typeof(GAdmInitStep), 000668, ModifiesContext = true)]
    public class GAdmInitStep : IGInitialSequenceStep, IGObject
    {
        /// <summary>
        /// The same key names the context parameter, the user-menu info and action Ids, and the
        /// menu parameter dictionaries, so they can be matched against each other.
        /// </summary>
        private const string CONTEXT_PARAMETER_KEY = "ico";

        /// <summary>
        /// The change action below stores this value as the ico. Execute treats it like a missing
        /// ico and offers the choice again.
        /// </summary>
        private const string CHANGE_VALUE = "_?_";

        /// <summary>
        /// Resource texts for menu titles and grid headers are looked up in this assembly.
        /// </summary>
        private static Assembly ThisAssembly
        {
            get { return typeof(GAdmInitStep).Assembly; }
        }


        public GInitialSequenceResult Execute(GInitialSequenceContext context)
        {
            if (!context.UserProcess.IsAuthorized)
                throw new GException(23900002, 23920015);

            string ico;

            // A present, non-blank ico other than the change marker counts as already chosen. Any
            // other case falls through to the subject list.
            if (context.Parameters.TryGetValue(CONTEXT_PARAMETER_KEY, out ico) && !string.IsNullOrWhiteSpace(ico) && ico != CHANGE_VALUE)
            {
                // pokud je již hodnota vybrána a správná, pokraèuje se dalším krokem
                var info = context.UserProcess.UserMenu;
                var x2 = info.Infos.Find(info2 => info2 != null && info2.Id == CONTEXT_PARAMETER_KEY);
                // The menu info is replaced only when it records a different ico, so re-running this
                // step with the same ico skips the subject lookup and the database reload.
                if (x2 == null || x2.Parameters == null || !x2.Parameters.ContainsKey(CONTEXT_PARAMETER_KEY) || x2.Parameters[CONTEXT_PARAMETER_KEY] != ico)
                {
                    // The ico must be among the subjects allowed by GetPovoleneInterniSubjekty. An
                    // ico outside that list raises a non-fatal exception, and the menu and
                    // database configuration stay unchanged.
                    var options = GetPovoleneInterniSubjekty(GUserProcess.Current);
                    var subject = options.Where(subject2 => subject2 != null && subject2.ico == ico).FirstOrDefault();
                    if (subject == null)
                        throw new GNonFatalException(23900004, 23920024);

                    // The old info is removed before the new one is added, so the menu keeps a
                    // single ico entry.
                    if (x2 != null)
                        info.Infos.Remove(x2);
                    // The shown value is the ico, a space and the name, cut to at most 30
                    // characters.
                    info.Infos.Add(new GUserMenuInfo() { Id = CONTEXT_PARAMETER_KEY, Title = GResources.GetResourceText(ThisAssembly, 23920023, true), Value = ((string)(subject.ico + (GString)" " + subject.nazev)).Left(30), Parameters = new Dictionary<string, string>() { { CONTEXT_PARAMETER_KEY, ico } } });

                    // pokud povolil více interních subjektù pak po kliknutí na value jde vybrat ostatní
                    if (options.Count > 1 && !info.Actions.Any(action => action != null && action.Id == CONTEXT_PARAMETER_KEY))
                        info.Actions.Add(new GUserMenuAction() { Id = CONTEXT_PARAMETER_KEY, Title = GResources.GetResourceText(ThisAssembly, 23920017, true), Parameters = new Dictionary<string, string>() { { CONTEXT_PARAMETER_KEY, CHANGE_VALUE } } });

                    // kvùli zmìnì keys, aby se pøešlo na správnou databázi (Interní subjekt)
                    var userprocess = GUserProcess.Current;
                    // The configuration is reloaded for the chosen ico only when a current process
                    // with a configuration exists.
                    if (userprocess != null && userprocess.Configuration != null)
                        userprocess.Configuration.ReloadDatabaseConfiguration(ico, null);                    
                }

                return GInitialSequenceCommon.ExecuteNextStep(this, context);
            }

            var data = GetPovoleneInterniSubjekty(GUserProcess.Current);

            // With two or more subjects, no default is picked. The step returns a NeedMoreInfo
            // result instead of continuing.
            if (data.Count > 1)
            {
                // pokud je jich více, pak musí vybrat a není možné zvolit pouze pokraèovat, musí nabídnout výbìr
                return UserChoose(context.Parameters, data, CONTEXT_PARAMETER_KEY);
            }
            else if (data.Count == 1)
            {
                // pokud nemá více možností, pak pokraèuje
                var subject = data.First();
                // Writing the ico into the parameters lets Validate find the key for this context.
                context.Parameters[CONTEXT_PARAMETER_KEY] = subject.ico;

                // pøidání do infos
                var p = new Dictionary<string, string>();
                p.Add(CONTEXT_PARAMETER_KEY, subject.ico);
                context.UserProcess.UserMenu.Infos.Add(new GUserMenuInfo() { Id = CONTEXT_PARAMETER_KEY, Value = subject.nazev, Title = "Interní subjekt", Parameters = p }); ;

                return GInitialSequenceCommon.ExecuteNextStep(this, context);
            }
            else
            {
                throw new GNonFatalException(23900003, 23920016);
            }
        }

        /// <summary>
        /// Process types whose name lacks "Subsidiary" always pass. A null context or process makes
        /// the first test null, which is not false, so the key check runs and yields false for a
        /// null context.
        /// </summary>
        public bool Validate(GInitialSequenceContext context)
        {
            // v offline modu, kdy se dìlá pøihlášení k lokální databázi z naší strany je hodnota null
            if (context?.UserProcess?.GetType().Name.Contains("Subsidiary") == false)
                return true;

            // Mùže být v parameters pokud je to AllowUsePrevious
            return (context?.Parameters?.ContainsKey(CONTEXT_PARAMETER_KEY)).GetValueOrDefault();
        }

        private GInitialSequenceResult UserChoose(Dictionary<string, string> parameters, IList<GInterniSubjektDto> data, string icoKey)
        {
            var format = new GGridFormat();
            format.Columns.AddRange(new List<GColumn>() 
                                        { 
                    new GColumn(GColumn.ColumnTypeEnum.Text, subjectGridKeyNAZEV, GResources.GetResourceText(ThisAssembly, 23920018, true))
                    , new GColumn(GColumn.ColumnTypeEnum.Text, subjectGridKeyICO, GResources.GetResourceText(ThisAssembly, 23920021, true))
                                        });

            // The result is tagged "GAdmInitStep-ico". The user picks one row, and its ico column
            // is named as the key to return.
            return new GInitialSequenceResult(InitialSequenceResult.NeedMoreInfo,
                $"{GetType().Name}-{icoKey}",
                parameters, 
                new GInitialSequenceOutputData1OfN(GResources.GetResourceText(ThisAssembly, 23920022, true), 
                                                    data, 
                                                    format, 
                                                    new[] { icoKey })
                                                    { AlwaysVisibleColumns = new[] { subjectGridKeyNAZEV, subjectGridKeyICO } }
                                                    );
        }

        private const string subjectGridKeyNAZEV = "nazev";
        private const string subjectGridKeyICO = "ico";

        private IList<GInterniSubjektDto> GetPovoleneInterniSubjekty(GUserProcess userprocess)
        {
            // The service is asked for subjects that match the administration-range filters below.
            var request = new GServiceListRequest<GInterniSubjektFilterEnum>(GetRozsahAdministrace(userprocess));
            return userprocess.CreateObject<IGInterniSubjektService>().List(request).Data;
        }

        private GFilter<GInterniSubjektFilterEnum>[] GetRozsahAdministrace(GUserProcess userprocess)
        {
            var filters = new List<GFilter<GInterniSubjektFilterEnum>>();

            // The database parameter defaults to "2" when it is not set. Surrounding spaces are
            // ignored.
            var value = userprocess.Configuration.GetDatabaseParameter("gin_rad_local", "2");
            // Value "2" restricts the list to the session's own ico.
            if (value.Trim() == "2")
                filters.Add(new GFilter<GInterniSubjektFilterEnum>(GInterniSubjektFilterEnum.IsEqual, default(OperatorEnum), new GString((string)userprocess.SessionInfo.Ico)));
            // Values "1" and "3" request global subjects. Any other value adds no range filter, so
            // only the count limit applies.
            if (value.Trim() == "3" || value.Trim() == "1")
                filters.Add(new GFilter<GInterniSubjektFilterEnum>(GInterniSubjektFilterEnum.IsGlobal));
            // The count filter is always added with 100, whatever the range setting.
            filters.Add(new GFilter<GInterniSubjektFilterEnum>(GInterniSubjektFilterEnum.MaxCount, default(OperatorEnum), new GInt16(100)));
            return filters.ToArray();
        }
    }

    [InitialSequenceStep(typeof(GAdmSystemTestStepDone), 000667)]
    public class GAdmSystemTestStepDone : IGInitialSequenceStep, IGObject
    {
        private const string CONTEXT_PARAMETER_KEY = "databaseIndex";

        /// <summary>
        /// A databaseIndex value that is not an integer makes int.Parse throw. If the key is
        /// missing, _dbindex stays null and the step simply continues.
        /// </summary>
        public GInitialSequenceResult Execute(GInitialSequenceContext context)
        {
            var prizD = context.UserProcess.SessionInfo.PrizD;
            GInt32 _dbindex = new GInt32();
            foreach (KeyValuePair<string, string> _PARAMETER_KEY in context.Parameters)
            {
                if (_PARAMETER_KEY.Key == CONTEXT_PARAMETER_KEY)
                    _dbindex = new GInt32(int.Parse(_PARAMETER_KEY.Value));
            }

            // Example: PrizD -1 with databaseIndex "0" yields a notice that disallows going on,
            // and the process ends. Any other PrizD continues to the next step.
            if (prizD == -1 && _dbindex.IsNull == false)
            {
                string sTitle = GResources.GetResourceText(23920013);
                string sText = GResources.GetResourceText(23920014);

                var message = new GInitialSequenceOutputDataNotice(sTitle, sText) { AllowNext = false };
                return new GInitialSequenceResult(InitialSequenceResult.ProcessEnded, $"{GetType().Name}", context.Parameters, message);
            }
            return GInitialSequenceCommon.ExecuteNextStep(this, context);
        }

        /// <summary>
        /// This step accepts every context.
        /// </summary>
        public bool Validate(GInitialSequenceContext context)
        {
            return true;
        }

        private string GetName()
        {
            return this.GetResourceText(23920010);
        }
    }
}

/*
 * Runs one initial-sequence step that fills a chain of context items (Ico, Obdobi, Ucs, Kniha,
 * Nks, Mesic and three custom slots) into the user process's EkoParams. Execute needs an
 * authorized user process and first builds a GEkoInit from the Configuration contexts that belong
 * to the concrete step type. It then tries AutoLoad from stored init data, and otherwise runs
 * MainLoop, which takes each item from request parameters, remembered settings or a one-row table,
 * or asks the user to pick one row. FinishEkoInit then checks the required values, pushes the
 * params into the user process and saves the settings. The request parameters are the state shared
 * across calls, and menu actions feed them back with "?" to ask for a choice again.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Client
{
    public abstract class GEkoInitStepBase : IGInitialSequenceStep
    {
        /// <summary>
        /// Any GException raised along the way becomes an error result that carries the current
        /// parameters; other exception types propagate to the caller.
        /// </summary>
        public GInitialSequenceResult Execute(GInitialSequenceContext context)
        {
            try
            {
                GInitialSequenceUserProcess l_UserProcess = context.UserProcess;
                // A null user process counts as unauthorized, because the null-conditional yields
                // null and the ?? turns it into false.
                if (!(l_UserProcess?.IsAuthorized ?? false))
                    throw new GException(21000122, 21000016);

                // Only Configuration contexts whose OwningType equals this runtime type shape the
                // GEkoInit (see Configure).
                GEkoInit l_EkoInit = Configure(l_UserProcess, context.Parameters, context.StepContexts);
                GUserSettingsStorageManager l_UserSettingsStorage = null;
                // Remembered choices exist only when the configuration gives a ContentId, stored
                // under ContentId + "_eko_init" (for example "abc" becomes "abc_eko_init").
                // Otherwise the storage stays null and every later ?. call on it does nothing.
                if (l_EkoInit.ContentId != null)
                {
                    l_UserSettingsStorage = new GUserSettingsStorageManager(null);
                    l_UserSettingsStorage.LoadStorageContext(context.UserProcess, l_EkoInit.ContentId + "_eko_init");
                }

                // When AutoLoad succeeds, finishing is still needed, but l_OnlyMenu becomes false
                // and is passed as callChange, so AfterChangeEkoParams is skipped. After MainLoop,
                // l_OnlyMenu stays true and the change hook runs.
                bool l_NeedFinish = true;
                bool l_OnlyMenu = true;
                if (!AutoLoad(l_UserProcess, l_EkoInit, l_UserSettingsStorage, context.Parameters))
                {
                    // A NeedMoreInfo result is returned as is, so the caller can show the choice
                    // and re-run the step with the picked value in the parameters.
                    GInitialSequenceResult l_Result = MainLoop(l_UserProcess, l_EkoInit, l_UserSettingsStorage, context, out l_NeedFinish);
                    if (l_Result.Code != InitialSequenceResult.Success)
                        return l_Result;
                }
                else
                    l_OnlyMenu = false;

                if (l_NeedFinish)
                {
                    GInitialSequenceResult l_Result = FinishEkoInit(l_UserProcess, l_EkoInit, l_UserSettingsStorage, l_OnlyMenu);
                    if (l_Result.Code != InitialSequenceResult.Success)
                        return l_Result;
                }

                // Later steps see the RokPhl value only through the "rok_phl" parameter, and only
                // when it is not blank.
                if (!l_EkoInit.EkoParams.RokPhl.IsBlank())
                    context.Parameters["rok_phl"] = l_EkoInit.EkoParams.RokPhl.ToString();

                return this.ExecuteNextStep(context);
            }
            catch (GException ex)
            {
                return new GInitialSequenceResult(ex, context.Parameters);
            }
        }

        /// <summary>
        /// Returns true when this step's outcome already holds. Non-subsidiary processes (judged by
        /// the type name containing "Subsidiary") always pass. A subsidiary passes only if, for
        /// every recognized chain letter, the request parameter exists, is not "?", and equals the
        /// current EkoParams value. First throws if no Configuration is owned by this type.
        /// </summary>
        public bool Validate(GInitialSequenceContext context)
        {
            // A null context or user process also ends here with true, because the
            // null-conditional result falls to ?? true.
            if (!context?.UserProcess?.GetType().Name.Contains("Subsidiary") ?? true)
                return true;
            if (context?.UserProcess?.IsEkoInitialized == false)
                return false;

            Configuration l_Cfg = context.StepContexts.OfType<Configuration>().First(it => it.OwningType == GetType());
            GEkoInit l_EkoInit;
            if (l_Cfg.ClientType != null)
                l_EkoInit = (GEkoInit)Activator.CreateInstance(l_Cfg.ClientType, new object[] { context.UserProcess });
            else
                l_EkoInit = new GEkoInit(context.UserProcess);

            l_EkoInit.EkoParams.LoadFrom(context.UserProcess.EkoParams);
            // The direction does not matter here, since any single mismatch fails. Unknown letters
            // are skipped by the default branch.
            for (int i = l_Cfg.Chain.Length - 1; i >= 0; i--)
            {
                GEkoInit.GItemType l_Item;
                switch (l_Cfg.Chain[i])
                {
                    case 'I': l_Item = GEkoInit.GItemType.Ico; break;
                    case 'O': l_Item = GEkoInit.GItemType.Obdobi; break;
                    case 'U': l_Item = GEkoInit.GItemType.Ucs; break;
                    case 'K': l_Item = GEkoInit.GItemType.Kniha; break;
                    case 'N': l_Item = GEkoInit.GItemType.Nks; break;
                    case 'M': l_Item = GEkoInit.GItemType.Mesic; break;
                    case '1': l_Item = GEkoInit.GItemType.Custom1; break;
                    case '2': l_Item = GEkoInit.GItemType.Custom2; break;
                    case '3': l_Item = GEkoInit.GItemType.Custom3; break;
                    default: continue;
                }

                string l_Key = l_EkoInit._GetDataLocalKey(l_Item);
                if (!context.Parameters.TryGetValue(l_Key, out string l_Value))
                    return false;
                // Trailing spaces are ignored on both sides, so a parameter "123  " matches a
                // stored value "123".
                l_Value = l_Value.TrimEnd();
                // "?" is the value a menu action sets (see AddUserMenu) to ask for a fresh choice,
                // so the step must run again.
                if (l_Value == "?")
                    return false;

                if (l_Value != l_EkoInit.GetDataLocalProgValue(l_Item).ToString().TrimEnd())
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Applies matching Configuration contexts in sequence order, so later ones override
        /// earlier values. Returns null when none belongs to this step type.
        /// </summary>
        private GEkoInit Configure(GInitialSequenceUserProcess userProcess, Dictionary<string, string> inputParameters, IEnumerable<IGInitialSequenceStepContext> context)
        {
            GEkoInit l_EkoInit = null;
            foreach (IGInitialSequenceStepContext l_Ctx in context)
                if (l_Ctx is Configuration l_Cfg)
                    Configure(userProcess, ref l_EkoInit, l_Cfg);
            return l_EkoInit;
        }

        private void Configure(GInitialSequenceUserProcess userProcess, ref GEkoInit ekoInit, Configuration cfg)
        {
            if (cfg.OwningType != GetType())
                return;

            // A ClientType always replaces any instance built by an earlier Configuration,
            // dropping its settings. The type needs a constructor that takes the user process.
            if (cfg.ClientType != null)
                ekoInit = (GEkoInit)Activator.CreateInstance(cfg.ClientType, new object[] { userProcess });
            else if (ekoInit == null)
                ekoInit = new GEkoInit(userProcess);

            if (cfg.ContentId != null)
            {
                ekoInit.ContentId = cfg.ContentId;
                // With a ContentId, the instance also starts from the user process's existing
                // params, if there are any.
                ekoInit.EkoParams.LoadFrom(userProcess.EkoParamsOrNull);
            }
            // A null flag means "not specified" and keeps the value already on the instance.
            if (cfg.AutoLoadEKOSCFU != null)
                ekoInit.AutoLoadEKOSCFU = (bool)cfg.AutoLoadEKOSCFU;
            if (cfg.DisableLoadUUS != null)
                ekoInit.DisableLoadUUS = (bool)cfg.DisableLoadUUS;
            if (cfg.DisableEkoinit != null)
                ekoInit.DisableEkoinit = (bool)cfg.DisableEkoinit;
            if (cfg.RequiredIxsRoz != null)
                ekoInit.RequiredIxsRoz = (bool)cfg.RequiredIxsRoz;
            if (cfg.RequiredUus != null)
                ekoInit.RequiredUus = (bool)cfg.RequiredUus;
            if (cfg.ServerInterfaceType != null)
                ekoInit.ServerInterfaceType = cfg.ServerInterfaceType;

            // The letters are read right to left and each is inserted at the front, so l_Chain is
            // always the suffix that starts at the current letter. For "IOK": 'K' registers
            // [Kniha] as Kniha's chain, 'O' registers [Obdobi, Kniha], and 'I' registers [Ico,
            // Obdobi, Kniha]. Custom items are added to the chains but get no chain of their own.
            if (cfg.Chain != null)
            {
                GEkoInit.GItemType l_Item = GEkoInit.GItemType.Custom3;
                List<GEkoInit.GItemType> l_Chain = new List<GEkoInit.GItemType>();
                for (int i = cfg.Chain.Length - 1; i >= 0; i--)
                {
                    switch (cfg.Chain[i])
                    {
                        case 'I': l_Item = GEkoInit.GItemType.Ico; break;
                        case 'O': l_Item = GEkoInit.GItemType.Obdobi; break;
                        case 'U': l_Item = GEkoInit.GItemType.Ucs; break;
                        case 'K': l_Item = GEkoInit.GItemType.Kniha; break;
                        case 'N': l_Item = GEkoInit.GItemType.Nks; break;
                        case 'M': l_Item = GEkoInit.GItemType.Mesic; break;
                        case '1': l_Item = GEkoInit.GItemType.Custom1; break;
                        case '2': l_Item = GEkoInit.GItemType.Custom2; break;
                        case '3': l_Item = GEkoInit.GItemType.Custom3; break;
                    }
                    l_Chain.Insert(0, l_Item);

                    switch (l_Item)
                    {
                        case GEkoInit.GItemType.Ico: ekoInit.SetIcoItemsChain(l_Chain.ToArray()); break;
                        case GEkoInit.GItemType.Obdobi: ekoInit.SetObdobiItemsChain(l_Chain.ToArray()); break;
                        case GEkoInit.GItemType.Ucs: ekoInit.SetUcsItemsChain(l_Chain.ToArray()); break;
                        case GEkoInit.GItemType.Kniha: ekoInit.SetKnihaItemsChain(l_Chain.ToArray()); break;
                        case GEkoInit.GItemType.Nks: ekoInit.SetNksItemsChain(l_Chain.ToArray()); break;
                        case GEkoInit.GItemType.Mesic: ekoInit.SetMesicItemsChain(l_Chain.ToArray()); break;
                    }
                }
                // The main item is the one from the first character. An empty Chain leaves the
                // initial Custom3.
                ekoInit.MainItem = l_Item;
            }
        }

        /// <summary>
        /// Returns true only when the request names no chain item, stored init data loads, and
        /// every item in the main chain has a value. A false result sends Execute into MainLoop.
        /// </summary>
        private bool AutoLoad(GInitialSequenceUserProcess userProcess, GEkoInit ekoInit, GUserSettingsStorageManager userSettingsStorage, Dictionary<string, string> inputParameters)
        {
            GEkoInit.GItemType[] l_Chain = ekoInit.GetItemChain(ekoInit.MainItem);

            bool l_HasInputKey = false;
            bool l_NextAutoProcess = false;
            // Once an item is "?", every later item of the chain that appears in the request is
            // removed from it, and its remembered setting is cleared. For a chain [Ico, Obdobi,
            // Kniha] with Ico "?" and Kniha "5", both settings are cleared and Kniha leaves the
            // parameters. Ico keeps its "?", so re-picking an item forces its dependents to be
            // picked again.
            foreach (GEkoInit.GItemType l_ItemType in l_Chain)
            {
                string l_DataKey = ekoInit._GetDataLocalKey(l_ItemType);

                if (inputParameters.TryGetValue(l_DataKey, out string l_InputValue))
                {
                    if (l_NextAutoProcess || l_InputValue == "?")
                    {
                        if (l_NextAutoProcess)
                            inputParameters.Remove(l_DataKey);
                        l_NextAutoProcess = true;

                        userSettingsStorage?.Set(l_DataKey, null);
                    }
                    l_HasInputKey = true;
                }
            }

            // Stored data is used only when the request says nothing about the chain. Any
            // exception while loading is swallowed and handled like a failed load.
            if (!l_HasInputKey)
            {
                try
                {
                    bool l_AllInit = true;
                    if (ekoInit.Loaded || ekoInit.LoadEkoInitData())
                    {
                        foreach (GEkoInit.GItemType l_ItemType in l_Chain)
                        {
                            string l_DataKey = ekoInit._GetDataLocalKey(l_ItemType);
                            IGDbType l_DataProgValue = ekoInit.GetDataLocalProgValue(l_ItemType);
                            if (l_DataProgValue == null || l_DataProgValue.IsNull)
                            {
                                l_AllInit = false;
                                continue;
                            }

                            // Each loaded value is copied, trimmed, into the parameters, so
                            // MainLoop and Validate see it as if the user had sent it.
                            inputParameters[l_DataKey] = l_DataProgValue.ToString().TrimEnd();

                            AddUserMenu(userProcess, ekoInit, l_ItemType, l_DataKey);
                        }
                        return l_AllInit;    // false => user menu + main loop
                    }
                }
                catch (Exception)
                {
                }
            }

            // Without loaded data, empty parameters are created so MainLoop has an EkoParams to
            // fill.
            if (!ekoInit.Loaded)
                ekoInit.CreateEmptyParameters();
            
            return false;
        }

        /// <summary>
        /// needFinish becomes true only after a full selection. The DisableEkoinit path and the
        /// only-menu path leave it false, so Execute skips FinishEkoInit for them.
        /// </summary>
        private GInitialSequenceResult MainLoop(GInitialSequenceUserProcess userProcess, GEkoInit ekoInit, GUserSettingsStorageManager userSettingsStorage, GInitialSequenceContext context, out bool needFinish)
        {
            needFinish = false;

            if (ekoInit.DisableEkoinit)
            {
                ekoInit.CreateEmptyParameters();
                return new GInitialSequenceResult(InitialSequenceResult.Success);
            }

            GEkoParams l_SaveParameters = userProcess.EkoParamsOrNull;
            // If the user process already holds params, the loop first only checks that each
            // request value equals the current one. The first mismatch switches to full selection
            // and restarts from the first item, because earlier items were only checked and not
            // loaded.
            bool l_OnlyMenu = l_SaveParameters != null;
            GEkoParams l_EkoInitParams = ekoInit.EkoParams;

            GEkoInit.GItemType[] l_Chain = ekoInit.GetItemChain(ekoInit.MainItem);

            bool l_Restart;
            do
            {
                l_Restart = false;
                foreach (GEkoInit.GItemType l_ItemType in l_Chain)
                {
                    string l_DataKey = ekoInit._GetDataLocalKey(l_ItemType);
                    if (!context.Parameters.TryGetValue(l_DataKey, out string l_ParValue))
                        l_ParValue = null;
                    if (l_ParValue != null)
                        l_ParValue = l_ParValue.TrimEnd();

                    if (l_OnlyMenu)
                    {
                        object l_Current = ekoInit.GetItemValue(l_ItemType, l_SaveParameters);
                        if (l_Current != null && l_Current.Equals(l_ParValue))
                        {
                            userSettingsStorage?.Set(l_DataKey, l_ParValue);
                        }
                        else
                        {
                            l_OnlyMenu = false;
                            l_Restart = true;
                            break;
                        }
                        continue;
                    }

                    // A null table is an error. The SkipItemResult sentinel, compared by
                    // reference, clears the item and drops its menu entries instead.
                    DataTable l_DataTable = ekoInit.GetItemsTable(l_EkoInitParams, l_ItemType);
                    if (l_DataTable == null)
                        return new GInitialSequenceResult(new GException(21000124, 21000017, ekoInit.TextPrefix(l_ItemType)));
                    else if (l_DataTable == GEkoInitConsts.SkipItemResult)
                    {
                        ekoInit._DoSetDataLocal(l_ItemType, l_EkoInitParams, null);
                        userProcess.UserMenu.Infos.Remove(l_DataKey);
                        userProcess.UserMenu.Actions.Remove(l_DataKey);
                        continue;
                    }
                    // For example, the Ico item gets the table name "tableIco".
                    l_DataTable.TableName = "table" + l_ItemType.ToString();
                    ekoInit.PrepareDatatable(ref l_DataTable, l_ItemType);
                    int l_RowCount = l_DataTable.Rows.Count;

                    if (l_RowCount == 0)
                        return new GInitialSequenceResult(new GException(21000125, 21000017, ekoInit.TextPrefix(l_ItemType)));

                    DataColumn l_DataColumn = l_DataTable.Columns[l_DataKey];

                    // A table with exactly one row is picked without asking, and the value is
                    // written back to the parameters.
                    if (l_ParValue == null && l_RowCount == 1)
                    {
                        l_ParValue = l_DataTable.Rows[0][l_DataColumn].ToString().TrimEnd();
                        context.Parameters[l_DataKey] = l_ParValue;
                    }

                    // Finds the first row whose trimmed column text equals l_ParValue as it stands
                    // when the function is called, or returns null.
                    Func<string, DataRow> l_GetRowFunc = par =>
                    {
                        DataRow l_FoundRow = null;
                        foreach (DataRow row in l_DataTable.Rows)
                        {
                            object rowValue = row[l_DataColumn];
                            if (rowValue != null && rowValue.ToString().TrimEnd() == l_ParValue)
                            {
                                l_FoundRow = row;
                                break;
                            }
                        }
                        return l_FoundRow;
                    };

                    // With no value or "?", a remembered setting that still matches a row is used
                    // silently. Otherwise the table is returned for a one-of-N choice.
                    if (l_ParValue == null || l_ParValue == "?")
                    {
                        l_ParValue = userSettingsStorage?.Get<string>(l_DataKey);
                        if (l_ParValue != null)
                        {
                            DataRow l_FoundRow = l_GetRowFunc(l_ParValue);
                            if (l_FoundRow != null)
                            {
                                ekoInit._DoSetDataLocal(l_ItemType, l_EkoInitParams, l_FoundRow);
                                context.Parameters[l_DataKey] = l_ParValue;
                                AddUserMenu(userProcess, ekoInit, l_ItemType, l_DataKey);
                                continue;
                            }
                        }

                        // Before display, column names are lowercased and string cells trimmed.
                        // This happens only on the path that returns the table to the user.
                        foreach (DataColumn l_Column in l_DataTable.Columns)
                            l_Column.ColumnName = l_Column.ColumnName.ToLower();

                        if (l_DataColumn.DataType == typeof(string))
                        {
                            foreach (DataRow l_Row in l_DataTable.Rows)
                                l_Row[l_DataColumn] = l_Row[l_DataColumn].ToString().TrimEnd();
                        }

                        GInitialSequenceOutputData1OfN l_OutputData = new GInitialSequenceOutputData1OfN(ekoInit.TextPrefix(l_ItemType), l_DataTable, ekoInit.GetViewSet(l_ItemType), new string[] { l_DataKey });
                        // The result name "EkoInit-" + key names which item the pending choice
                        // belongs to.
                        return new GInitialSequenceResult(InitialSequenceResult.NeedMoreInfo, String.Format("EkoInit-{0}", l_DataKey), context.Parameters, l_OutputData);
                    }
                    else
                    {
                        // An explicit value that matches no row is an error that names the key and
                        // the value.
                        DataRow l_Row = l_GetRowFunc(l_ParValue);
                        if (l_Row == null)
                            return new GInitialSequenceResult(new GException(21000126, 21000018, l_DataKey, l_ParValue));

                        ekoInit._DoSetDataLocal(l_ItemType, l_EkoInitParams, l_Row);
                        AddUserMenu(userProcess, ekoInit, l_ItemType, l_DataKey);

                        // The accepted value is remembered, and SaveStorageContext in
                        // FinishEkoInit persists it.
                        userSettingsStorage?.Set(l_DataKey, l_ParValue);
                    }
                }
            }
            while (l_Restart);

            // A subsidiary process saves init data only when the request came from a menu action
            // (ekomain = "1"). Any other process always saves.
            if (!l_OnlyMenu)
            {
                if (context.Parameters.TryGetValue("ekomain", out string l_EkoMain) && l_EkoMain == "1")
                    ekoInit.SaveEkoInitData();
                else if(!userProcess.GetType().Name.Contains("Subsidiary"))
                    ekoInit.SaveEkoInitData();
                needFinish = true;
            }
            else
            {
                // In only-menu mode the user process's params are copied back over the working
                // params, and menu entries are rebuilt for the whole chain.
                l_EkoInitParams.LoadFrom(l_SaveParameters);

                foreach (GEkoInit.GItemType l_ItemType in l_Chain)
                    AddUserMenu(userProcess, ekoInit, l_ItemType);
            }
            // The "ekomain" marker is removed so it does not leak into later steps or runs.
            context.Parameters.Remove("ekomain");
            return new GInitialSequenceResult(InitialSequenceResult.Success);
        }

        /// <summary>
        /// Adds an info entry and an action for the item. The action's parameters set the item to
        /// "?" and ekomain to "1", so running it makes AutoLoad clear the dependents, makes
        /// MainLoop ask again, and lets a subsidiary save the result.
        /// </summary>
        private static void AddUserMenu(GInitialSequenceUserProcess userProcess, GEkoInit ekoInit, GEkoInit.GItemType item, string keyname = null)
        {
            if (keyname == null)
                keyname = ekoInit._GetDataLocalKey(item);

            userProcess.UserMenu.Infos.Add(keyname, ekoInit.TextShortPrefix(item), ekoInit.GetDataLocalUserText(item), ekoInit.GetDataLocalUserDescription(item));
            userProcess.UserMenu.Actions.Add(keyname, GResources.GetResourceText(21000020, ekoInit.TextShortPrefix(item)), new Dictionary<string, string>() { { keyname, "?" }, { "ekomain", "1" } });
        }

        /// <summary>
        /// Required-value checks run before SetEkoParams, so a failed check leaves the user process
        /// params unchanged. callChange lets the AfterChangeEkoParams hook adjust the params before
        /// they are checked.
        /// </summary>
        private GInitialSequenceResult FinishEkoInit(GUserProcess userProcess, GEkoInit ekoInit, GUserSettingsStorageManager userSettingsStorage, bool callChange = true)
        {
            GEkoParams l_EkoInitParams = ekoInit.EkoParams;

            if (callChange)
                ekoInit.AfterChangeEkoParams(l_EkoInitParams);

            if (ekoInit.RequiredIxsRoz && l_EkoInitParams.IxsRoz.IsNull)
                return new GInitialSequenceResult(new GException(21000127, 21000019));

            if (ekoInit.RequiredUus && l_EkoInitParams.Uus.IsNull)
                return new GInitialSequenceResult(new GException(21000133, 21000021));

            ekoInit.SetContext(false);
            userProcess.SetEkoParams(l_EkoInitParams);
            userSettingsStorage?.SaveStorageContext(userProcess);

            return new GInitialSequenceResult(InitialSequenceResult.Success);
        }

        /// <summary>
        /// Switches the current user process to another book unless ixp_den already equals the
        /// current IxpDen. Omitted optional values become the typed Null, and the name falls back
        /// to ixp_den. The change runs through FinishEkoInit with no settings storage and without
        /// requiring IxsRoz.
        /// </summary>
        public static void SetKniha(GString ixp_den, GString nazev = null, GInt16 akt_den = null, GString zkratka_den = null, GInt16 subrada = null, GInt16 akt_subrady = null, GInt32 rok = null, GString ixs_vpk = null, GInt16 ktg_den = null, GInt16 typ_den = null)
        {
            GInitialSequenceUserProcess l_UserProcess = GUserProcess.Current as GInitialSequenceUserProcess;
            if (l_UserProcess.EkoParams.IxpDen == ixp_den)
                return;

            GEkoInitStep l_Step = new GEkoInitStep();
            GEkoInit l_EkoInit = new GEkoInit(l_UserProcess, l_UserProcess.EkoParams)
            {
                RequiredIxsRoz = false
            };
            GEkoParams p = l_EkoInit.EkoParams;
            p.IxpDen.DbValue = ixp_den.DbValue;
            p.Kniha.DbValue = (nazev ?? ixp_den).DbValue;
            p.AktDen.DbValue = (akt_den ?? GInt16.Null).DbValue;
            p.ZkratkaDen.DbValue = (zkratka_den ?? GString.Null).DbValue;
            p.Subrada.DbValue = (subrada ?? GInt16.Null).DbValue;
            p.AktSubrady.DbValue = (akt_subrady ?? GInt16.Null).DbValue;
            p.RokDen.DbValue = (rok ?? GInt32.Null).DbValue;
            p.IxsVpk.DbValue = (ixs_vpk ?? GString.Null).DbValue;
            p.KtgDen.DbValue = (ktg_den ?? GInt16.Null).DbValue;
            p.TypDen.DbValue = (typ_den ?? GInt16.Null).DbValue;

            l_Step.FinishEkoInit(l_UserProcess, l_EkoInit, null);
        }

        /// <summary>
        /// Per-step settings found among the step contexts. OwningType picks the step they apply
        /// to, a null bool? leaves the instance default, and Chain uses the letters I, O, U, K, N,
        /// M, 1, 2 and 3.
        /// </summary>
        public class Configuration : IGInitialSequenceStepContext
        {
            public string Chain;
            public bool? AutoLoadEKOSCFU;
            public bool? DisableLoadUUS;
            public bool? DisableEkoinit;
            public bool? RequiredIxsRoz;
            public bool? RequiredUus;
            public Type ServerInterfaceType = null;
            public Type ClientType = null;
            public Type OwningType = null;
            public string ContentId;
        }
    }
}

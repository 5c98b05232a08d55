using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    public class GDashboardSqlService : GAppLogicService<GDashboardSqlDto, GDashboardSqlFilter>, IGDashboardSql, ELDENIAServerGenerator482
    {
        #region "Service operations"

        public GServiceListResponse<GIpadpohDto> Trans_List(GServiceListRequest<GDashboardSqlFilter> rq)
        {
            var q = new GSelectBuilder<GIpadpohDto>()
                .Add("ipadpoh.ixs_poh")
                .Add("ipaspoh.nazev")
                .Add("ipadpoh.por_cislo")
                .Add("ipadpoh.aktivita")
                .From("vas.ipadpoh")
                .InnerJoin("vas.ipaspoh", "ipadpoh.ixs_poh=ipaspoh.ixs_poh");

            return new GServiceListResponse<GIpadpohDto>()
            {
                Data = q.Where("ipadpoh.aktivita='100' AND ipadpoh.por_cislo='1'").Execute<GIpadpohDto>(this).OrderBy(i => i.nazev).ToList()
            };
        }

        public GServiceReadResponse<GDashboardSqlMetaDto> Trans_ReadMeta(GServiceReadRequest<GDashboardSqlMetaReadDto> rq)
        {
            var result = new GDashboardSqlMetaDto();
            var config = ServerContext.GetConfiguration();
            bool isOfRepository = config.DatabaseName.StartsWith("o");
            string ixs_poh = rq.Data.ixs_poh;
            string ixs_upo = rq.Data.ixs_upo;

            GDashboardViewDto view = null;

            if (!string.IsNullOrEmpty(ixs_upo))
            {
                view = new GDashboardViewService()
                    .Read(new GServiceReadRequest<GDashboardViewDto>(new GDashboardViewDto { viewId = (GString)ixs_upo }), false).Data;

                ixs_poh = (string)view.templateId;
            }

            if (string.IsNullOrEmpty(ixs_poh)) {
                throw new GNonFatalException(31100002, 31150002);
            }

            string command = string.Empty;
            List<GDashboardDataColumnDto> columns = null;
            List<GDashboardViewParamDto> parameters = new List<GDashboardViewParamDto>();
            GSqlChartDto chart = null;

            var q = new GSelectBuilder<GIpadpohDto>()
                .Add("ipadpoh.ixs_poh")
                .Add("ipadpoh.klic")
                .Add("ipadpoh.por_cislo")
                .Add("ipadpoh.obsah")
                .Add("ipadpoh.aktivita")
                .From("vas.ipadpoh");

            if (ixs_poh != null)
            {
                var enumerations = new Dictionary<string, List<GDashboardEnumDto>>(StringComparer.OrdinalIgnoreCase);

                foreach (var p in q.Where("aktivita='100' AND ixs_poh=?", (GString)ixs_poh).Execute<GIpadpohDto>(this))
                {
                    if (p.aktivita.BaseValue == 100)
                    {
                        if (string.Compare(p.klic, "sql", true) == 0)
                        {
                            command += p.obsah;
                        }

                        if (string.Compare(p.klic, "initcfg", true) == 0)
                        {
                            command += p.obsah;
                        }
                        else if (p.klic.ToString().ToLower().StartsWith("enum"))
                        {
                            string enumKey = (string)p.klic;

                            if (!enumerations.ContainsKey(enumKey))
                            {
                                enumerations.Add(enumKey, new List<GDashboardEnumDto>());
                            }

                            // liche poradi nese hodnotu, sude text
                            if ((int)p.por_cislo % 2 != 0)
                            {
                                enumerations[enumKey].Add(new GDashboardEnumDto { Value = p.obsah.BaseValueTrimmed });
                            }
                            else
                            {
                                enumerations[enumKey].Last().Text = p.obsah.BaseValueTrimmed;
                            }
                        }
                    }
                }

                result.Command = command = command.Replace("\n", " ");

                var nastaveni = this.GetNastaveniSablony(ixs_poh);
                parameters = nastaveni.Params.ToList();
                columns = nastaveni.Columns.ToList();
                chart = nastaveni.Chart;

                if (enumerations.Count > 0)
                {
                    foreach (var parameter in parameters)
                    {
                        if (!string.IsNullOrEmpty(parameter.enumName) && enumerations.ContainsKey(parameter.enumName))
                        {
                            parameter.enumValues = enumerations[parameter.enumName].ToArray();
                            parameter.userEditAllowed = true;
                            parameter.dataType = "enum";
                        }
                    }
                }

                if (command.Contains("sql"))
                {
                    // zpetna kompatibilita behem vyvoje (dashboardy zalozene na ipa32)
                    var nastaveniLegacy = this.ReadConfigurationFromCommand(command);
                    parameters = nastaveniLegacy.Params.ToList();
                    columns = nastaveniLegacy.Columns.ToList();
                    chart = nastaveniLegacy.Chart;
                    result.Command = nastaveniLegacy.Command;
                }
            }

            result.Columns = columns.ToArray();
            result.Parameters = parameters.ToArray();
            result.View = view;
            result.Chart = chart;

            if (isOfRepository && !string.IsNullOrWhiteSpace(result.Command))
            {
                result.Command = result.Command.ToUpper();
            }

            if (!string.IsNullOrEmpty(ixs_upo))
            {
                // aplikace nastaveni z pohledu
                var nastaveniPohledu = this.GetNastaveniPohledu(ixs_upo) ?? this.GetNastaveniPohleduLegacy(ixs_upo) ?? new GIpaConfiguration();
                GDashboardSqlParameterResolver parameterResolver = new GDashboardSqlParameterResolver();

                if (nastaveniPohledu.Params?.Length > 0)
                {
                    result.Parameters = parameterResolver.ResolveParameters(result.Parameters, nastaveniPohledu.Params);
                }

                if (nastaveniPohledu.Columns?.Length > 0)
                {
                    result.Columns = nastaveniPohledu.Columns;
                }

                if (nastaveniPohledu.Chart != null)
                {
                    result.Chart = nastaveniPohledu.Chart;
                }

                if (string.IsNullOrEmpty(result.Command) && !string.IsNullOrEmpty(nastaveniPohledu.Command))
                {
                    result.Command = nastaveniPohledu.Command;
                }

                result.Actions = this.LoadActionsParams(ixs_upo, nastaveniPohledu.Actions);
            }

            return new GServiceReadResponse<GDashboardSqlMetaDto>(result);
        }

        public GServiceReadResponse<GDashboardSqlDto> Trans_Read(GServiceReadRequest<GDashboardSqlDto> rq)
        {
            string ixs_upo = rq?.Data?.IxsUpo;

            if (string.IsNullOrEmpty(ixs_upo))
            {
                throw new GException(31100003, 31150003);
            }

            bool skipDataLoad = rq.Fragments?.Contains("skipDataLoad") ?? false;

            var meta = ReadMeta(new GServiceReadRequest<GDashboardSqlMetaReadDto>(new GDashboardSqlMetaReadDto { ixs_upo = ixs_upo }), false).Data;
            var parameterDefinitions = meta.Parameters ?? new GDashboardViewParamDto[] { };
            var columnConfigs = meta.Columns ?? new GDashboardDataColumnDto[] { };
            var chartDefinition = meta.Chart;
            var actions = meta.Actions ?? new GDashboardViewAction[] { };
            var parameterValues = rq.Data.Parameters ?? new GDashboardViewParamDto[] { };
            var parameterResolver = new GDashboardSqlParameterResolver();

            var result = new GDashboardSqlDto
            {
                Data = new Dictionary<string, object>[] { },
                Columns = columnConfigs,
                Parameters = parameterDefinitions,
                Chart = chartDefinition,
                Actions = actions,
                View = meta.View,
                IxsUpo = rq.Data.IxsUpo
            };

            if (!skipDataLoad)
            {
                try
                {
                    var dbParameters = parameterResolver.ResolveValues(parameterDefinitions, parameterValues);

                    foreach (var kv in dbParameters)
                    {
                        string name = kv.Key;
                        IGDbType value = kv.Value;
                        var p = parameterDefinitions.FirstOrDefault(pd => string.Compare(pd.name, name, true) == 0);
                        if (p != null) {
                            p.value = value;
                        }
                    }
                    var ds = Database.DbSelect(0, PrepareCommand(meta.Command, dbParameters, ixs_upo), dbParameters);

                    this.RenameDbColumn(ds);

                    result.Data = GetData(ds).ToArray();
                }
                catch (GException e)
                {
                    // sql se na klienta neposila, k chybe se prida serializovane dto
                    result.Command = null;
                    e.AdditionalData["sqlDto"] = JsonConvert.SerializeObject(result);
                    throw;
                }
            }

            return new GServiceReadResponse<GDashboardSqlDto>(result);
        }

        #endregion

        #region metody prirazene teto SL jina klice enum32,enumtab32

        /// <summary>
        /// najde v textu nazvy poli zakoncene znakem ? a vrati je jako klice s prazdnou hodnotou; pokud text ? neobsahuje, vraci null
        /// </summary>
        /// <param name="vstupniText"></param>
        /// <returns></returns>
        public Dictionary<string, object> FindParamsInText(string vstupniText)
        {
            if (!vstupniText.Contains("?")) return null;

            string[] t = vstupniText.Split('?');
            string nazevPole = string.Empty;

            Dictionary<string, object> ret = new Dictionary<string, object>();

            for (int i = 0; i < t.Length - 1; i++)
            {
                string sPrirazeni = t[i];

                if (sPrirazeni.Length <= 0) continue;

                bool nalezenPrvniCharPole = false;

                //najdu kousek ktery muze byt nazev pole
                for (int j = sPrirazeni.Length - 1; nalezenPrvniCharPole == false; j--)
                {
                    var znak = sPrirazeni[j];

                    if (char.IsLetterOrDigit(znak) || znak.Equals('_') || znak.Equals('.'))
                    {
                        if (j > 0)
                        {
                            continue;
                        }
                        else
                        {
                            nazevPole = sPrirazeni;
                            nalezenPrvniCharPole = true;
                        }
                    }
                    else
                    {
                        nazevPole = sPrirazeni.Substring(j + 1);
                        nalezenPrvniCharPole = true;
                    }
                }
                if (nazevPole.Length > 0 && !ret.ContainsKey(nazevPole))
                {
                    ret.Add(nazevPole, "");
                }
                nazevPole = string.Empty;
            }

            return ret;
        }

        private IEnumerable<Dictionary<string, object>> GetData(DataTable dt)
        {
            var cols = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();

            foreach (DataRow r in dt.Rows)
            {
                var row = new Dictionary<string, object>();

                for (int i = 0; i < cols.Length; i++)
                {
                    var col = cols[i];
                    row.Add(col, r[col]);
                }

                yield return row;
            }
        }

        private GDashboardViewAction[] LoadActionsParams(string ixs_upo, GDashboardViewAction[] actions)
        {
            //nacteni parametru akci z ipadupa (klice akceN) a nastaveni targetParam a sourceParam
            if (actions != null)
            {
                var column = new GSelectBuilder<GIpadupaDto>()
                .AddAll()
                .From("ipadupa")
                .Where("ixs_upo=? AND aktivita=?", (GString)ixs_upo, (GInt16)100)
                .OrderBy("klic, por_cislo")
                .Execute<GIpadupaDto>(this);

                for (int i = 0; i < column.Count; i += 2)
                {
                    var item = column[i];
                    if (item.klic.BaseValueTrimmed.ToLower().Contains("akce"))
                    {
                        var cisloPol = new GInt16(System.Convert.ToInt16(item.klic.BaseValueTrimmed.Replace("akce", string.Empty)));
                        var action = actions.SingleOrDefault(a => a.CisloPol == cisloPol);
                        if (action != null)
                        {
                            action.TargetParamName = column[i].obsah.BaseValueTrimmed;
                            action.SourceParamName = column[i + 1].obsah.BaseValueTrimmed;
                        }
                    }
                }
            }

            return actions;
        }

        #endregion

        #region struktura z ipadcfs/ipadcfp

        private void RenameDbColumn(DataTable dt)
        {
            foreach (DataColumn c in dt.Columns)
            {
                c.ColumnName = c.ColumnName.ToLower();
            }
        }

        private string CreateTemplatesNote()
        {
            var note = new StringBuilder();
            foreach (var c in this.GetAllSqlDto())
            {
                note.AppendLine(c.Command);
                note.AppendLine("========================================================================================================================================================");
            }
            return note.ToString();
        }

        private List<GDashboardSqlDto> GetAllSqlDto()
        {
            var outList = new List<GDashboardSqlDto>();

            foreach (var ixs_poh in this.GetAllTemplates())
            {
                var data = this.ReadMeta(new GServiceReadRequest<GDashboardSqlMetaReadDto>(new GDashboardSqlMetaReadDto { ixs_upo = ixs_poh }), false).Data;

                if (data != null)
                {
                    data.Command = " ";
                    outList.Add(new GDashboardSqlDto
                    {
                        Columns = data.Columns,
                        Parameters = data.Parameters
                    });
                }
            }

            return outList;
        }

        private List<GString> GetAllTemplates()
        {
            var q = new GSelectBuilder<GIpadpohDto>()
                .Add("ipadpoh.ixs_poh")
                .From("vas.ipadpoh");

            return q.Where("aktivita='100' AND obsah LIKE '%sql%'").Execute<GIpadpohDto>(this).Select(x => x.ixs_poh).ToList();
        }

        #endregion

        #region obsolete

        private Tuple<string, GDbTypeDictionary> AnalyzeSql(string sql)
        {
            if (sql.StartsWith("--#"))
                sql = sql.Replace("--#", "");

            string[] sqlLines = sql.Split('\n');
            string sqlOut = "";

            GDbTypeDictionary pars = new GDbTypeDictionary();

            for (int i = 0; i < sqlLines.Length; i++)
            {
                var p = FindParamsInText(sqlLines[i]);
                if (p != null)
                {
                    foreach (var fp in p)
                    {
                        pars.Add(fp.Key, "");
                    }
                }
                sqlOut += sqlLines[i].TrimEnd() + " ";
            }

            return new Tuple<string, GDbTypeDictionary>(sqlOut, pars);
        }

        private GIpasupoDto GetDetailPohleduVUloze(string ixs_upo)
        {
            var detailPohledu = new GSelectBuilder<GIpasupoDto>()
                .AddAll()
                .From("ipasupo")
                .Where("ixs_upo=?", (GString)ixs_upo)
                .Execute<GIpasupoDto>(this)
                .FirstOrDefault();
            return detailPohledu;
        }

        private GIpaConfiguration GetNastaveniSablony(string ixs_poh)
        {
            var q = new GSelectBuilder<GIpadcfsDto>()
                .AddAll()
                .From("ipadcfs")
                .Where("ixs_poh = ? AND por_cislo > 0 AND aktivita=100", (GString)ixs_poh)
                .OrderBy("por_cislo");

            var configurationDtos = q.Execute<GIpadcfsDto>(this).ToArray();

            return ParseConfiguration(configurationDtos);
        }

        private GIpaConfiguration GetNastaveniPohledu(string ixs_upo)
        {
            var configurationDtos = new GSelectBuilder<GIpadcfpDto>()
                .AddAll()
                .From("ipadcfp")
                .Where("ixs_upo = ? AND por_cislo > 0 AND aktivita=100", (GString)ixs_upo)
                .OrderBy("por_cislo")
                .Execute<GIpadcfpDto>(this)
                .ToArray();

            GIpaConfiguration result = null;

            if (configurationDtos.Length > 0)
            {
                result = ParseConfiguration(configurationDtos);
                //jeste doplnim pripadne parametry o enumy
                var klicequal = new GSelectBuilder<GIpadupaDto>()
                .AddAll()
                .From("ipadupa")
                .Where("ixs_upo = ? AND aktivita = 100", (GString)ixs_upo)
                .OrderBy("klic, por_cislo")
                .Execute<GIpadupaDto>(this);

                Dictionary<string, List<GDashboardEnumDto>> enumerations = new Dictionary<string, List<GDashboardEnumDto>>();
                for (int i = 0; i < klicequal.Count; i += 2)
                {
                    var value = klicequal[i].klic.BaseValueTrimmed.ToLower();
                    if (!enumerations.ContainsKey(value))
                    {
                        enumerations.Add(value, new List<GDashboardEnumDto>());
                    }
                    //order tedy id je dulezite
                    string key = klicequal[i].obsah.BaseValueTrimmed;
                    string text = i + 1 < klicequal.Count ? klicequal[i + 1].obsah.BaseValueTrimmed : key;
                    enumerations[value].Add(new GDashboardEnumDto { Value = key, Text = text });
                }
                foreach (var par in result.Params)
                {
                    string enumName = par.enumName?.ToLower();
                    if (!string.IsNullOrEmpty(enumName) && enumerations.ContainsKey(enumName))
                    {
                        par.enumValues = enumerations[enumName].ToArray();
                        par.userEditAllowed = true; // enum je jen dash user parametr
                        par.dataType = "enum";
                    }
                }
            }

            return result;
        }

        private GIpaConfiguration ParseConfiguration(IGIpacfg[] dtos)
        {
            var parameters = new List<GDashboardViewParamDto>();
            var columns = new List<GDashboardDataColumnDto>();
            var actionList = new List<GDashboardViewAction>();
            GSqlChartDto chart = new GSqlChartDto();
            Func<string, string> getGear32TypeMapping = gear32Type =>
            {
                switch (gear32Type)
                {
                    case "datetime":
                        return "datetime";
                    case "date":
                        return "date";
                    case "year":
                    case "month":
                    case "day":
                    case "R":
                    case "number":
                        return "number";
                    default:
                        return "string";
                }
            };

            string lastName = null;

            foreach (var dto in dtos)
            {
                string zkratka = dto.zkratka.BaseValueTrimmed;

                if (string.Compare(zkratka, "std_") == 0)
                {
                    continue;
                }
                else if (string.Compare(zkratka, "par_") == 0)
                {
                    var parameter = new GDashboardViewParamDto()
                    {
                        name = dto.text1.BaseValueTrimmed,
                        title = dto.text2.BaseValueTrimmed,
                        value = dto.text4.BaseValueTrimmed,
                        active = dto.aktivita == (GInt16)100,
                        dataType = getGear32TypeMapping(dto.text3.BaseValueTrimmed),
                        ipaDataType = dto.text3.BaseValueTrimmed,
                        userEditAllowed = dto.num1.BaseValue == 1,
                        userEditMinLength = dto.num2.BaseValue
                    };

                    parameters.Add(parameter);
                    lastName = parameter.name;
                }
                else if (string.Compare(zkratka, "par+") == 0)
                {
                    var parameter = parameters.SingleOrDefault(p => string.Compare(p.name, lastName) == 0)
                        ?? throw new GException(31100004, 31150004, lastName);

                    var flag = dto.text2.BaseValueTrimmed;

                    parameter.description = dto.text1.BaseValueTrimmed;
                    parameter.flags.Add(flag);
                    parameter.format = dto.text3.BaseValueTrimmed;

                    if (flag[0] == 'O')
                    {
                        // parametr chovejici se jako pracovni paremetr dashboardu
                        parameter.userEditAllowed = true;
                    }
                }
                else if (string.Compare(zkratka, "parE") == 0)
                {
                    var parameter = parameters.SingleOrDefault(p => string.Compare(p.name, lastName) == 0)
                        ?? throw new GException(31100015, 31150004, lastName);
                    parameter.enumName = dto.text1.BaseValueTrimmed;
                }
                else if (string.Compare(zkratka, "parT") == 0)
                {
                    var parameter = parameters.SingleOrDefault(p => string.Compare(p.name, lastName) == 0)
                        ?? throw new GException(31100016, 31150004, lastName);
                    parameter.dataType = "enum";
                    parameter.userEditAllowed = true;
                    parameter.enumValues = this.LoadTableEnums(dto.region.BaseValueTrimmed, dto.text1.BaseValueTrimmed,
                        dto.text2.BaseValueTrimmed, dto.text3.BaseValueTrimmed, dto.text4.BaseValueTrimmed, dto.text5.BaseValueTrimmed);
                }
                else if (string.Compare(zkratka, "parI") == 0)
                {
                    throw new NotImplementedException();
                }
                else if (string.Compare(zkratka, "col_") == 0)
                {
                    if (dto.num2 != (GInt32)(-1))
                    {
                        var attr = new Dictionary<string, string>();
                        foreach (var c in dto.text4.BaseValueTrimmed ?? string.Empty)
                        {
                            switch (c)
                            {
                                case 'w':
                                    {
                                        attr.Add("url", "true");
                                        break;
                                    }
                                case '/':
                                    {
                                        attr.Add("wordwrap", "true");
                                        break;
                                    }
                                case 'O':
                                    {
                                        attr.Add("tooltip", "true");
                                        break;
                                    }
                                case '%':
                                    {
                                        attr.Add("percents", "true");
                                        break;
                                    }
                                case '-':
                                    {
                                        attr.Add("divergence", "true");
                                        break;
                                    }
                                case 'm':
                                    {
                                        attr.Add("baseperc", "true");
                                        break;
                                    }
                            }
                        }

                        var text3 = dto.text3.BaseValueTrimmed;
                        if (string.Compare(text3, "L", true) == 0)
                            attr.Add("align", "left");
                        else if (string.Compare(text3, "C", true) == 0)
                            attr.Add("align", "center");
                        else
                            attr.Add("align", "right");

                        var column = new GDashboardDataColumnDto()
                        {
                            name = dto.text1.BaseValueTrimmed,
                            caption = dto.text2.BaseValueTrimmed,
                            dataType = getGear32TypeMapping(dto.text3.BaseValueTrimmed),
                            ipaDataType = dto.text3.BaseValueTrimmed,
                            visible = dto.num2 == (GInt32)1,
                            attributes = attr
                        };

                        columns.Add(column);
                        lastName = column.name;
                    }
                }
                else if (string.Compare(zkratka, "col+") == 0)
                {
                    var polename = dto.region.BaseValueTrimmed;
                    var fmt = dto.text1.BaseValueTrimmed;
                    var aggr = dto.text2.BaseValueTrimmed;

                    var col = columns.SingleOrDefault(p => string.Compare(p.name, lastName) == 0)
                        ?? throw new GException(31100013, 31150004, lastName);

                    col.attributes.Add("format", fmt);
                    col.attributes.Add("aggregation", aggr);
                }
                else if (string.Compare(zkratka, "grf_") == 0)
                {
                    string type = dto.text1.BaseValueTrimmed.ToLower();

                    if (type.StartsWith("ba"))
                    {
                        chart.Type = "bar";
                    }
                    else if (type.StartsWith("pi"))
                    {
                        chart.Type = "pie";
                    }
                    else if (type.StartsWith("ar"))
                    {
                        chart.Type = "area";
                    }
                    else if (type.StartsWith("li"))
                    {
                        chart.Type = "line";
                    }
                    else if (type.StartsWith("do"))
                    {
                        chart.Type = "ring";
                    }
                    else if (type.StartsWith("po"))
                    {
                        chart.Type = "polar";
                    }
                    else if (type.StartsWith("ra"))
                    {
                        chart.Type = "radar";
                    }
                    else if (type.StartsWith("bu"))
                    {
                        chart.Type = "bubble";
                    }
                    else
                    {
                        throw new GException(31100014, 31150010, type);
                    }

                    chart.Show3d = (dto.text2.BaseValueTrimmed[2] == '+');
                    chart.ShowLegend = (dto.text3.BaseValueTrimmed[6] == '+');
                    chart.ShowValues = (dto.text4.BaseValueTrimmed[6] == '+');
                    chart.ShowTitles = (dto.text5.BaseValueTrimmed[11] == '+');
                }
                else if (string.Compare(zkratka, "akc_") == 0)
                {
                    string actionType = dto.text1.BaseValueTrimmed;

                    if (!actionType.StartsWith("dr"))   //podporovany jsou jen akce drill-down
                    {
                        throw new GException(31100018, 31150011, actionType);
                    }

                    actionList.Add(new GDashboardViewAction()
                    {
                        Type = actionType,
                        Ixs = dto.ixs1.BaseValueTrimmed,
                        Url = dto.text2.BaseValueTrimmed,
                        Caption = dto.text4.BaseValueTrimmed,
                        CisloPol = dto.cislo_pol
                    });
                }
                else if (string.Compare(zkratka, "smf_") == 0)
                {
                    // nezpracovava se
                }
                else if (string.Compare(zkratka, "reg_") == 0)
                {
                    // nezpracovava se
                }
                else
                {
                    throw new GException(31100005, 31150005, zkratka);
                }
            }

            return new GIpaConfiguration() { Params = parameters.ToArray(), Columns = columns.ToArray(), Chart = chart, Actions = actionList.ToArray() };
        }

        private GIpaConfiguration GetNastaveniPohleduLegacy(string ixsUpo)
        {
            IList<GIpadupaDto> column =
                new GSelectBuilder<GIpadupaDto>().AddAll().From("ipadupa").Where("ixs_upo=? AND aktivita=?", (GString)ixsUpo, (GInt16)100).
                    OrderBy("klic, por_cislo").Execute<GIpadupaDto>(this);

            StringBuilder constr = new StringBuilder();
            foreach (var item in column)
            {
                if (string.Compare((string)item.klic.Trimmed, "cfg") == 0)
                {
                    constr.Append((string)item.obsah);
                }
            }

            if (!string.IsNullOrEmpty(constr.ToString()))
            {
                return ReadConfigurationFromCommand(constr.ToString());
            }

            return null;
        }

        private GIpaConfiguration ReadConfigurationFromCommand(string command)
        {
            List<GDashboardDataColumnDto> columns = new List<GDashboardDataColumnDto>();
            List<GDashboardViewParamDto> pars = new List<GDashboardViewParamDto>();
            GSqlChartDto chart = null;
            string sql = null;

            if (command.Contains("sql"))
            {
                var dotazy = command.Split(new string[] { ";;" }, StringSplitOptions.None);

                foreach (var dotaz in dotazy)
                {
                    if (dotaz.Contains("sql="))
                    {
                        var sqlAnalyse = AnalyzeSql(dotaz.Replace("sql=", ""));

                        sql = sqlAnalyse.Item1;
                        pars = new List<GDashboardViewParamDto>();

                        foreach (var p in sqlAnalyse.Item2)
                        {
                            pars.Add(new GDashboardViewParamDto { name = p.Key, value = p.Value });
                        }
                    }
                    else if (dotaz.Contains("sloupce="))
                    {
                        var sl = dotaz.Replace("sloupce=", string.Empty).Replace("@_sql_ipa_>>", string.Empty)
                            .Split('|');

                        columns = new List<GDashboardDataColumnDto>();

                        foreach (var s in sl)
                        {
                            var s2 = s.TrimEnd('#').Split('#');

                            GDashboardDataColumnDto c = new GDashboardDataColumnDto();

                            c.name = s2[0]?.Split('>').First();
                            s2[0] = s2[0].Split('>').Count() > 1 ? s2[0].Split('>')[1] : s2[0];
                            c.visible = true;

                            foreach (var s1 in s2)
                            {
                                if (s1.StartsWith("col_name=") && string.IsNullOrEmpty(c.name))
                                {
                                    c.name = s1.Substring("col_name=".Length);
                                }
                                else if (s1.StartsWith("align="))
                                {
                                    c.attributes.Add("align", s1.Substring("align=".Length));
                                }
                                else if (s1.StartsWith("cs="))
                                {
                                    c.caption = s1.Substring("cs=".Length);
                                }
                                else if (s1.StartsWith("sirka="))
                                {
                                    c.attributes.Add("width", s1.Substring("sirka=".Length));
                                }
                                else if (s1.StartsWith("mena="))
                                {
                                    c.dataType = "currency";
                                }
                                else if (s1.StartsWith("hid="))
                                {
                                    c.visible = (s1.Substring("hid=".Length)[0] == 'y');
                                }
                                else if (s1.StartsWith("url="))
                                {
                                    c.attributes.Add("url", ((s1.Substring("url=".Length) == "y").ToString()));
                                }
                                else if (s1.StartsWith("flags="))
                                {
                                    var flags = s1.Substring("flags=".Length);
                                    if (flags.Contains("X")) c.visible = false;
                                    if (flags.Contains("0")) c.visible = false;
                                    if (flags.Contains("w")) c.attributes.Add("url", "true");
                                    if (flags.Contains("/")) c.attributes.Add("wordwrap", "true");
                                    if (flags.Contains("o")) c.attributes.Add("longTooltip", "true");
                                    if (flags.Contains("%")) c.attributes.Add("percent", "true");
                                    if (flags.Contains("S")) c.attributes.Add("divergence", "true");
                                }
                                else if (s1.StartsWith("agg="))
                                {
                                    c.attributes.Add("aggregation", s1.Substring("agg=".Length));
                                }
                                else if (s1.StartsWith("fmt="))
                                {
                                    c.attributes.Add("format", s1.Substring("fmt=".Length));
                                }
                                else if (s1.StartsWith("pomer="))
                                {
                                    //nic. reseno kodem
                                }
                                else if (s1.StartsWith("fil="))
                                {
                                    //nic. kod na klientovi
                                }
                            }

                            columns.Add(c);
                        }
                    }
                    else if (dotaz.Contains("inic_prom="))
                    {
                        string[] inicProm = dotaz.Substring(10).Split('|');
                        for (int i = 0; i < inicProm.Length; i++)
                        {
                            GDashboardViewParamDto par = new GDashboardViewParamDto();

                            string sPar = inicProm[i];

                            if (sPar.StartsWith("NAME="))
                            {
                                var sPars = sPar.Split(new string[] { "#" }, StringSplitOptions.RemoveEmptyEntries);

                                foreach (var sParTemp in sPars)
                                {
                                    if (sParTemp.StartsWith("NAME="))
                                    {
                                        par.name = sParTemp.Substring("NAME=".Length);
                                    }
                                    else if (sParTemp.StartsWith("pdesc="))
                                    {
                                        par.title = sParTemp.Substring("pdesc=".Length);
                                    }
                                    else if (sParTemp.StartsWith("sys="))
                                    {
                                        par.ipaDataType = sParTemp.Substring("sys=".Length);
                                        par.flags.Add(GDashboardSqlParameterResolver.ResolveLegacyParameterFlagBySysPart(par.ipaDataType));
                                    }
                                    else if (sParTemp.StartsWith("USER=y"))
                                    {
                                        par.userEditAllowed = true;
                                    }
                                    else if (sParTemp.StartsWith("len=") && int.TryParse(sParTemp.Substring("len=".Length), out int userLength))
                                    {
                                        par.userEditMinLength = userLength;
                                    }
                                    else if (sParTemp.StartsWith("defval="))
                                    {
                                        par.value = sParTemp.Substring("defval=".Length);
                                    }
                                }
                            }
                            else
                            {
                                string[] sBackUp = sPar.Split(new string[] { "_&_" }, StringSplitOptions.RemoveEmptyEntries);

                                var backup = sBackUp.Length > 1 ? sBackUp[1] : string.Empty;

                                sPar = sBackUp[0];

                                if (backup.StartsWith("pdesc="))
                                {
                                    par.description = backup.Substring("pdesc=".Length);
                                }

                                //vyps>3

                                string[] sValue = sPar.Split(new string[] { ">" }, StringSplitOptions.RemoveEmptyEntries);
                                if (sValue.Length == 2)
                                {
                                    par.value = sValue[1];
                                    sPar = sValue[0];
                                }

                                string[] p = sPar.Split('@');
                                if (p.Length > 2)
                                {
                                    throw new GException("Při deserializaci konfigurace proměnné došlo k chybě!");
                                }
                                else if (p.Length == 2)
                                {
                                    par.name = p[0];
                                    sPar = p[1];

                                    if (sPar.StartsWith("USER_"))
                                    {
                                        string strLen = sPar.Substring("USER_".Length);
                                        par.userEditMinLength = !string.IsNullOrWhiteSpace(strLen) ? Convert.ToInt32(strLen) : 1;
                                    }
                                    else if (sPar.StartsWith("sys="))
                                    {
                                        par.ipaDataType = sPar.Substring("sys=".Length);
                                        par.flags.Add(GDashboardSqlParameterResolver.ResolveLegacyParameterFlagBySysPart(par.ipaDataType));
                                    }
                                    else if (sPar.StartsWith("SYS_"))
                                    {
                                        par.ipaDataType = GDashboardSqlParameterResolver.ResolveLegacyParameterIpaType(sPar.Substring("SYS_".Length));
                                        par.flags.Add(GDashboardSqlParameterResolver.ResolveLegacyParameterFlagBySysPart(par.ipaDataType));
                                    }
                                    else if (sPar.StartsWith("NUL"))
                                    {
                                        // je to nullable
                                    }
                                }
                                else
                                {
                                    par.name = p[0];
                                }
                            }

                            var current = pars.SingleOrDefault(p => string.Compare(p.name, par.name) == 0);
                            if (current != null)
                            {
                                pars[pars.IndexOf(current)] = par;
                            }
                        }
                    }
                    else if (dotaz.Contains("graf="))
                    {
                        chart = new GSqlChartDto();

                        var sg = dotaz.Substring(5).Split(new string[] { "#" }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (var s in sg)
                        {
                            if (s.StartsWith("typ_grafu="))
                            {
                                switch (s.Substring("typ_grafu=".Length))
                                {
                                    case "carovy": chart.Type = "line"; break;
                                    case "kolac": chart.Type = "pie"; break;
                                    case "plosny": chart.Type = "area"; break;
                                    case "donut": chart.Type = "ring"; break;
                                    case "polar": chart.Type = "polar"; break;
                                    case "radar": chart.Type = "radar"; break;
                                    case "sloupce":
                                    default: chart.Type = "bar"; break;
                                };
                            }
                            else if (s.StartsWith("legenda=y"))
                            {
                                chart.ShowLegend = true;
                            }
                            else if (s.StartsWith("zobr_hodnot=y"))
                            {
                                chart.ShowValues = true;
                            }
                            else if (s.StartsWith("3D=y"))
                            {
                                chart.Show3d = true;
                            }
                            else if (s.StartsWith("zobr_popis=y"))
                            {
                                chart.ShowTitles = true;
                            }
                        }
                    }
                }
            }

            return new GIpaConfiguration()
            {
                Params = pars.ToArray(),
                Chart = chart,
                Columns = columns.ToArray(),
                Command = sql
            };
        }

        private string PrepareCommand(string sql, GDbTypeDictionary pars, GString ixsUpo)
        {
            foreach (var par in pars)
            {
                // vsechny vyskyty param? a 'param?' nahradime za :param
                sql = Regex.Replace(sql, par.Key + @"\?|'" + par.Key + @"\?'", ":" + par.Key);
            }

            var notFound = Regex.Matches(sql, @"\w+\?");
            if (notFound.Count > 0)
            {
                throw new GException(31100001, 31150001, string.Join(", ", notFound.Cast<Match>().Select(m => m.Value).ToArray()), ixsUpo);
            }

            return sql;
        }

        private GDashboardEnumDto[] LoadTableEnums(string table, string keyColumn, string valueColumn, string captionColumn, string orderByColumn, string where)
        {
            var sb = new StringBuilder();

            sb.Append("SELECT t." + keyColumn + " as k");

            if (!string.IsNullOrEmpty(valueColumn))
                sb.Append(", t." + valueColumn + " as v");

            if (!string.IsNullOrEmpty(captionColumn))
                sb.Append(", t." + captionColumn + " as c");

            sb.Append(" FROM vas." + table + " as t");

            if (!string.IsNullOrEmpty(where)) {
                sb.Append(" WHERE " + where);
            }

            if (!string.IsNullOrEmpty(orderByColumn)) {
                sb.Append(" ORDER BY " + orderByColumn);
            }

            var result = new List<GDashboardEnumDto>();

            var dt = Database.DbSelect(31100017, sb.ToString(), new GDbTypeDictionary());

            foreach (var row in GetData(dt))
            {
                var key = row["k"].ToString();
                var value = dt.Columns.Contains("v") ? row["v"].ToString() : null;
                var caption = dt.Columns.Contains("c") ? row["c"].ToString() : null;

                result.Add(new GDashboardEnumDto { Value = value ?? key, Text = caption ?? value });
            }

            return result.ToArray();
        }

        #endregion

        #region Auto generated

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceListResponse<GIpadpohDto> IGDashboardSql.List(GServiceListRequest<GDashboardSqlFilter> rq)
        {
            // forwarding to original method implementation
            return this.List(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceListResponse<GIpadpohDto> List(GServiceListRequest<GDashboardSqlFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_List(rq);
            }
            catch (GException)
            {
                // will not catch GDeadlockedSQLConnectionException derived from GException
                throw;
            }
            catch (Exception e)
            {
                throw this.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceReadResponse<GDashboardSqlMetaDto> IGDashboardSql.ReadMeta(GServiceReadRequest<GDashboardSqlMetaReadDto> rq)
        {
            // forwarding to original method implementation
            return this.ReadMeta(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceReadResponse<GDashboardSqlMetaDto> ReadMeta(GServiceReadRequest<GDashboardSqlMetaReadDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_ReadMeta(rq);
            }
            catch (GException)
            {
                // will not catch GDeadlockedSQLConnectionException derived from GException
                throw;
            }
            catch (Exception e)
            {
                throw this.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceReadResponse<GDashboardSqlDto> IGDashboardSql.Read(GServiceReadRequest<GDashboardSqlDto> rq)
        {
            // forwarding to original method implementation
            return this.Read(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceReadResponse<GDashboardSqlDto> Read(GServiceReadRequest<GDashboardSqlDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_Read(rq);
            }
            catch (GException)
            {
                // will not catch GDeadlockedSQLConnectionException derived from GException
                throw;
            }
            catch (Exception e)
            {
                throw this.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
        #endregion

        #region "Inner types"

        interface IGIpacfg
        {
            //spolecne rozhrani pro tabulky ipadcfs a ipadcfp
            GInt16 por_cislo { get; }
            GInt16 por_cislo_prev { get; }
            GString zkratka { get; }
            GInt16 cislo_pol { get; }
            GString region { get; }
            GString text1 { get; }
            GString text2 { get; }
            GString text3 { get; }
            GString text4 { get; }
            GString text5 { get; }
            GString ixs1 { get; }
            GString ixs2 { get; }
            GInt32 num1 { get; }
            GInt32 num2 { get; }
            GInt16 aktivita { get; }
            GDateTime dat_zmena { get; }
            GString zmenu_prov { get; }
        }

        class GIpaConfiguration
        {
            public GDashboardViewParamDto[] Params { get; set; }
            public GDashboardDataColumnDto[] Columns { get; set; }
            public GSqlChartDto Chart { get; internal set; }
            public GDashboardViewAction[] Actions { get; internal set; }
            public string Command { get; set; }
        }

        [GTable("ipadcfs", DbRefresh = false, DbFromVersion = "390.0.0")]
        class GIpadcfsDto : IGDtoWithCompositeKey, IGIpacfg
        {
            [GKey, GLength(12)]
            public GString ixs_poh { get; set; }

            [GKey(Order = 1)]
            public GInt16 por_cislo { get; set; }
            public GInt16 por_cislo_prev { get; set; }

            [GLength(4)]
            public GString zkratka { get; set; }
            public GInt16 cislo_pol { get; set; }

            [GLength(50)]
            public GString region { get; set; }

            [GLength(254)]
            public GString text1 { get; set; }

            [GLength(254)]
            public GString text2 { get; set; }

            [GLength(254)]
            public GString text3 { get; set; }

            [GLength(254)]
            public GString text4 { get; set; }

            [GLength(254)]
            public GString text5 { get; set; }

            [GLength(12)]
            public GString ixs1 { get; set; }

            [GLength(12)]
            public GString ixs2 { get; set; }
            public GInt32 num1 { get; set; }
            public GInt32 num2 { get; set; }

            public GInt16 aktivita { get; set; }
            public GDateTime dat_zmena { get; set; }

            [GLength(12)]
            public GString zmenu_prov { get; set; }
        }

        [GTable("ipadcfp", DbRefresh = false, DbFromVersion = "390.0.0")]
        class GIpadcfpDto : IGDtoWithCompositeKey, IGIpacfg
        {
            [GKey, GLength(12)]
            public GString ixs_upo { get; set; }

            [GKey(Order = 1)]
            public GInt16 por_cislo { get; set; }
            public GInt16 por_cislo_prev { get; set; }

            [GLength(4)]
            public GString zkratka { get; set; }
            public GInt16 cislo_pol { get; set; }

            [GLength(50)]
            public GString region { get; set; }

            [GLength(254)]
            public GString text1 { get; set; }

            [GLength(254)]
            public GString text2 { get; set; }

            [GLength(254)]
            public GString text3 { get; set; }

            [GLength(254)]
            public GString text4 { get; set; }

            [GLength(254)]
            public GString text5 { get; set; }

            [GLength(12)]
            public GString ixs1 { get; set; }

            [GLength(12)]
            public GString ixs2 { get; set; }
            public GInt32 num1 { get; set; }
            public GInt32 num2 { get; set; }

            public GInt16 aktivita { get; set; }
            public GDateTime dat_zmena { get; set; }

            [GLength(12)]
            public GString zmenu_prov { get; set; }
        }

        [GTable("ipadupa")]
        class GIpadupaDto : IGDto
        {
            [GKey]
            public GString ixs_upo { get; set; }
            [GKey]
            public GString klic { get; set; }
            [GKey]
            public GInt32 por_cislo { get; set; }
            public GString obsah { get; set; }
            public GInt16 aktivita { get; set; }
        }
        #endregion
    }
}

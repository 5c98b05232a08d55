using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Caching;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
//using Telvovio.Support.Database.DbTrans.SqlCommand;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// <inheritdoc cref="IGIslEntityCustomViewGenerator"/>
    /// </summary>
    public class GIslEntityCustomViewGeneratorService : GAppLogicService<GIslEntityDescriptionDto, GIslEntityCustomViewGeneratorFilter>, IGIslEntityCustomViewGenerator, ELDENIAServerGenerator482
    {
        private const string TAB = "    ";

		/// <summary>
		/// <inheritdoc cref="IGIslEntityCustomViewGenerator.CreateWebClientDescription(GServiceActionRequest{GIslEntityCustomViewGeneratorCreateWebClientDescriptionRequestDto})"/>
		/// </summary>
		public GServiceActionResponse<GIslEntityCustomViewGeneratorCreateWebClientDescriptionResponseDto> Trans_CreateWebClientDescription(GServiceActionRequest<GIslEntityCustomViewGeneratorCreateWebClientDescriptionRequestDto> request)
		{
            GIslEntityCustomViewGeneratorCreateWebClientDescriptionRequestDto r = request?.Data;
			if (r == null)
			{
				throw new GArgumentNullException(32125006, "request");
			}

			GDtoValidator.Validate(r);

			Type type = r.GetEntityDto().GetType();
			GIslEntityDescriptionDto[] descriptions = this.CreateIslEntityDtoDescriptions(type);
			string dtoTypeFullName = type.FullName;

            string gridHtml = this.CreateGridFormatIslEntityDtoDescription(dtoTypeFullName, descriptions);
            string formHtml = this.CreateFilterFormIslEntityDtoDescription(dtoTypeFullName, descriptions);
            return GOperationResult.Success(new GIslEntityCustomViewGeneratorCreateWebClientDescriptionResponseDto(gridHtml, formHtml));
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.4.0.0")]
        GServiceActionResponse<GIslEntityCustomViewGeneratorCreateWebClientDescriptionResponseDto> IGIslEntityCustomViewGenerator.CreateWebClientDescription(GServiceActionRequest<GIslEntityCustomViewGeneratorCreateWebClientDescriptionRequestDto> request)
        {
            return CreateWebClientDescription(request, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.4.0.0")]
        public GServiceActionResponse<GIslEntityCustomViewGeneratorCreateWebClientDescriptionResponseDto> CreateWebClientDescription(GServiceActionRequest<GIslEntityCustomViewGeneratorCreateWebClientDescriptionRequestDto> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_CreateWebClientDescription(request);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        #region metody helper

        private GIslEntityDescriptionDto[] CreateIslEntityDtoDescriptions(Type dtoType)
        {
            if (dtoType == null)
            {
                throw new GArgumentNullException(32125007, "dtoType");
            }

            List<GIslEntityDescriptionDto> descriptions = new List<GIslEntityDescriptionDto>();

            descriptions.AddRange(dtoType.GetFields().Where(i => i != null).Select(i => new GIslEntityDescriptionDto(i)));
            descriptions.AddRange(dtoType.GetProperties().Where(i => i != null).Select(i => new GIslEntityDescriptionDto(i)));

            return descriptions.ToArray();
        }

		/// <summary>
		/// Vrací posloupnost tabulátorů o délce count.
		/// </summary>
		private string GetTabs(int count)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                sb.Append(GIslEntityCustomViewGeneratorService.TAB);
            }
            return sb.ToString();
        }

        private string CreateGridFormatIslEntityDtoDescription(
            string dtoTypeFullName,
            IEnumerable<GIslEntityDescriptionDto> descriptions)
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendLine("public static createGridFormat(): Data.GridFormat<" + dtoTypeFullName + "> {");

            string tabs1 = GetTabs(1);
            stringBuilder.AppendLine(tabs1 + "return new Telvovio.Data.GridFormat<" + dtoTypeFullName + ">()");

            string fieldTabs = GetTabs(2);
            foreach (GIslEntityDescriptionDto description in descriptions)
            {
                void addColumn(string addColumnMethod, IEnumerable<string> extraOptions = null)
                {
                    stringBuilder.AppendLine(fieldTabs + "." + addColumnMethod + "({");
                    stringBuilder.Append(CreateBaseColumnOptions(dtoTypeFullName, description, 3, extraOptions));
                    stringBuilder.AppendLine(fieldTabs + "})");
                }
                switch (description.TypeName)
                {
                    case nameof(GString):
                    case nameof(String):
                        addColumn("addTextColumn"); break;
                    case nameof(GInt16):
                    case nameof(GInt32):
                    case nameof(GInt64):
                    case nameof(Int16):
                    case nameof(Int32):
                    case nameof(Int64):
                        addColumn("addNumberColumn"); break;
                    case nameof(Decimal):
                    case nameof(GDecimal):
                        addColumn("addDecimalColumn"); break;
                    case nameof(Boolean):
                    case nameof(GBoolean):
                        addColumn("addBooleanColumn"); break;
                    case nameof(GDate):
                        addColumn("addDateColumn"); break;
                    case nameof(DateTime):
                    case nameof(GDateTime):
                        addColumn("addDateTimeColumn"); break;
                    case nameof(GEnum):

                        Type enumType = Type.GetType(description.AssemblyQualifiedName);
                        StringBuilder enumOptions = new StringBuilder();

                        if (enumType != null)
                        {
                            Type enumInternalType = enumType.GetNestedType("Enum");

                            string tabs3 = GetTabs(3);
                            string tabs4 = GetTabs(4);
                            string tabs5 = GetTabs(5);
                            enumOptions.AppendLine("iconTemplate: (item) => {");
                            enumOptions.AppendLine(tabs4 + "switch (item." + description.Property + ") {");
                            foreach (var value in Enum.GetValues(enumInternalType))
                            {
                                enumOptions.AppendLine(string.Format("{0}case {1}.{2}:", tabs5, enumType.FullName, value));
                                enumOptions.Append(CreateReturnIconTemplate(string.Format("{0}", value), 6));

                            }
                            enumOptions.AppendLine(tabs5 + "default:");
                            enumOptions.Append(CreateReturnIconTemplate("n/a", 6));

                            enumOptions.AppendLine(tabs4 + "}");
                            enumOptions.Append(tabs3 + "}");
                        }

                        addColumn("addIconColumn", enumOptions.Length > 0 ? new string[] { enumOptions.ToString() } : null);
                        break;
                    default:
                        stringBuilder.AppendLine(fieldTabs + "// Cannot create column for " + description.Property + " with type " + description.TypeName + ".");
                        break;
                }
            }
            stringBuilder.AppendLine(fieldTabs + ";");

            stringBuilder.AppendLine("}");

            return stringBuilder.ToString();
        }

        private string CreateBaseColumnOptions(
            string dtoTypeFullName,
            GIslEntityDescriptionDto description,
            int tabsCountPrefix,
            IEnumerable<string> extraOptions)
        {
            if (description == null)
            {
                return string.Empty;
            }

            string columnName = description.Property;

            List<string> options = new List<string>()
            {
                "name: '" + columnName + "'",
                "caption: '" + columnName + "'",
                "field: " + dtoTypeFullName + "Names." + columnName,
                "fragment: " + dtoTypeFullName + "Fragments." + columnName,
            };

            if (extraOptions != null)
            {
                options.AddRange(extraOptions);
            }

            return CreateObjectOptions(options, tabsCountPrefix);
        }

        private string CreateBaseFieldOptions(
            GIslEntityDescriptionDto description,
            int tabsCountPrefix,
            IEnumerable<string> extraOptions,
            bool addPropertyToModelValue)
        {
            if (description == null)
            {
                return string.Empty;
            }

            string fieldName = description.Property;

            var options = new List<string>()
            {
                "name: '" + fieldName + "'",
                addPropertyToModelValue ? "model: 'model." + fieldName + " = value." + fieldName + "'" : "model: 'model." + fieldName + " = value'",
            };

            if (extraOptions != null)
            {
                options.AddRange(extraOptions);
            }

            return CreateObjectOptions(options, tabsCountPrefix);
        }

        private string CreateObjectOptions(IEnumerable<string> items, int tabsCountPrefix)
        {
            if (items == null)
            {
                return string.Empty;
            }

            string tabs = GetTabs(tabsCountPrefix);

            StringBuilder sb = new StringBuilder();

            var count = 0;
            var itemsCount = items.Count();
            foreach (var item in items)
            {
                ++count;
                sb.AppendLine(tabs + item + (count >= itemsCount ? "" : ","));
            }

            return sb.ToString();
        }

        private string CreateReturnIconTemplate(string text, int tabsCountPrefix)
        {
            string tabs = GetTabs(tabsCountPrefix);

            StringBuilder builder = new StringBuilder();
            builder.AppendLine(tabs + "return {");

            builder.Append(CreateObjectOptions(new string[] { "icon: 'gi-lev'", "text: '" + text + "'", "tooltip: '" + text.ToUpperFirstLetter() + ".'" }, tabsCountPrefix + 1));
            builder.AppendLine(tabs + "};");

            return builder.ToString();
        }

        private string CreateFilterFormIslEntityDtoDescription(string dtoTypeFullName, IEnumerable<GIslEntityDescriptionDto> descriptions)
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendLine("public static createFilterForm(): Forms.Form {");

            string tabs1 = GetTabs(1);
            stringBuilder.AppendLine(tabs1 + "return new Forms.Form()");

            string fieldTabs = GetTabs(2);
            foreach (GIslEntityDescriptionDto description in descriptions)
            {
                void addFormRow()
                {
                    string columnName = description.Property;

                    stringBuilder.AppendLine(fieldTabs + ".addRow({");

                    var options = new string[]
                    {
                        "label: '" + columnName + "'",
                        "hint: '" + columnName.ToUpperFirstLetter() + ".'",
                    };

                    stringBuilder.Append(CreateObjectOptions(options, 3));
                    stringBuilder.AppendLine(fieldTabs + "})");
                }
                addFormRow();

                void addFormField(string fieldType, string prefab = null, string fieldValueType = null, IEnumerable<string> extraOptions = null)
                {
                    string prefabValue = prefab?.Trim() ?? "";
                    if (prefabValue.Length > 0 && !prefabValue.EndsWith(","))
                    {
                        prefabValue += ",";
                    }
                    string fieldValueTypeValue = fieldValueType?.Trim() ?? "";
                    if (fieldValueTypeValue.Length > 0)
                    {
                        fieldValueTypeValue = "<" + fieldValueTypeValue + ">";
                    }

                    stringBuilder.AppendLine(fieldTabs + ".addField" + fieldValueTypeValue + "('" + fieldType + "', " + prefabValue + " {");
                    stringBuilder.Append(CreateBaseFieldOptions(description, 3, extraOptions, !String.IsNullOrWhiteSpace(prefabValue)));
                    stringBuilder.AppendLine(fieldTabs + "})");
                }

                switch (description.TypeName)
                {
                    case nameof(GString):
                    case nameof(String):
                        addFormField("gstringbox", prefab: "Telvovio.Prefabs.String.withOperators()");
                        break;
                    case nameof(GInt16):
                    case nameof(GInt32):
                    case nameof(GInt64):
                    case nameof(Int16):
                    case nameof(Int32):
                    case nameof(Int64):
                        addFormField("gnumberbox", prefab: "Telvovio.Prefabs.Number.withOperators()");
                        break;
                    case nameof(Decimal):
                    case nameof(GDecimal):
                        addFormField("gnumberbox", prefab: "Telvovio.Prefabs.Number.withOperators()", extraOptions: new string[] { "valueType: 'decimal'" });
                        break;
                    case nameof(Boolean):
                    case nameof(GBoolean):
                        addFormField("gcheck");
                        break;
                    case nameof(GDate):
                        addFormField("gdatebox", prefab: "Telvovio.Prefabs.Date.withOperators()", extraOptions: new string[] { "valueType: 'date'" });
                        break;
                    case nameof(DateTime):
                    case nameof(GDateTime):
                        addFormField("gdatebox", prefab: "Telvovio.Prefabs.Date.withOperators()", extraOptions: new string[] { "valueType: 'datetime'" });
                        break;
                    case nameof(GEnum):

                        string prefab = null, fieldValueType = null;

                        Type enumType = Type.GetType(description.AssemblyQualifiedName);
                        if (enumType != null)
                        {
                            string enumName = enumType.Name;
                            if (enumName.StartsWith("G"))
                            {
                                enumName = enumName.Substring(1);
                            }

                            if (enumName.EndsWith("Enum"))
                            {
                                enumName = enumName.Substring(0, enumName.Length - 4);
                            }
                            prefab = "Telvovio.Prefabs.Select." + enumName.ToLowerFirstLetter() + "(),";

                            fieldValueType = "/*Telvovio.Data.Readers." + enumName + "Dto*/";
                            fieldValueType += "Telvovio.ControlsLogic.Interface.GReader" + enumName + "Dto";
                        }

                        addFormField("gselectbox", prefab: prefab, fieldValueType: fieldValueType);
                        break;

                    default:
                        stringBuilder.AppendLine(fieldTabs + "// Cannot create column for " + description.Property + " with type " + description.TypeName + ".");
                        break;
                }
            }
            stringBuilder.AppendLine(fieldTabs + ";");

            stringBuilder.AppendLine("}");

            return stringBuilder.ToString();
        }


        #endregion metody helper
    }
}

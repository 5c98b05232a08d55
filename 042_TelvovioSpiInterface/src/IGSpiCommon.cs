/*
 * Holds stateless static helpers that the module calls to build filtered service list requests,
 * turn raw state numbers, flags and shredding marks into enums, and compose localized result and
 * label texts. Most state checks go through GetSpicsulByStavSul, which casts a raw storage state
 * number to SpicsulEnum; PridelenoDoSpisovny, Neaktivni, Skartovano and the reason-for-removal
 * lookups all build on it. Texts come from GResources by numeric id, some looked up in this
 * assembly through ThisAssembly. The only static field is the minimum password length, which is
 * read-only from outside.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data; 
using System.IO;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;

using Newtonsoft.Json;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Desa.Server;
using System.Xml.Serialization;
using Telvovio.Ginis.DbModel;


namespace Telvovio.Spi.Interface
{
	/// <summary>
	/// Static-only helper class with no instance state; every public member can be called directly
	/// on the type.
	/// </summary>
	public class IGSpiCommon
	{
		//Ge modul typu skartačky dle enumu TypSkartacnihoRizeni
		public static GInt16 GetModTypuSkartace(TypSkartacnihoRizeni _typ)
		{
			// The suspended type does not use its own enum number as the module code; it is sent
			// as 21. Every other type is sent as its numeric enum value, so renumbering
			// TypSkartacnihoRizeni changes these codes.
			if (_typ == TypSkartacnihoRizeni.pozastavene) return new GInt16(21);
			return new GInt16((int)_typ);
		}
		private static System.Reflection.Assembly ThisAssembly
		{
			get
			{
				// Passed to the GResources overloads that take an assembly, so those resource ids
				// are looked up in this assembly's resources.
				return typeof(IGSpiCommon).Assembly;
			}
		}

		#region vytvoreni requestu pro services

		//vytvari jednoduchy request pro service pokud je zname pouze _ixsZup
		public static GServiceListRequest<GBalikFilter> GetGBalikFilterRequest(GString _ixsZup)
		{
			// Builds a request with exactly one equality filter on ixs_zup; a null or empty id is
			// passed through unchanged.
			return new GServiceListRequest<GBalikFilter>(
					new GFilter<GBalikFilter>[] { 
						new GFilter<GBalikFilter>(GBalikFilter.ixs_zup, OperatorEnum.Equals, _ixsZup),
					}
			);
		}

		public static GServiceListRequest<FilSpitmaz> GetPripraveneKeSmazaniListRequest(GString _ixsSpi)
		{
			List<GFilter<FilSpitmaz>> listFilter = new List<GFilter<FilSpitmaz>>();
			// With a null or empty id no filter is added and the request carries an empty filter
			// array.
			if (_ixsSpi != null && !_ixsSpi.IsNullOrEmpty)
			{
				listFilter.Add(FilSpitmaz.ixs_spi, OperatorEnum.Equals, _ixsSpi);
			}
			return new GServiceListRequest<FilSpitmaz>(listFilter.ToArray());
		}

		public static string GetResultGenerovaniSip(string _report, int _pocetOK, int _pocetFailed, out TypVysledkuOperace _resultType)
		{
			// The total is placed in the "[total/ok/failed]" part of the report text; for example
			// 3 succeeded and 2 failed gives "[5/3/2]".
			int pocetCelkem = _pocetOK + _pocetFailed;
			String result = string.Empty;

			if (_pocetOK > 0)
			{
				// Set provisionally to Provedeno; the mixed case below downgrades it to
				// ProvedenoSUpozornenim.
				_resultType = TypVysledkuOperace.Provedeno;
				if (_pocetFailed > 0)
				{
					result = GResources.GetResourceText(ThisAssembly, 23120035, true) +
							 " [" + GResources.GetResourceText(ThisAssembly, 23120036, true) + "]:[" +
							 pocetCelkem.ToString().Trim() + "/" + _pocetOK.ToString().Trim() + "/" +
							 _pocetFailed.ToString().Trim() + "]" + _report;
						_resultType = TypVysledkuOperace.ProvedenoSUpozornenim;
				}
				else
				{
					// All succeeded: the success text, then a new line with the count text and the
					// number of successes; _report is not included on this path.
					result = GResources.GetResourceText(ThisAssembly, 23120039, true);
					result = result + Environment.NewLine + GResources.GetResourceText(ThisAssembly, 23120040, true) + ": " + _pocetOK.ToString();
				}
			}
			else
			{
				// Nothing succeeded: with failures the text carries the counts and _report,
				// otherwise (both counts zero) only a heading and _report. Both paths give
				// Neprovedeno.
				if (_pocetFailed > 0)
				{
					result = GResources.GetResourceText(ThisAssembly, 23120037, true) + Environment.NewLine +
							 "[" + GResources.GetResourceText(ThisAssembly, 23120036, true) + "]:[" +
							 pocetCelkem.ToString().Trim() + "/" + _pocetOK.ToString().Trim() + "/" +
							 _pocetFailed.ToString().Trim() + "]" + _report;
				}
				else
				{
					result = GResources.GetResourceText(ThisAssembly, 23120038, true) + Environment.NewLine + _report;
				}
				_resultType = TypVysledkuOperace.Neprovedeno;
			}
			return result;
		}

		public static void GetResultMazaniMetadat(ref GResponseBaseDto _result)
		{
			// Delegates to the workflow helper, which fills the result info in place through the
			// ref parameter.
			IGWflCommon.GetResultInfo(ref _result);
		}
		#endregion

		public static WflctddEnum GetTypDuvDel(WflctddEnum _typDuvDel, GInt16 _stavSul)
		{
			// 999 is the value GetTypDuvDelBySkartacniZnak returns for an unrecognised mark; in
			// that case the reason is derived from the storage state instead, which throws for
			// states other than shredded, archived or delimited.
			if ((int)_typDuvDel == 999)
			{
				_typDuvDel = GetWflctddEnumByStavSul((int)_stavSul);
			}
			return _typDuvDel;
		}

		public static void UpravSelected(TypAkce _typAkce, List<GSpitskaDto> _data, ref GString[] _selected)
		{
			// Only the KVyberu action changes the selection; for any other action _selected is
			// left as passed in.
			if (_typAkce == TypAkce.KVyberu)
			{
				List<GString> seznamSelected = _selected.ToList();
				foreach (GSpitskaDto row in _data)
				{
					// Rows whose priz_pos_na equals 20 are removed from the selection, identified
					// by ixp when present, otherwise by ixs_zup.
					if (row.priz_pos_na != null && !row.priz_pos_na.IsNull && row.priz_pos_na.Value == 20)
					{
						if (!row.ixp.Trimmed.IsNullOrEmpty)
						{
							// List.Remove drops only the first matching occurrence, so an id
							// selected twice stays selected once.
							seznamSelected.Remove(row.ixp);
						}
						else if (!row.ixs_zup.Trimmed.IsNullOrEmpty)
						{
							seznamSelected.Remove(row.ixs_zup);
						}
					}
				}
				// The ref array is replaced by a new array; the caller's original array is not
				// modified.
				_selected = seznamSelected.ToArray();
			}
		}

		public static WflctddEnum GetWflctddEnumByStavSul(int _stavSul)
		{
			try
			{
				// Shredded states map to removal for shredding, archived states to removal for
				// archiving, and delimitation to delimitation.
				switch (GetSpicsulByStavSul(_stavSul))
				{
					case SpicsulEnum.Skartovano:
					case SpicsulEnum.MimoradSkartovano:
						{
							return WflctddEnum.VyraditzeSpisovnyKSkartaci;
						}
					case SpicsulEnum.Archivovano:
					case SpicsulEnum.MimoradArchivovano:
						{
							return WflctddEnum.VyraditZeSpisovnyKArchivaci;
						}
					case SpicsulEnum.Delimitovano:
						{
							return WflctddEnum.Delimitace;
						}
					default:
						{
							// Any other state throws here; the catch below wraps it, so every
							// failure leaves this method as GException 23100018.
							throw new GArgumentException(23100017);
						}
				}
			}
			catch (Exception e)
			{
				throw new GException(23100018, 23120032, e);
			}
		}

		public static GServiceListRequest<KeSmazaniPoSkartRizeniFilter> GetKeSmazaniPoSkartRizeniRequest(GString _ixsSkar, GString _skarZnak)
		{
			List<GFilter<KeSmazaniPoSkartRizeniFilter>> listFilter = new List<GFilter<KeSmazaniPoSkartRizeniFilter>>();
			// Both filters are always added, even for null or empty arguments.
			listFilter.Add(KeSmazaniPoSkartRizeniFilter.ixs_ska, OperatorEnum.Equals, _ixsSkar);
			listFilter.Add(KeSmazaniPoSkartRizeniFilter.skar_znak, OperatorEnum.Equals, _skarZnak);
			return new GServiceListRequest<KeSmazaniPoSkartRizeniFilter>(
					listFilter.ToArray()
			);
		}

		public static bool IfGenerovatSIP(TypGenerovanehoBalickuDlePrijemce _typ, GObsahBalikuDto row, string skartZnakBaliku = "")
		{
			// Package types other than the two handled below generate a SIP for every row.
			bool result = true;

			switch (_typ)
			{
				case TypGenerovanehoBalickuDlePrijemce.archivovaneSpisy:
					{
						// For archived-file packages only rows flagged for appraisal
						// (predlozitKVyberu) are included.
						result = GetSpicposEnum(row) == SpicposEnum.predlozitKVyberu;
						break;
					}
				case TypGenerovanehoBalickuDlePrijemce.skartovaneSpisy:
					{
						// For shredded-file packages the default is to exclude; only rows marked
						// to archive, or undecided rows with mark "A", are included.
						result = false;
						switch (GetSpicposEnum(row))
						{
							case SpicposEnum.neurceno:
								{
									// A non-empty package-level mark overrides the row's own mark;
									// the comparison trims and upper-cases, so " a " matches.
									result = ((skartZnakBaliku != "" ? skartZnakBaliku : row.skar_znak.ToString()).Trim().ToUpper() == "A");
									break;
								}
							case SpicposEnum.archivovat:
								{
									result = true;
									break;
								}
						}
						break;
					}
			}

			return result;
		}

		/// <summary>
		/// Same decision as the DTO overload above, reading priz_pos_na and skar_znak from DataRow
		/// columns by name.
		/// </summary>
		public static bool IfGenerovatSIP(TypGenerovanehoBalickuDlePrijemce _typ, DataRow row, string skartZnakBaliku = "")
		{
			bool result = true;
			switch (_typ)
			{
				case TypGenerovanehoBalickuDlePrijemce.archivovaneSpisy:
					{
						result = (GetSpicposEnum(row) == SpicposEnum.predlozitKVyberu);
						break;
					}
				case TypGenerovanehoBalickuDlePrijemce.skartovaneSpisy:
					{
						result = false;
						switch (GetSpicposEnum(row))
						{
							case SpicposEnum.neurceno:
								{
									// A DBNull skar_znak becomes an empty string through ToString
									// and so never matches "A".
									result = ((skartZnakBaliku != "" ? skartZnakBaliku : row["skar_znak"].ToString()).Trim().ToUpper() == "A");
									break;
								}
							case SpicposEnum.archivovat:
								{
									result = true;
									break;
								}
						}
						break;
					}
			}
			return result;
		}

		public static SpicposEnum GetSpicposEnum(DataRow _row)
		{
			SpicposEnum result = SpicposEnum.neurceno;
			try
			{
				int tmp;
				// If the text does not parse, TryParse leaves tmp at 0, so a null, DBNull or
				// non-numeric value gives the enum value 0.
				int.TryParse(_row["priz_pos_na"].ToString().Trim(), out tmp);
				result = (SpicposEnum)tmp;
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				// Only exceptions other than GException are wrapped; a missing column surfaces
				// here as GException 23100015.
				throw new GException(23100015, 23120032, e);
			}
			return result;
		}

		public static SpicposEnum GetSpicposEnum(GObsahBalikuDto _row)
		{
			SpicposEnum result = SpicposEnum.neurceno;
			try
			{
				int tmp;
				// Same parsing as the DataRow overload; unparsable text gives enum value 0.
				int.TryParse(_row.priz_pos_na.ToString().Trim(), out tmp);
				result = (SpicposEnum)tmp;
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23100016, 23120033, e);
			}
			return result;
		}

		#region // vytvarí jméno souboru ve tvaru SIPS_datum+cas+koncovka
		public static string GetFileNameNewSIP(string _tempPath, string _fileName)
		{
			// The result is a bare file name, never a full path.
			string result = "SIPS_";
			try
			{
				// A blank name is replaced by the current date and time in yyyyMMddhhmmss form.
				_fileName = (_fileName ?? string.Empty).Trim();
				if (_fileName == null || _fileName == string.Empty)
				{
					result = result + (String)DateTime.Now.ToString("yyyyMMddhhmmss");
				}
				else
				{
					result = result + _fileName;
				}
				// The name is sanitized by the workflow helper before the ".ZIP" extension is
				// appended.
				result = IGWflCommon.GetValidFileName(result) + ".ZIP";
				// _tempPath is joined by plain concatenation, so it must end with a directory
				// separator for the existence checks to look in the right folder.
				if (File.Exists(_tempPath + result))
				{
					String tmpName = Path.GetFileNameWithoutExtension(result).Trim();
					String extension = Path.GetExtension(result).Trim();
					int i = 1;
					// Appends the first free counter; for example if SIPS_X.ZIP and SIPS_X_1.ZIP
					// both exist the result is SIPS_X_2.ZIP.
					while (File.Exists(_tempPath + tmpName + "_" + i.ToString() + extension))
					{
						i++;
					}
					result = (String)(tmpName + "_" + i.ToString() + extension);
				}
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23100014, 23120031, e);
			}
			return result;
		}
		#endregion

		public static GServiceListRequest<GBalikFilter> GetObsahBalikuFilterRequest(GString _ixsZup, bool Rozbaleny = false, bool PouzeIxp = false, bool PouzeEvidovane = false, bool Icons = false)
		{
			// Starts from the single ixs_zup filter and adds named server-side fragments, one per
			// true flag, in the order checked.
			var request = GetGBalikFilterRequest(_ixsZup);

			List<string> fragments = new List<string>();
			if (Rozbaleny)
				fragments.Add("FRAGMENT_OBSAH_BALIK_ROZBALENY");
			if (PouzeIxp)
				fragments.Add("FRAGMENT_OBSAH_BALIK_POUZE_IXP");
			if (PouzeEvidovane)
				fragments.Add("FRAGMENT_OBSAH_BALIK_POUZE_EVIDOVANE");
			if (Icons)
				fragments.Add("FRAGMENT_OBSAH_BALIK_ICONS");
			// Replaces any fragments on the request; with all flags false the array is empty.
			request.Fragments = fragments.ToArray();

			return request;

		}

		#region NeaktivniDokSpis
		public static GServiceListRequestWithData<FilterDokSpis, GNeaktivDokSpisListRequestDto> GetNeaktivniDokSpisFilterRequest(TypSeznamuNeaktivni _typSeznamu, List<GFilter<FilterDokSpis>> _listFilter, bool Vlastni = false, bool BezVlastnika = false, TypEntityDokSpis TypEntity = TypEntityDokSpis.Vsechny)
		{
			GNeaktivDokSpisListRequestDto dto = new GNeaktivDokSpisListRequestDto();
			dto.TypSeznamu = _typSeznamu;
			dto.Vlastni = Vlastni;
			dto.BezVlastnika = BezVlastnika;
			dto.TypEntity = TypEntity;


			var request = new GServiceListRequestWithData<FilterDokSpis, GNeaktivDokSpisListRequestDto>();
			// _listFilter must not be null; the filters and the list options are carried
			// separately in Filters and FilterDto.
			request.Filters = _listFilter.ToArray();
			request.FilterDto = dto;
			return request;
		}
		#endregion

		public static bool MultiSelectGriduByTypHledaniBaliku(TypHledaniBaliku _typ)
		{
			// The four listed search types use a single-selection grid; every other type allows
			// multi-selection.
			switch (_typ)
			{
				case TypHledaniBaliku.nic:
				case TypHledaniBaliku.proVlozeniBaliku:
				case TypHledaniBaliku.proVlozeniDokumentu:
				case TypHledaniBaliku.proVlozeniSpisu:
					return false;
				default:
					return true;
			}
		}

		public static bool JeVeSpisovneByTypHledaniBaliku(TypHledaniBaliku _typ)
		{
			// Only the search for items not yet in the records office reports false.
			return _typ != TypHledaniBaliku.proVkladaniPokudNeniVeSpisovne;
		}

		public static GInt32 GetMaxPocetZaznamuKPrevzeti(string _param)
		{
			// 50000 is used both for an empty parameter and for text that GInt32.Parse rejects;
			// for example " 1200 " gives 1200.
			int result = 50000;
			_param = _param.Trim();
			if (_param == string.Empty)
			{
				return new GInt32(result);
			}
			try
			{
				return GInt32.Parse(_param);
			}
			catch (Exception)
			{
				return new GInt32(result);
			}
		}

		public static WflctddEnum GetTypDuvDelBySkartacniZnak(string _skarZnak)
		{
			WflctddEnum result = (WflctddEnum)999;
			// Matching trims and upper-cases, so "va" maps to archiving; _skarZnak must not be
			// null.
			switch (_skarZnak.ToString().Trim().ToUpper())
			{
				case "A":
				case "VA":
					result = WflctddEnum.VyraditZeSpisovnyKArchivaci;
					break;
				case "S":
				case "VS":
					result = WflctddEnum.VyraditzeSpisovnyKSkartaci;
					break;
				case "D":
					result = WflctddEnum.Delimitace;
					break;
				default:
					// Unrecognised marks give 999, which GetTypDuvDel later resolves from the
					// storage state.
					result = (WflctddEnum)999;
					break;
			}
			return result;
		}

		public static WflctddEnum GetTypDuvDelByStavSul(GInt16 _stavSul)
		{
			// Unlike GetWflctddEnumByStavSul this never throws and has no delimitation case; every
			// state other than the shredded ones maps to archiving.
			switch (GetSpicsulByStavSul((int)_stavSul))
			{
				case SpicsulEnum.Skartovano:
				case SpicsulEnum.MimoradSkartovano:
					{
						return WflctddEnum.VyraditzeSpisovnyKSkartaci;
					}
				case SpicsulEnum.Archivovano:
				case SpicsulEnum.MimoradArchivovano:
					{
						return WflctddEnum.VyraditZeSpisovnyKArchivaci;
					}
				default:
					{
						return WflctddEnum.VyraditZeSpisovnyKArchivaci;
					}
			}
		}

		public static bool IsZadostOVypujckuDlePrizVyp(int _prizVyp)
		{
			// The four request-related lending flags count as a lending request; any other value,
			// including 0, does not.
			switch ((SpicvypEnum)_prizVyp)
			{
				case SpicvypEnum.zadostOVypujceni:
				case SpicvypEnum.vypujceniSchvaleno:
				case SpicvypEnum.vypujceniZamitnuto:
				case SpicvypEnum.vypujceniStornovano:
					return true;
				default:
					return false;
			}
		}

		public static bool IsSkarZnakDelimitace(string _skarZnak)
		{
			// Trims and ignores case; a null mark is not accepted.
			return _skarZnak.Trim().ToUpper() == "D";
		}

		public static void UpravRadkyRezimuDokASpis(ref GSpitskaDataSet.SeznamDataTable _table)
		{
			// Rows are edited in place; the ref table reference itself is never replaced.
			foreach (GSpitskaDataSet.SeznamRow row in _table.Rows)
			{
				// Rows with an ixp lose their package id and mark and get type code 99; rows
				// without an ixp are left unchanged.
				if (!row.ixp.Trim().IsNullOrEmpty)
				{
					row.ixs_zup = new GString(string.Empty);
					row.znacka_zup = new GString(string.Empty);
					row.kod_tyz = GInt16.Parse(99);
				}
			}
		}

		public static string GetSkartZnakProPrerazeniSN(string _skartZnakPuvodni)
		{
			string result = string.Empty;
			// Swaps each mark with its counterpart (VS/VA, A/S); matching is exact and
			// case-sensitive, and any other mark gives an empty string.
			switch (_skartZnakPuvodni)
			{
				case "VS":
					result = "VA";
					break;
				case "VA":
					result = "VS";
					break;
				case "A":
					result = "S";
					break;
				case "S":
					result = "A";
					break;
			}
			return result;
		}

		public static GDeleteFileDto GetDto(GSpitdelDataSet.SeznamRow _row)
		{
			if (_row == null)
			{
				// A null row is rejected before any field is read.
				throw new GArgumentNullException(23100010, "_row");
			}
			// Copies only the four fields the delete DTO carries.
			return new GDeleteFileDto { ixs_ulo = _row.ixs_ulo, typ_duv_del = _row.typ_duv_del, typ_ag_del = _row.typ_ag_del, priz_del_ulo = _row.priz_del_ulo };
		}

		public static List<GString> GetNulakySIP()
		{
			// Builds a new list on each call, holding two fixed identifiers.
			List<GString> list = new List<GString>();
			list.Add(new GString("0000AWX00007"));
			list.Add(new GString("0000AWX00012"));
			return list;
		}

		public static bool IsNulakSIP(GString _ixb_sip)
		{
			if (_ixb_sip == null || _ixb_sip.IsNullOrEmpty)
				throw new GArgumentNullException(23100019, "_ixb_sip");
			// List.Contains uses GString equality; null or empty ids throw instead of returning
			// false.
			return GetNulakySIP().Contains(_ixb_sip);
		}

		public static GString GetNulakIxsZupNad()
		{
			return new GString("0000AWZ00005");
		}

		public static GString GetNulakIxpProZobrazeniESUBezVazby()
		{
			return new GString("0000X000004J");
		}

		public static GString GetNulakIxpProZobrazeniESUVeFiltru()
		{
			return new GString("0000X0000003");
		}

		public static GInt16 GetRezimBySkartZnak(GString skartZnak)
		{
			GInt16 result = new GInt16(0);
			// Exact, case-sensitive match: A=1, S=2, VA=3, VS=4; any other mark, including lower
			// case, gives 0.
			switch ((string)skartZnak)
			{
				case "A":
					result = new GInt16(1);
					break;
				case "S":
					result = new GInt16(2);
					break;
				case "VA":
					result = new GInt16(3);
					break;
				case "VS":
					result = new GInt16(4);
					break;
			}
			return result;
		}

		public static GSpiUniversalListDto GetGSpiUniversalListDto(DataRow _row)
		{
			// Converts by column name through the shared DTO converter, passing null for the
			// second argument.
			return GDtoConverter.ToDto<GSpiUniversalListDto>(_row, null);
		}

		public static GSslProfilStruktura GetGSslProfilStrukturaDtoByRow(DataRow row)
		{
			GSslProfilStruktura result = new GSslProfilStruktura();
			try
			{
				result.SpPlan = GString.Parse(row["spis_pl"].ToString());
				result.SpZnak = GString.Parse(row["spis_znak"].ToString());
				result.SkartZnak = GString.Parse(row["skar_znak"].ToString());
				// Empty retention period and shredding year columns are left unset on the result
				// rather than parsed.
				if (row["skar_lhuta"].ToString().Trim() != string.Empty)
				{
					result.SkartLhuta = GInt16.Parse(row["skar_lhuta"].ToString());
				}
				if (row["rok_skartace"].ToString().Trim() != string.Empty)
				{
					result.RokSkartace = GInt16.Parse(row["rok_skartace"].ToString());
				}
				// The last-retention column is optional; it is read only when the row's table has
				// it and the value is non-empty.
				if (row.Table.Columns.Contains("skart_lhuta_spra")
					&& row["skart_lhuta_spra"].ToString().Trim() != string.Empty)
				{
					// POZN : reseno problemu sloupce - v prípade že se v selektu spisu, který skládá informace pro profil spisu nevyskytuje sloupec poslední skartační lhůty
					// je brán bez datové lhůty
					result.SkartLhutaSpra = GInt16.Parse(row["skart_lhuta_spra"].ToString());
				}
			}
			catch (Exception e)
			{
				// Any parse or column error, including a missing required column, is wrapped as
				// GException 23100011.
				throw new GException(23100011, 23120021, e);
			}
			return result;
		}

		public static bool IsIxsZupNadVyplnen(GString _ixsZupNad)
		{
			// Filled means non-empty and not the fixed placeholder id; the cast to Object makes
			// the compiler use Equals(object) for the comparison.
			return !_ixsZupNad.IsNullOrEmpty && !((Object)_ixsZupNad).Equals(GetNulakIxsZupNad());
		}

		public static string GetParamDigitalniSpisovna()
		{
			return "spi_gdu_kds_typ";
		}

		public static void KontrolaStavuVypujcky(GInt16 _priz_vyp)
		{
			// A null flag is an argument error, while 0 (not lent) raises a non-fatal message.
			if (_priz_vyp == null || _priz_vyp.IsNull)
			{
				throw new GArgumentNullException(23100009);
			}
			if (_priz_vyp.Value == 0)
			{
				throw new GNonFatalException(GResources.GetResourceText(23120023));
			}
		}

		#region GetTypFormyDokSpis
		public static TypFormyDokumentu GetTypFormyDokSpis(GEntitaKVypujceniDto _dto, bool _isNeevidDokSpis, out string _popis)
		{
			try
			{
				_popis = string.Empty;
				int s_fyz = 0;
				// Missing physical and electronic counts are treated as 0.
				if (!_dto.s_fyz.IsNull)
				{
					s_fyz = (int)_dto.s_fyz;
				}
				int s_ele = 0;
				if (!_dto.s_ele.IsNull)
				{
					s_ele = (int)_dto.s_ele;
				}

				int priz_spis = 0;
				try
				{
					// For unregistered entities priz_spis stays 0; otherwise it comes from
					// priz_spis, or is 1 when priz_spis is null and priz_obj is 1.
					if (!_isNeevidDokSpis)
					{
						if (!_dto.priz_spis.IsNull)
						{
							priz_spis = (int)_dto.priz_spis;
						}
						else
						{
							if (!_dto.priz_obj.IsNull && _dto.priz_obj == (GInt16)1)
							{
								priz_spis = 1;
							}
						}
					}
				}
				catch (Exception) { } //je možné že na db level v selektu chybí sloupec priz_spis - neni to chyba
				// The workflow helper derives the form and its description from the two counts and
				// the file flag.
				var result = IGWflCommon.GetTypFormyDokumentu(s_fyz, s_ele, priz_spis, out _popis);
				return result;
			}
			catch (Exception ex)
			{
				// Failures outside the inner block are wrapped as GException 23100008.
				throw new GException(23100008, 23120021, ex);
			}
		}
		#endregion


		#region GetTypBaliky
		public static TypBalikyEnum GetTypBaliky(int kodTyz, int stavSul, bool zobrazitITypBalik)
		{
			TypBalikyEnum result = TypBalikyEnum.neurceno;
			// Type code 10 is a document and 20 a file; other codes count as packages only when
			// zobrazitITypBalik is set.
			switch (kodTyz)
			{
				case 10: // dokument
					return TypBalikyEnum.dokument;

				case 20:  // spis
					return TypBalikyEnum.spis;

				default:
					if (zobrazitITypBalik)
					{
						if (PridelenoDoSpisovny(stavSul))
						{
							return TypBalikyEnum.balikPridelenyDoSpisovny;
						}
						else
						{
							return TypBalikyEnum.balik;
						}
					}
					// Without that flag every other code gives neurceno.
					break;
			}
			return result;
		}
		#endregion

		public static bool PridelenoDoSpisovny(int stavSul)
		{
			// Compares the cast storage state with PridelenoDoSpisovny.
			return (GetSpicsulByStavSul(stavSul) == SpicsulEnum.PridelenoDoSpisovny);
		}

		public static SpicsexEnum GetSpicsexEnumBySpicinbEnum(SpicinbEnum _typ)
		{
			// Delivered and processed both count as received; withdrawn, cancelled and unlisted
			// states give Neurceno.
			switch (_typ)
			{
				case SpicinbEnum.doruceno:
				case SpicinbEnum.zpracovano:
					return SpicsexEnum.prijato;

				case SpicinbEnum.odmitnuto:
					return SpicsexEnum.Odmitnuto;

				case SpicinbEnum.ulozenoDoAIP:
					return SpicsexEnum.Ulozeno;

				case SpicinbEnum.archivovano:
					return SpicsexEnum.archivovano;

				case SpicinbEnum.skartovano:
					return SpicsexEnum.skartovano;

				case SpicinbEnum.stazenoPredZpracovanim:
				case SpicinbEnum.stornovanoPredZpracováním: 
					return SpicsexEnum.Neurceno;

				default:
					return SpicsexEnum.Neurceno;
			}
		}

		public static bool JeMozneVypujcitEntituZeSpisovny(SpicsulEnum _typ, out string _info)
		{
			_info = string.Empty;
			switch (_typ)
			{
				case SpicsulEnum.Neurceno:
					{
						// An undefined state is an argument error rather than a refusal.
						throw new GArgumentException(23100012);
					}
				case SpicsulEnum.Neulozeno:
				case SpicsulEnum.Ulozeno:
				case SpicsulEnum.VlozenoDoBaliku:
				case SpicsulEnum.VlozenoDoBalikuNeevidovany:
					{
						return true;
					}
			}
			// Every state not listed above refuses lending and sets a resource message in _info.
			_info = GResources.GetResourceText(23120030);
			return false;
		}

		public static bool JeMozneVypujcitEntituZeSpisovny(SpicvypEnum _typ, out string _info)
		{
			_info = string.Empty;
			// Only flag value 0 (no lending record) allows lending; any other value refuses with a
			// message.
			if ((int)_typ == 0)
			{
				return true;
			}
			_info = GResources.GetResourceText(23120034);
			return false;
		}
		public static SpicsulEnum GetSpicsulByStavSul(int _stavSul)
		{
			try
			{
				// The value is cast directly, so a number with no named member passes through as
				// an unnamed enum value.
				return (SpicsulEnum)_stavSul;
			}
			catch (Exception e)
			{
				throw new GException(23100006, 23120022, _stavSul.ToString(), e);
			}
		}
		public static SpicvypEnum GetSpicvypByPrizVyp(int _prizVyp)
		{
			try
			{
				// Same direct cast as GetSpicsulByStavSul, for the lending flag.
				return (SpicvypEnum)_prizVyp;
			}
			catch (Exception e)
			{
				throw new GException(23100013, 23120022, _prizVyp.ToString(), e);
			}
		}

		public static string GetTextBySpicposEnum(SpicposEnum _typ)
		{
			switch (_typ)
			{
				case SpicposEnum.neurceno:
					return "";
				case SpicposEnum.archivovat:
					return "";
				case SpicposEnum.skartovat:
					return "";
				case SpicposEnum.predlozitKVyberu:
					return "";
				case SpicposEnum.vyraditZVyberu:
					return "";
				case SpicposEnum.uspesneUlozenoAVracenoIdArchivu:
					return "";
				default:
					return "";
			}

		}

		#region GetSpicsexEnumByDesaCode
		public static SpicsexEnum GetSpicsexEnumByDesaCode(string _kod)
		{
			// Matching is exact and case-sensitive; receiving and check codes count as received,
			// AI_ACC_OK as stored, error codes as rejected, and unknown codes as Neurceno.
			switch (_kod)
			{
				case "AI_ACC_REP":
				case "AI_FORM_OK":
				case "AI_RECEIVED":
				case "AI_AV_INP_OK":
				case "AI_IC_OK":
				case "AI_DM_OK":
				case "AI_AS_OK":
				case "AI_EDIT":
				case "AI_AS_REP":
					return SpicsexEnum.prijato;

				case "AI_ACC_OK":
					return SpicsexEnum.Ulozeno;

				case "AI_INVALID":
				case "AI_INFECTED":
				case "AI_ERROR":
				case "AI_QA_ERR":
				case "AI_REJECT":
					return SpicsexEnum.Odmitnuto;

				case "RD_DISCARDED":
					return SpicsexEnum.skartovano;

				case "RD_ARCHIVED":
					return SpicsexEnum.archivovano;

				default:
					return SpicsexEnum.Neurceno;
			}
		}

		public static string GetTextByDesaCode(string _kod)
		{
			// Unlisted codes, including the two RD_ codes, fall back to a general text (23120012).
			switch (_kod)
			{
				case "AI_ACC_REP":
					return GResources.GetResourceText(23120004);
				case "AI_RECEIVED":
					return GResources.GetResourceText(23120005);
				case "AI_AV_INP_OK":
					return GResources.GetResourceText(23120006);
				case "AI_FORM_OK":
					return GResources.GetResourceText(23120015);
				case "AI_IC_OK":
					return GResources.GetResourceText(23120016);
				case "AI_EDIT":
					return GResources.GetResourceText(23120017);
				case "AI_DM_OK":
					return GResources.GetResourceText(23120018);
				case "AI_AS_REP":
					return GResources.GetResourceText(23120019);
				case "AI_AS_OK":
					return GResources.GetResourceText(23120009);
				case "AI_ACC_OK":
					return GResources.GetResourceText(23120007);
				case "AI_INFECTED":
					return GResources.GetResourceText(23120008);
				case "AI_QA_ERR":
					return GResources.GetResourceText(23120010);
				case "AI_REJECT":
					return GResources.GetResourceText(23120011);
				case "AI_INVALID":
					return GResources.GetResourceText(23120014);
				case "AI_ERROR":
					return GResources.GetResourceText(23120013);
				default:
					return GResources.GetResourceText(23120012);
			}
		}

		/// <summary>
		/// Used for ReceivedDataPackages
		/// </summary>
		/// <param name="_enum">GDipStatusEnum</param>
		/// <returns></returns>
		public static SpicsexEnum GetSpicsexEnumByDesaCode(GDipStatusEnum _enum)
		{
			// Only Error and Discarded count as rejected; every other status, including unlisted
			// ones, maps to odeslano.
			switch (_enum)
			{
				case GDipStatusEnum.Received:
					return SpicsexEnum.odeslano;

				case GDipStatusEnum.Processing:
					return SpicsexEnum.odeslano;

				case GDipStatusEnum.Error:
				case GDipStatusEnum.Discarded:
					return SpicsexEnum.Odmitnuto;

				case GDipStatusEnum.Accessioned:
					return SpicsexEnum.odeslano;

				default:
					return SpicsexEnum.odeslano;
			}
		}
		#endregion

		#region Check
		public static void Check(GDesaUsersSeznamDto _user)
		{
			try
			{
				// Exceptions of type GException pass through unchanged; any other exception is
				// wrapped as GException 23100005.
				if (_user == null)
				{
					throw new GArgumentNullException(23100004);
				}
				// Name, surname, email and login are all required, plus either a password or a
				// password hash.
				if (_user.name.IsNullOrEmpty || _user.surname.IsNullOrEmpty || _user.email.IsNullOrEmpty || _user.login.IsNullOrEmpty || (_user.password.IsNullOrEmpty && _user.passwordhash.IsNullOrEmpty))
				{
					throw new GNonFatalException(GResources.GetResourceText(23120020));
				}
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23100005, 23120021, e);
			}
		}
		#endregion

		#region DataDesa
		public static GString GetIDAkceByTypAkceZaznamuDoGinlser(TypAkceZaznamuDoGinlser _typAkce, out string _popis)
		{
			// Returns a fixed action id and sets a matching description; a value not listed falls
			// through to the throw below.
			switch (_typAkce)
			{
				case TypAkceZaznamuDoGinlser.UlozeniDatumuPosledniAktualizaceSipVDESA:
					_popis = "Datumu posledni aktualizace SIP V DESA";
					return new GString("GDEV00N0BIZ1");

				case TypAkceZaznamuDoGinlser.UlozeniDatumuPosledniAktualizaceStavuArchivaceSipVDESA:
					_popis = "Datumu posledni aktualizace stavu archivace SIP V DESA";
					return new GString("000000N0A7Z1");

				case TypAkceZaznamuDoGinlser.UlozeniInformaceOImportuCiselnikuTypuDokDoDESA:
					_popis = "informace o importu ciselniku typu dokumntu do DESA";
					return new GString("GDEV00N0BIY6");
			}

			throw new GArgumentNullException(23900145);
		}
		#endregion

		#region  ValidateUsers
		/// <summary>
		/// Minimum password length, exposed read-only through PasswordMinLength.
		/// </summary>
		private static int m_PasswordMinLength = 6;

		public static int PasswordMinLength
		{
			get { return m_PasswordMinLength; }
		}
		#endregion

		#region  SpravaVypujcek

		public static bool ZtracenoZVypujcky(GInt16 prizVyp)
		{
			// Null flags throw; only the value 4 means lost while on loan.
			if (prizVyp == null || prizVyp.IsNull)
			{
				throw new GArgumentNullException(32140001);
			}
			return prizVyp.Value == 4;
		}

		public static bool Vypujceno(GInt16 prizVyp)
		{
			if (prizVyp == null || prizVyp.IsNull)
			{
				throw new GArgumentNullException(32140002);
			}
			// Any non-zero lending flag counts as lent.
			return prizVyp.Value != 0;
		}

		public static bool ZtracenoZeSpisovny(GInt16 stavSul)
		{
			if (stavSul == null || stavSul.IsNull)
			{
				throw new GArgumentNullException(32140003);
			}
			// Null states throw; otherwise true only for the Ztraceno state.
			return GetSpicsulByStavSul(stavSul.Value) == SpicsulEnum.Ztraceno;
		}

		public static bool Skartovano(int stavSul)
		{
			SpicsulEnum s = GetSpicsulByStavSul(stavSul);
			// Both regular and extraordinary shredding count as shredded.
			return s == SpicsulEnum.Skartovano || s == SpicsulEnum.MimoradSkartovano ? true : false;
		}
		#endregion

		#region GetPriznakTypSkartacnihoRizeni

		public static string GetPriznakTypSkartacnihoRizeni(TypSkartacnihoRizeni typ)
		{
			// "???" is returned for types not handled below, including mimoradnaArchivaceSkartace
			// and pozastavene.
			string result = "???";
			switch (typ)
			{
				case TypSkartacnihoRizeni.proNDA:
					result = GResources.GetResourceText(32140005);
					break;
				case TypSkartacnihoRizeni.archiv:
				case TypSkartacnihoRizeni.mimoradnaArchivace:
					result = GResources.GetResourceText(32140006);
					break;
				case TypSkartacnihoRizeni.skartace:
				case TypSkartacnihoRizeni.mimoradnaSkartace:
					result = GResources.GetResourceText(32140007);
					break;
				case TypSkartacnihoRizeni.volitelna:
					result = GResources.GetResourceText(32140008);
					break;
				case TypSkartacnihoRizeni.docasneVyrazene:
					result = GResources.GetResourceText(32140009);
					break;
				case TypSkartacnihoRizeni.volitelneProArchivaci:
					result = GResources.GetResourceText(32140010);
					break;
				case TypSkartacnihoRizeni.volitelneProSkartaci:
					result = GResources.GetResourceText(32140011);
					break;
				case TypSkartacnihoRizeni.delimitace:
					result = GResources.GetResourceText(32140012);
					break;
				case TypSkartacnihoRizeni.trvalySkartSouhlas:
					result = GResources.GetResourceText(23120041);
					break;
				case TypSkartacnihoRizeni.mimoradnaArchivaceSkartace: break;
			}
			return result;
		}

		public static string GetLabelTypSkartacnihoRizeni(TypSkartacnihoRizeni typ)
		{
			// Starts from the flag text so types without their own label (such as
			// trvalySkartSouhlas) keep that text; the switch then overrides the rest.
			string result = GetPriznakTypSkartacnihoRizeni(typ);
			switch (typ)
			{
				case TypSkartacnihoRizeni.proNDA:
					result = GResources.GetResourceText(23120027);
					break;
				case TypSkartacnihoRizeni.archiv:
				case TypSkartacnihoRizeni.mimoradnaArchivace:
					result = GResources.GetResourceText(32140006);
					break;
				case TypSkartacnihoRizeni.skartace:
				case TypSkartacnihoRizeni.mimoradnaSkartace:
					result = GResources.GetResourceText(32140007);
					break;
				case TypSkartacnihoRizeni.mimoradnaArchivaceSkartace:
					result = GResources.GetResourceText(23120024);
					break;
				case TypSkartacnihoRizeni.volitelna:
					result = GResources.GetResourceText(32140008);
					break;
				case TypSkartacnihoRizeni.docasneVyrazene:
					result = GResources.GetResourceText(23120025);
					break;
				case TypSkartacnihoRizeni.volitelneProArchivaci:
					result = GResources.GetResourceText(32140010);
					break;
				case TypSkartacnihoRizeni.volitelneProSkartaci:
					result = GResources.GetResourceText(32140011);
					break;
				case TypSkartacnihoRizeni.delimitace:
					result = GResources.GetResourceText(32140012);
					break;
				case TypSkartacnihoRizeni.pozastavene:
					result = GResources.GetResourceText(23120028);
					break;
			}
			return result;
		}

		#endregion

		#region MazaniNeaktivnichSpisu     

		public static bool JeMozneMazatPoSkartRizeni(GInt16 stavSul)
		{
			bool result = false;
			// A null state cannot be deleted; only raw states 40, 50, 54, 55 and 80 allow deletion
			// after a shredding procedure.
			if (stavSul != null && !stavSul.IsNull)
			{
				switch (stavSul.Value)
				{
					case 40:
					case 50:
					case 54:
					case 55:
					case 80:
						result = true;
						break;
				}
			}
			return result;
		}

		public static bool Neaktivni(int stavSul)
		{
			// Archived, shredded (regular or extraordinary), cancelled and revoked states count as
			// inactive.
			switch (GetSpicsulByStavSul(stavSul))
			{
				case SpicsulEnum.Archivovano:
				case SpicsulEnum.Skartovano:
				case SpicsulEnum.MimoradArchivovano:
				case SpicsulEnum.MimoradSkartovano:
				case SpicsulEnum.Stornovano:
				case SpicsulEnum.Zruseno:
					return true;
				default:
					return false;
			}
		}
		#endregion

		#region PrepocetLhut
		public static void KontrolaZpracovani(List<GSkartRizeniDleNDAStru> _seznam, ref string _hlaska)
		{
			// The heading is appended once, before the first unprocessed item, and one line per
			// unprocessed item follows; _hlaska is appended to, never cleared.
			bool jeChyba = false;
			foreach (GSkartRizeniDleNDAStru pom in _seznam)
			{
				if (!pom.Zpracovano)
				{
					if (!jeChyba)
					{
						_hlaska += GResources.GetResourceText(ThisAssembly, 23120047, true) + ":" + Environment.NewLine;
					}
					jeChyba = true;
					// Concatenates through GString operators and casts back to string; for example
					// two unprocessed items add the heading plus two "ixsZup: ..., ixp: ..."
					// lines.
					_hlaska = (string)((GString)_hlaska + ((GString)"ixsZup: " + pom.IxsBaliku + (GString)", ixp: " + pom.Ixp + (GString)Environment.NewLine));
				}
			}
		}

		public static List<GSkartRizeniDleNDAStru> GetSeznamProZpracovaniDavky(GSpitskaDataSet.SeznamDataTable _table, bool ZobrazeniPoEntitach)
		{
			List<GSkartRizeniDleNDAStru> result = new List<GSkartRizeniDleNDAStru>();
			try
			{
				foreach (GSpitskaDataSet.SeznamRow pom in _table)
				{
					// In per-entity mode every row becomes an item keyed by ixp with the entity's
					// change date.
					if (ZobrazeniPoEntitach)
					{
						GSkartRizeniDleNDAStru tmp = new GSkartRizeniDleNDAStru { Ixp = pom.ixp, DatZmenaDokSpis = pom.dat_zmena };
						result.Add(tmp);
					}
					else
					{
						// Otherwise only rows without an ixp (package rows) are taken, keyed by
						// package id with the package's change date.
						if (pom.ixp.Trimmed.IsNullOrEmpty)
						{
							GSkartRizeniDleNDAStru tmp = new GSkartRizeniDleNDAStru { IxsBaliku = pom.ixs_zup, DatZmenaBaliku = pom.dat_zmena };
							result.Add(tmp);
						}
					}
				}
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23100021, 23120046, ex);
			}
			return result;
		}

		/// <summary>
		/// Same selection as the table overload, read from DTOs and wrapped with different error
		/// ids.
		/// </summary>
		public static List<GSkartRizeniDleNDAStru> GetSeznamProZpracovaniDavky(GDokSpisVBalikuDto[] _data, bool ZobrazeniPoEntitach)
		{
			List<GSkartRizeniDleNDAStru> result = new List<GSkartRizeniDleNDAStru>();
			try
			{
				foreach (GDokSpisVBalikuDto pom in _data)
				{
					if (ZobrazeniPoEntitach)
					{
						GSkartRizeniDleNDAStru tmp = new GSkartRizeniDleNDAStru { Ixp = pom.ixp, DatZmenaDokSpis = pom.dat_zmena };
						result.Add(tmp);
					}
					else
					{
						if (pom.ixp.Trimmed.IsNullOrEmpty)
						{
							GSkartRizeniDleNDAStru tmp = new GSkartRizeniDleNDAStru { IxsBaliku = pom.ixs_zup, DatZmenaBaliku = pom.dat_zmena };
							result.Add(tmp);
						}
					}
				}
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23100454, 23120048, ex);
			}
			return result;
		}

		public static TypDavkyZNDA GetTypDavkyZNDA(TypSkartacnihoDokladu _typ)
		{
			TypDavkyZNDA result = TypDavkyZNDA.neurceno;
			// A proposal maps to an assessment batch and a protocol to an acceptance batch; other
			// document types give neurceno.
			switch (_typ)
			{
				case TypSkartacnihoDokladu.navrh:
					result = TypDavkyZNDA.posouzeni;
					break;
				case TypSkartacnihoDokladu.protokol:
					result = TypDavkyZNDA.prejimka;
					break;
			}
			return result;
		}

		public static bool JePovolenoPouzitiDvojitychSkartacnichLhut(IGConfiguration configuration)
		{
			// A null configuration means disabled; the parameter defaults to 0 and only the exact
			// value 1 enables dual retention periods.
			return (configuration != null && configuration.GetDatabaseParameter("gin_rad_skarldv", 0) == 1);
		}
		#endregion
	}
}

/*
 * Saves one record of this object type. The public DbSave overload copies its arguments into the
 * wrapped DTO and then runs the insert path. That path trims values, fills defaults, stamps change
 * time, user and session fields, validates, writes a matching companion row, and finally inserts
 * the record. Any mode other than insert throws.
 */
using System;

using Telvovio.General;
using Telvovio.Support.EvaluationEngine;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
	public class GGinhobj : GAdmAppLogicDto
	{
		private GGinhobjDto ginhobj
		{
			get { return (GGinhobjDto)_dto; }
		}

		private GGinhobjDto ginhobj_orig
		{
			get { return (GGinhobjDto)_dto_orig; }
		}

		#region Constructors

		public GGinhobj()
			: base(new GGinhobjDto())
		{
			this.typ_obj = GGincobjEnumShort.Ginhobj;
		}

		#endregion

		#region Db methods

		public override void DbSave(GRezimObjEnum a_rezim)
		{
			this.Rezim = a_rezim;
			this.TrimValues();
			if (this.Rezim == GRezimObjEnum.insert)
			{
				bool l_insert = true;
				this.SetDefaultValue();
				this.SetComputeValue(l_insert);
				this.CheckValue(l_insert);
				// The companion row is written after SetComputeValue, so typ_ag and the shortened
				// nazev are already set when they are copied.
				DbSave_ginsobj();

				this.DbInsert();
			}
			else
			{
				throw new GNotImplementedException(21300072, 21300062, "GGinhobj");
			}
		}

		/// <param name="a_typ_op_inserts">true -> inserts in DB, false -> update</param>
		public void DbSave(bool a_typ_op_inserts, string a_sxs, Int16 a_typ_obj, Int16 a_aktivita,
			string a_nazev, string a_poznamka)
		{
			this.TrimValues();

			// A null or empty sxs makes the whole call do nothing, with no exception.
			if (a_sxs != null && a_sxs != "")
			{
				if (a_typ_op_inserts)
				{
					// The flag is recorded as 10 for insert and 0 for update, yet the record
					// itself always goes through insert mode.
					ginhobj.typ_op = 10;
				}
				else
				{
					ginhobj.typ_op = 0;
				}
				ginhobj.sxs = a_sxs;
				ginhobj.typ_obj = a_typ_obj;
				ginhobj.aktivita = a_aktivita;
				if (a_nazev == null)
				{
					// A null name becomes a single space; a 300-character name keeps its first 254
					// characters.
					a_nazev = " ";
				}
				if (a_nazev.Length > 254)
				{
					a_nazev = a_nazev.Substring(0, 254);
				}
				ginhobj.nazev = a_nazev;
				ginhobj.poznamka = a_poznamka;
				ginhobj.ixs_lpc = this.SessionInfo.IxsLpc;

				this.DbSave(GRezimObjEnum.insert);
			}
		}

		private void DbSave_ginsobj()
		{
			GGinsobjDto l_ginsobj = new GGinsobjDto();
			l_ginsobj.sxs = ginhobj.sxs;
			l_ginsobj.typ_obj = ginhobj.typ_obj;
			l_ginsobj.typ_ag = ginhobj.typ_ag;
			l_ginsobj.aktivita = ginhobj.aktivita;
			l_ginsobj.nazev = ginhobj.nazev;
			// An existing companion row is updated, otherwise a new one is inserted.
			if (this.Sql.DbTestExists(l_ginsobj))
			{
				this.Sql.DbUpdate(l_ginsobj, null, null);
			}
			else
			{
				this.Sql.DbInsert(l_ginsobj, null, null);
			}
		}
		#endregion
		#region Rule methods

		public override void SetDefaultValue()
		{
			// Activity defaults to 100 only when it is null.
			if (ginhobj.aktivita == null || ginhobj.aktivita.IsNull)
			{
				ginhobj.aktivita = 100;
			}
		}

		public override void SetComputeValue(bool a_insert)
		{
			ginhobj.dat_zmena = new GDateTimeCurrent();
			ginhobj.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
			ginhobj.ixs_lpc = this.ServerContext.GetSessionInfo().IxsLpc;
			ginhobj.typ_ag = this.SessionInfo.TypAg;

			if (ginhobj.nazev.BaseValue.Length > 254)
			{
				ginhobj.nazev.Value = ginhobj.nazev.Value.Substring(0, 254);
			}
		}

		public override void CheckValue(bool a_insert)
		{
			this.TryValidate(a_insert);
			ValidationRules.Validate(a_insert, ginhobj.ToGDbTypeDictionary(), null);
		}
		#endregion
	}
}

/*
 * Describes a table by its name, ix and submodel, and derives agenda from the first three
 * characters of the table name.
 */
using System;

using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	public class GEkoKnihaTableInfoDto : IGDto
	{
			public GString ix;
			public GString submodel;
			public GString tablename;
			public GString agenda;
		    public GEkoKnihaTableInfoDto(GString tableName, GString ix, GString submodel)
		    {
		        this.ix = ix;
		        this.submodel = submodel;
		        this.tablename = tableName;
		        // For example, "ekosuvl" gives "EKO". A BaseValue shorter than three characters
		        // makes Substring throw, and ToUpper follows the current culture.
		        this.agenda = tableName.BaseValue.Substring(0,3).ToUpper();
		    }
	}
}

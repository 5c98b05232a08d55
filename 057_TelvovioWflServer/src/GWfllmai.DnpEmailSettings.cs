using System;
using System.Collections.Generic;
using System.Data;

using Telvovio.General;
using Telvovio.General.GeneratedBy;

using Telvovio.Wfl.Interface;

using Telvovio.Gin.Server;
using static Telvovio.General.GLoggerExtensions;

namespace Telvovio.Wfl.Server
{
	/*{{ELDENIA_BODY_EMBEDDED(13010, GWfllmai/EmbeddedCode_Server/UsingsClassDeclaration/*, 0)}}*/
	public partial class GWfllmai : GWflCommon, IGWfllmai
	{
		private partial class GDnpEmailSettings
		{
			/// <summary>
			/// Keeps the table and parses it at once, so every list and flag is final once
			/// construction returns.
			/// </summary>
			public GDnpEmailSettings(DataTable paramsDt)
			{
				m_ParamsTable = paramsDt;
				ParseParams();
			}

			/// <summary>
			/// Predmet emailu
			/// </summary>
			public string EmailSubject => m_Subject;

			/// <summary>
			/// Telo emailu
			/// </summary>
			public string EmailBody
			{
				// Joins the BODY pieces in ascending por_cislo order, whatever order the rows came
				// in. For example, pieces 2:"B" and 1:"A" give "AB". With no BODY rows the result
				// is an empty string.
				get
				{
					string body = string.Empty;

					// Dictionary enumeration order is not guaranteed, so the keys are copied out
					// and sorted before joining.
					List<int> sortedkeys = new List<int>();
					foreach (var item in m_Body)
					{
						sortedkeys.Add(item.Key);
					}

					// provede se serazeni
					sortedkeys.Sort();

					foreach (var item in sortedkeys)
					{
						body += m_Body[item];
					}

					//zarovnani konce radku
					body = body.Replace("\r\n", "\n");
					body = body.Replace("\\r\\n", "\n");
					// Every line break ends up as Environment.NewLine, whether it came as a real
					// CRLF or LF or as a backslash escape typed into the parameter value.
					body = body.Replace("\n", Environment.NewLine);
					body = body.Replace("\\n", Environment.NewLine);

					return body;
				}
			}

			public bool EmailSign => m_SignEmail;

			/// <summary>
			/// otisk certifiakatu ---> pokud je EmailSign true
			/// </summary>
			public string EmailCertThumb => m_ThumbCer;

			/// <summary>
			/// Email adresa kam se email odesila
			/// </summary>
			public List<string> EmailToAddress => m_ToEmailAddress;

			/// <summary>
			/// Jmena prijemcu kteri prijmou zpravu
			/// </summary>
			public List<string> EmailToNames => m_ToNames;

			/// <summary>
			/// Email adresa kam se email odesila jako kopie
			/// </summary>
			public List<string> EmailCcAddress => m_CcEmailAddress;

			/// <summary>
			/// Jmena prijemcu kteri prijmou zpravu jako kopie
			/// </summary>
			public List<string> EmailCcNames => m_CcNames;

			/// <summary>
			/// Email adresa kam se email odesila jako skryta kopie
			/// </summary>
			public List<string> EmailBcAddress => m_BcEmailAddress;
			/// <summary>
			/// Jmena prijemcu kteri prijmou zpravu jako skryta kopie
			/// </summary>
			public List<string> EmailBcNames => m_BcNames;

			/// <summary>
			/// seznam cest souboru ktere se maji priloyit 
			/// </summary>
			public List<string> EmailFilesToAttach => m_FilesToAttach;

			/// <summary>
			/// zda se ma zobratzit dialog pro potvrdeni odeslani emailu 1=zobrazovat
			/// </summary>
			public int EmailShowDialog => m_Dialog;

			/// <summary>
			/// One row is one parameter: par_name (trimmed and upper-cased), par_value (trimmed)
			/// and por_cislo. Unknown names are ignored.
			/// </summary>
			private void ParseParams()
			{
				string ParName = string.Empty;
				string parValue = string.Empty;
				int por_cislo = -1;
				foreach (DataRow param in m_ParamsTable.Rows)
				{
					ParName = string.Empty;
					parValue = string.Empty;
					por_cislo = -1;
					ParName = param["par_name"].ToString().Trim().ToUpper();
					parValue = param["par_value"].ToString().Trim();
					Log.Debug("ParName: {0}", ParName);
					Log.Debug("parValue: {0}", parValue);
					// por_cislo is parsed for every row, not only BODY rows. A null or non-numeric
					// value throws and aborts the whole parse.
					por_cislo = int.Parse(param["por_cislo"].ToString());

					string Name;
					string Email;

					switch (ParName)
					{
						case "TOADR":
							// A value without '#' is dropped without any error, and the name and
							// address lists are not extended. Both lists always grow together, so
							// the same index in each belongs to the same recipient.
							if (ValidateEmailAdr(parValue, out Name, out Email))
							{
								m_ToNames.Add(Name);
								m_ToEmailAddress.Add(Email);
							}
							break;

						case "CCADR":
							if (ValidateEmailAdr(parValue, out Name, out Email))
							{
								m_CcNames.Add(Name);
								m_CcEmailAddress.Add(Email);
							}
							break;

						case "BCADR":
							if (ValidateEmailAdr(parValue, out Name, out Email))
							{
								m_BcNames.Add(Name);
								m_BcEmailAddress.Add(Email);
							}
							break;

						case "SUBJECT":
							// If several SUBJECT rows exist, the last one read wins. The same
							// holds for OTISKCER.
							m_Subject = parValue;
							break;

						case "BODY":
							// Dictionary.Add throws if two BODY rows share a por_cislo, so body
							// piece numbers must be unique.
							m_Body.Add(por_cislo, parValue);
							break;

						case "SGN":
							// Only the exact value "1" turns signing on. Nothing here turns it
							// back off, so any later row cannot clear it.
							if (parValue.Equals("1"))
							{
								m_SignEmail = true;
							}
							break;

						case "OTISKCER":
							m_ThumbCer = parValue;
							break;

						case "ATTACHFILE":
							m_FilesToAttach.Add(parValue);
							break;

						default:
							break;
					}
				}
			}

			/// <summary>
			/// Expects "name#email". For example, "Jan#jan@x" gives name "Jan" and email "jan@x".
			/// Any parts after a second '#' are ignored, and an empty name or email still counts as
			/// valid.
			/// </summary>
			private bool ValidateEmailAdr(string parvalue, out string name, out string email)
			{
				bool ok = true;
				name = string.Empty;
				email = string.Empty;

				var sp = parvalue.Split('#');
				if (sp.Length < 2)
				{
					ok = false;
				}
				else
				{
					name = sp[0];
					email = sp[1];
				}

				return ok;
			}

			private string m_Subject = string.Empty;
			private string m_ThumbCer = string.Empty;
			private List<string> m_ToNames = new List<string>();
			private List<string> m_ToEmailAddress = new List<string>();
			private List<string> m_CcNames = new List<string>();
			private List<string> m_CcEmailAddress = new List<string>();
			private List<string> m_BcNames = new List<string>();
			private List<string> m_BcEmailAddress = new List<string>();
			private Dictionary<int, string> m_Body = new Dictionary<int, string>();

			private List<string> m_FilesToAttach = new List<string>();

			private GWflLog m_Log = new GWflLog();

			private static readonly IGLogger Log = GLogManager.CurrentClassLogger();
		}
	}
}

// Stand-in for Siegfried (sf), the file-format identification tool that 011's GSiegfried runs, which cannot be had here.
// It identifies a file by the internal (byte sequence) signatures of a PRONOM signature file: the last
// DROID_SignatureFile*.xml (an FFSignatureFile document) in its home, the folder in SIEGFRIED_HOME or else the
// program's own folder. A signature matches when all its byte sequences do (anchored at the beginning or end of the
// file by their offsets, or anywhere); of the formats that match, one another has priority over is dropped, and the
// one with the most literal bytes is named. It prints Siegfried's CSV on standard output (filename, filesize,
// modified, errors, namespace, id, format, version, mime, basis, warning); a file no signature matches is "UNKNOWN"
// with the warning "no match".
//   mono sf.exe -csv FILE
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace SiegfriedStandIn
{
	public static class Program
	{
		private static readonly XNamespace Ns = "http://www.nationalarchives.gov.uk/pronom/SignatureFile";
		private static readonly Encoding Bytes = Encoding.GetEncoding("iso-8859-1");

		public static int Main(string[] args)
		{
			if (args.Length != 2 || args[0] != "-csv")
			{
				Console.Error.WriteLine("usage: sf.exe -csv FILE");
				return 2;
			}
			string home = Environment.GetEnvironmentVariable("SIEGFRIED_HOME");
			if (string.IsNullOrEmpty(home))
				home = AppDomain.CurrentDomain.BaseDirectory;
			string sigFile = Directory.GetFiles(home, "DROID_SignatureFile*.xml").OrderBy(f => f).LastOrDefault();
			if (sigFile == null)
			{
				Console.Error.WriteLine("no signature file in " + home);
				return 1;
			}
			XDocument sig = XDocument.Load(sigFile);
			FileInfo file = new FileInfo(args[1]);
			string content = Bytes.GetString(File.ReadAllBytes(file.FullName));

			// the signatures that match, with their literal byte counts
			Dictionary<string, int> matched = new Dictionary<string, int>();
			foreach (XElement s in sig.Descendants(Ns + "InternalSignature"))
			{
				List<XElement> sequences = s.Elements(Ns + "ByteSequence").ToList();
				if (sequences.Count > 0 && sequences.All(b => Matches(b, content)))
					matched[(string)s.Attribute("ID")] = sequences.Sum(b => b.Descendants(Ns + "Sequence").Sum(q => Regex.Matches(q.Value, "(?<![{\\[!:-])[0-9A-Fa-f]{2}").Count));
			}
			List<XElement> formats = sig.Descendants(Ns + "FileFormat")
				.Where(f => f.Elements(Ns + "InternalSignatureID").Any(i => matched.ContainsKey(i.Value))).ToList();
			HashSet<string> outranked = new HashSet<string>(formats.SelectMany(f => f.Elements(Ns + "HasPriorityOverFileFormatID").Select(i => i.Value)));
			XElement best = formats.Where(f => !outranked.Contains((string)f.Attribute("ID")))
				.OrderByDescending(f => f.Elements(Ns + "InternalSignatureID").Where(i => matched.ContainsKey(i.Value)).Max(i => matched[i.Value]))
				.FirstOrDefault();

			Console.WriteLine("filename,filesize,modified,errors,namespace,id,format,version,mime,basis,warning");
			Console.WriteLine(string.Join(",", new[]
			{
				file.FullName, file.Length.ToString(), file.LastWriteTime.ToString("yyyy-MM-ddTHH:mm:sszzz"), "", "pronom",
				best == null ? "UNKNOWN" : (string)best.Attribute("PUID"),
				(string)best?.Attribute("Name") ?? "", (string)best?.Attribute("Version") ?? "",
				((string)best?.Attribute("MIMEType") ?? "").Split(',')[0].Trim(),
				best == null ? "" : "byte match", best == null ? "no match" : ""
			}.Select(v => "\"" + v.Replace("\"", "'") + "\"")));
			return 0;
		}

		/// <summary>
		/// One byte sequence as a regular expression over the file's bytes: its subsequences in order of
		/// position, each after its offset (from the beginning, or from the end for EOFoffset).
		/// </summary>
		private static bool Matches(XElement byteSequence, string content)
		{
			string reference = (string)byteSequence.Attribute("Reference") ?? "";
			List<XElement> subs = byteSequence.Elements(Ns + "SubSequence").OrderBy(s => (int?)s.Attribute("Position") ?? 0).ToList();
			StringBuilder re = new StringBuilder();
			try
			{
				if (reference == "EOFoffset")
				{
					for (int i = subs.Count - 1; i >= 0; i--)
						re.Append(Sub(subs[i])).Append(Gap(subs[i]));
					re.Append("\\z");
				}
				else
				{
					if (reference == "BOFoffset")
						re.Append("\\A");
					for (int i = 0; i < subs.Count; i++)
						re.Append(i == 0 && reference != "BOFoffset" ? "" : Gap(subs[i])).Append(Sub(subs[i]));
				}
				return Regex.IsMatch(content, re.ToString(), RegexOptions.Singleline | RegexOptions.CultureInvariant);
			}
			catch (FormatException)
			{
				return false;   // a sequence written in a syntax this stand-in does not read
			}
		}

		private static string Gap(XElement sub)
		{
			string min = (string)sub.Attribute("SubSeqMinOffset") ?? "0";
			string max = (string)sub.Attribute("SubSeqMaxOffset");
			return ".{" + min + "," + max + "}";
		}

		/// <summary>
		/// The sequence with its left fragments before it and its right fragments after it (fragments of one
		/// position are alternatives, each at its offset from the next one inwards).
		/// </summary>
		private static string Sub(XElement sub)
		{
			StringBuilder re = new StringBuilder();
			foreach (var pos in sub.Elements(Ns + "LeftFragment").GroupBy(f => (int)f.Attribute("Position")).OrderByDescending(g => g.Key))
				re.Append("(?:").Append(string.Join("|", pos.Select(f => Hex(f.Value)))).Append(")").Append(Gap(pos.First(), "MinOffset", "MaxOffset"));
			re.Append(Hex(sub.Element(Ns + "Sequence").Value));
			foreach (var pos in sub.Elements(Ns + "RightFragment").GroupBy(f => (int)f.Attribute("Position")).OrderBy(g => g.Key))
				re.Append(Gap(pos.First(), "MinOffset", "MaxOffset")).Append("(?:").Append(string.Join("|", pos.Select(f => Hex(f.Value)))).Append(")");
			return re.ToString();
		}

		private static string Gap(XElement fragment, string minName, string maxName)
		{
			return ".{" + ((string)fragment.Attribute(minName) ?? "0") + "," + (string)fragment.Attribute(maxName) + "}";
		}

		/// <summary>
		/// PRONOM's hex pattern syntax: byte pairs, ?? (any byte), {n} {n-m} {n-*} and * (gaps), [a:b] and [!a]
		/// (byte ranges and negation), (a|b) (alternatives).
		/// </summary>
		private static string Hex(string pattern)
		{
			StringBuilder re = new StringBuilder();
			string p = Regex.Replace(pattern, "\\s", "");
			for (int i = 0; i < p.Length;)
			{
				char c = p[i];
				if (c == '?' && i + 1 < p.Length && p[i + 1] == '?') { re.Append('.'); i += 2; }
				else if (c == '*') { re.Append(".*"); i++; }
				else if (c == '(' || c == ')' || c == '|') { re.Append(c == '(' ? "(?:" : c.ToString()); i++; }
				else if (c == '{')
				{
					int end = p.IndexOf('}', i);
					string[] range = p.Substring(i + 1, end - i - 1).Split('-');
					re.Append(".{").Append(int.Parse(range[0])).Append(range.Length == 1 ? "" : "," + (range[1] == "*" ? "" : int.Parse(range[1]).ToString())).Append('}');
					i = end + 1;
				}
				else if (c == '[')
				{
					int end = p.IndexOf(']', i);
					string body = p.Substring(i + 1, end - i - 1);
					bool not = body.StartsWith("!");
					string[] range = body.TrimStart('!').Split(':');
					re.Append(not ? "[^" : "[").Append(Byte(range[0])).Append(range.Length == 2 ? "-" + Byte(range[1]) : "").Append(']');
					i = end + 1;
				}
				else { re.Append(Byte(p.Substring(i, 2))); i += 2; }
			}
			return re.ToString();
		}

		private static string Byte(string hex)
		{
			if (hex.Length != 2 || !Uri.IsHexDigit(hex[0]) || !Uri.IsHexDigit(hex[1]))
				throw new FormatException(hex);
			return "\\x" + hex.ToUpperInvariant();
		}
	}
}

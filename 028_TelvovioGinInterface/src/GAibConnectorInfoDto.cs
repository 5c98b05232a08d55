/*
 * Builds an info record for a connector type from a ping response. An AibModuleAttribute on the
 * type supplies the name and two codes, which also form a bracketed label. An item list collects
 * the revision, the type's full name and then each status entry whose key is not already listed.
 * The caller's state dictionary is kept as given.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Telvovio.Gin.Interface
{
    public class GAibConnectorInfoDto : IGDto
    {
        public GString nazev;
        public GInt16 pol;
        public GInt16 ppol;
        public GString polPpol;
        public List<GAibConnectorInfoPolozkaDto> polozkyAib;
        public Dictionary<string, (string txt, string page)> stavy;

        public GAibConnectorInfoDto(GAibPingResponse aibPingResponse, Type connectorType, Dictionary<string, (string txt, string page)> stavyConnector)
        {
            polozkyAib = new List<GAibConnectorInfoPolozkaDto>();
            // Passing true also finds the attribute when it is declared on a base class of
            // connectorType.
            var attCannector = connectorType.GetCustomAttribute<AibModuleAttribute>(true);
            if (attCannector != null)
            {
                pol = new GInt16(attCannector.Pol);
                ppol = new GInt16(attCannector.PPol);
                nazev = attCannector.Text;
            }
            else
            {
                // Without the attribute the name and both codes get their Null values, and the
                // label below becomes Null too.
                pol = GInt16.Null;
                ppol = GInt16.Null;
                nazev = GString.Null;
            }

            // The label is built when at least one code has a value; the interpolation puts both
            // codes, dot-separated, inside square brackets.
            if (!pol.IsNullOrEmptyOrWhiteSpaceValue() || !ppol.IsNullOrEmptyOrWhiteSpaceValue())
            {
                polPpol = $"[{pol}.{ppol}]";
            }
            else
            {
                polPpol = GString.Null;
            }

            // The revision row is added only when AibRevize has non-whitespace text, so the
            // type-name row is first or second.
            if (!string.IsNullOrWhiteSpace(aibPingResponse.AibRevize))
            {
                polozkyAib.Add(new GAibConnectorInfoPolozkaDto(GResources.GetResourceText(33000001), aibPingResponse.AibRevize));
            }
            polozkyAib.Add(new GAibConnectorInfoPolozkaDto(GResources.GetResourceText(33000002), connectorType.FullName));

            // The field references the caller's dictionary itself, so later changes made through
            // either reference are seen by both.
            stavy = stavyConnector;

            // Status entries are appended in enumeration order. An entry is skipped when its key
            // equals the nazev of a row already in the list, so it cannot replace the revision or
            // type-name rows, and a later entry never replaces an earlier one with the same name.
            foreach (var polozkaAib in aibPingResponse.Status)
            {
                if (polozkyAib.Find(item => item.nazev == polozkaAib.Key) == null)
                {
                    polozkyAib.Add(new GAibConnectorInfoPolozkaDto(polozkaAib.Key, polozkaAib.Value));
                }
            }
        }
    }

    public class GAibConnectorInfoPolozkaDto : IGDto
    {
        public GString nazev;
        public GString hodnota;

        public GAibConnectorInfoPolozkaDto(GString polozkaNazev, GString polozkaHodnota)
        {
            nazev = polozkaNazev;
            hodnota = polozkaHodnota;
        }
    }
}

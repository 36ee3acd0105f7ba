// Stand-in for the Lanvafen OLAP web library, which is not available here.
using System;
using System.Linq;
using System.Web.Services;
using Lanvafen.Olap.Core;
using Lanvafen.Olap.Core.Metadata;
using Lanvafen.Olap.Core.Providers;

namespace Lanvafen.Web.Olap {
    // The OLAP web service of an application: answers the metadata of the session's OLAP connection
    // (Session["OlapConnectionString"]) as XML.
    public class OlapWebServiceBase : WebService {
        // schemaType: the kind of items (an OlapTerms name: Cube, Dimension, Hierarchy, Level, Measure, Kpi);
        // schema: the names of their parents, separated by ';' (cube; cube;dimension; cube;dimension;hierarchy).
        // Returns the items as an InfoBase[] written by XmlSerializationUtility.
        public string PerformOlapServiceAction(string schemaType, string schema) {
            var connectionString = Session["OlapConnectionString"] as string;
            if (string.IsNullOrEmpty(connectionString)) throw new InvalidOperationException("The session has no OLAP connection.");
            var provider = new OlapMetadataProvider(new ConnectionInfo("OlapConnectionString", connectionString));
            var names = (schema ?? "").Split(';').Select(n => n.Trim()).Concat(new[] { "", "", "" }).ToArray();
            System.Collections.Generic.IEnumerable<InfoBase> items;
            switch ((OlapTerms)Enum.Parse(typeof(OlapTerms), schemaType, true)) {
                case OlapTerms.Cube: items = provider.GetCubes(); break;
                case OlapTerms.Dimension: items = provider.GetDimensions(names[0]); break;
                case OlapTerms.Hierarchy: items = provider.GetHierarchies(names[0], names[1]); break;
                case OlapTerms.Level: items = provider.GetLevels(names[0], names[1], names[2]); break;
                case OlapTerms.Measure: items = provider.GetMeasures(names[0]); break;
                case OlapTerms.Kpi: items = provider.GetKPIs(names[0]); break;
                default: throw new ArgumentException("No metadata of the kind '" + schemaType + "'.", "schemaType");
            }
            return items.ToArray().Obj2XmlStr();
        }
    }
}

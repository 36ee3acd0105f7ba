/*
 * Builds a set of dynamic input properties from the schemas of a docflow document model, and lets
 * the user pick which schema supplies them. The constructor resolves the document type and a
 * starting schema. Each assignment to CurrentSchema makes SetPropertyList rebuild PropertiesList
 * in place from that schema's input properties. DynamicObject wraps the current list on every
 * read, so it follows the latest schema choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.BC.DynamicProperties;
using Fentania.Docflow.Model;

namespace Fentania.Docflow.Controllers {

	[NonPersistent]
	public class DocflowPropertiesHelper {

		[DataSourceProperty("Schemas")]
		public string CurrentSchema {
			get { return _currentSchema; }
			// Every assignment rebuilds the list, so setting the same schema again still clears
			// and refills PropertiesList.
			set {
				_currentSchema = value;
				SetPropertyList();
			}
		}

		[Browsable(false)]
		public Type DocumentTypeObject { get; set; }

		[Browsable(false)]
		private IModelDocflowDocument DocumentModel { get; set; }

		[Browsable(false)]
		public DynamicPropertyList PropertiesList { get; private set; }

		private string _currentSchema;

		private readonly List<KeyValuePair<string, IDynamicProperty>> _notVisibleProperties
			= new List<KeyValuePair<string, IDynamicProperty>>();

		public DocflowPropertiesHelper(IModelDocflowDocument modelDocflowDocument) {
			DocumentModel = modelDocflowDocument;
			PropertiesList = new DynamicPropertyList();
			// With a null model, DocumentTypeObject stays null and PropertiesList stays empty,
			// because SetPropertyList returns at once.
			if (DocumentModel != null) {
				var classModel = DocumentModel.ModelClass;
				if (classModel != null && DocumentModel.ModelClass != null) {
					var type = DocumentModel.ModelClass.TypeInfo;
					DocumentTypeObject = type.Type;
				}
				var schemaModel = DocumentModel.DefaultSchema;
				// A computed schema name replaces DefaultSchema only when it evaluates to a string
				// that matches a schema Id. Otherwise the fixed default is kept.
				if (!string.IsNullOrEmpty(DocumentModel.DefaultSchemaExpression)) {
					var schemaName = ModelExpressionCalculator.GetValue(DocumentModel.DefaultSchemaExpression, null);
					var foundSchemaModel =
						DocumentModel.Schemas.FirstOrDefault(x => x.Id == schemaName as string);
					if (schemaName is string && foundSchemaModel != null)
						schemaModel = foundSchemaModel;
				}
				if (schemaModel != null)
					CurrentSchema = schemaModel.Id;
			}
			// This call is needed when no starting schema was found, since the CurrentSchema
			// setter then never ran. The fallback can still pick the first schema.
			SetPropertyList();
		}

		private void SetPropertyList() {
			if (DocumentModel == null) return;

			IModelDocflowSchema schemaModelFromDefault = null;
			if (!string.IsNullOrEmpty(DocumentModel.DefaultSchemaExpression)) {
				var schemaName = ModelExpressionCalculator.GetValue(DocumentModel.DefaultSchemaExpression, null);
				schemaModelFromDefault = DocumentModel.Schemas.FirstOrDefault(x => x.Id == schemaName as string);
			}
			
			// Fallback order: current selection, computed default, fixed default, then the first
			// schema. With no schemas at all schemaModel is null and the list stays empty.
			var actualSchemaModel = DocumentModel.Schemas.FirstOrDefault(x => x.Id == CurrentSchema) ??
			                        schemaModelFromDefault ?? DocumentModel.DefaultSchema;
			if (actualSchemaModel == null) {
				actualSchemaModel = DocumentModel.Schemas.FirstOrDefault();
			}
			var schemaModel = actualSchemaModel;

			// The list is cleared in place rather than replaced, so anyone holding PropertiesList
			// sees the new contents.
			PropertiesList.Clear();
			if (schemaModel == null) return;
			foreach (var pair in
				schemaModel.Properties
				           .Where(x => x.IsInput && x.Term != null && x.Term.Type != null)
				           .Select(parameterModel => {
				                   	var value = ModelExpressionCalculator.GetValue(parameterModel.Value, null);
				                   	// A default value of the wrong type becomes null instead of
				                   	// failing. For example, a string default on an int term yields
				                   	// null.
				                   	if (value != null && parameterModel.Term.Type != null &&
				                   	    !parameterModel.Term.Type.IsInstanceOfType(value))
				                   		value = null;
				                   	return new DynamicProperty(parameterModel.Id, parameterModel.Term.Type,
				                   	                           value, !parameterModel.ReadOnly, null, null);
				                   })) {
				PropertiesList.Add(pair);
			}
		}

		private DynamicPropertiesObject GetObject() {
			return DynamicPropertiesObject.CreateObject<DynamicPropertiesObject>(PropertiesList, null);
		}

		/// <summary>
		/// A new object is created from the current list on each read.
		/// </summary>
		public DynamicPropertiesObject DynamicObject {
			get { return GetObject(); }
		}

		/// <summary>
		/// Returns a new list on each read, which is empty when there is no model, and supplies the
		/// choices for CurrentSchema.
		/// </summary>
		[Browsable(false)]
		public IList<string> Schemas {
			get {
				var schemasIds = new List<string>();
				if (DocumentModel != null) {
					var schemas = DocumentModel.Schemas
					                           .Select(x => x.Id);
					schemasIds.AddRange(schemas);
				}
				return schemasIds;
			}
		}

		[Browsable(false)]
		public List<KeyValuePair<string, IDynamicProperty>> NotVisibleProperties {
			get { return _notVisibleProperties; }
		}
  	}
}

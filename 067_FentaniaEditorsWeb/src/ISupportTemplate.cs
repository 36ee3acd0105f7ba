/*
 * Lets callers ask an editor which template path it currently resolves to.
 */
namespace Fentania.Editors.Web {
	public interface ISupportTemplate {
		string CurrentTemplatePath { get; }
	}
}

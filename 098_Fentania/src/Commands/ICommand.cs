/*
 * Contracts for named commands that run with a parameter dictionary and an XafApplication and
 * write output to Out. IComandExtIO adds Error and In streams, and ICommandEnumerator exposes a
 * set of commands.
 */
using System.Collections.Generic;
using System.IO;
using DevExpress.ExpressApp;

namespace Fentania.Commands
{
	public interface ICommand
	{
		void Execute(IDictionary<string, object> parameters, XafApplication application);

		TextWriter Out { get; set; }

		string Name { get; }
		string Description { get; }
		IEnumerable<CommandParameterDescription> ParametersDescription { get; }
	}

	public interface IComandExtIO : ICommand
	{
		TextWriter Error { get; set; }
		TextReader In { get; set; }
	}

	public interface ICommandEnumerator
	{
		IEnumerable<ICommand> Commands { get; }
	}
}

namespace Fentania.Commands
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using DevExpress.ExpressApp;
    using Properties;

    /// <summary>
    /// Represents the parameter of the command
    /// </summary>
    public class CommandParameterDescription
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommandParameterDescription"/> class.
        /// </summary>
        /// <param name="name">The name of the parameter.</param>
        /// <param name="valueName">Name of the value the parameter can take.</param>
        /// <param name="description">The description of the parameter. Can be used while displaying errors or help messages</param>
        public CommandParameterDescription(string name, string valueName, string description)
        {
            Name = name;
            ValueName = valueName;
            Description = description;
        }

        /// <summary>
        /// Gets the name of the parameter.
        /// </summary>
        public virtual string Name { get; private set; }

        /// <summary>
        /// Gets name of the value the parameter can take.
        /// </summary>
        public virtual string ValueName { get; private set; }

        /// <summary>
        /// Gets the description of the parameter. Can be used while displaying errors or help messages.
        /// </summary>
        public virtual string Description { get; private set; }
    }
    /// <summary>
    /// Used as a base class to derive your own command implementation.
    /// </summary>
    public abstract class CommandBase : ICommand
    {
        /// <summary>
        /// Created lazily, so that Out is never null even when no writer is assigned.
        /// </summary>
        private TextWriter _outWriter = null;

        /// <summary>
        /// Override this method to implement your own command logic.
        /// </summary>
        protected abstract void ExecuteCore(IDictionary<string, object> parameters);

        /// <summary>
        /// Gets the name of the command.
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// Gets the description of the command.
        /// </summary>
        public abstract string Description { get; }

        /// <summary>
        /// Gets the parameters of the command.
        /// </summary>
        public abstract IEnumerable<CommandParameterDescription> ParametersDescription { get; }

        /// <summary>
        /// Validates the command parameters and then executes the command.
        /// </summary>
        /// <param name="parameters">The command parameters.</param>
        /// <param name="application">The reference to the XafApplication instance passed to the command.</param>
        public void Execute(IDictionary<string, object> parameters, XafApplication application)
        {
            // Application is assigned before validation, so both ValidateParameters and
            // ExecuteCore can use it.
            Application = application;
            // An unknown parameter throws here, before ExecuteCore runs.
            ValidateParameters(parameters);
            ExecuteCore(parameters);
        }

        /// <summary>
        /// Verify the command parameters.
        /// </summary>
        /// <param name="parameters">Copy of the IDictionary&lt;string, object&gt; object passed to the command.</param>
        public virtual void ValidateParameters(IDictionary<string, object> parameters)
        {
            foreach (KeyValuePair<string, object> prm in parameters)
            {
                // Parameter names are matched case-insensitively, so "File" matches a description
                // named "file". When ParametersDescription is null, any parameter passed is
                // rejected.
                var knownPrm = ParametersDescription != null && ParametersDescription.Any(pdescr => prm.Key.Equals(pdescr.Name, StringComparison.OrdinalIgnoreCase));
                if (!knownPrm)
                {
                    throw new ArgumentException(string.Format(Resources.UnknownParameter, prm.Key));
                }
            }
        }

        /// <summary>
        /// Gets or sets the reference to the XafApplication instance passed to the command.
        /// </summary> 
        public XafApplication Application { get; set; }

        /// <summary>
        /// Gets or sets reference to the stream that is used to redirect the application output.
        /// </summary>
        public TextWriter Out { get { return _outWriter ?? (_outWriter = new DummyWriter()); } set { _outWriter = value; } }
    }

    /// <summary>
    /// Used as a base class to derive the commands supporting input from / output to file streams.
    /// </summary>
    public abstract class CommandExtIOBase : CommandBase, IComandExtIO
    {
        /// <summary>
        /// Like Out, both streams fall back to dummy instances, so they are never null.
        /// </summary>
        private TextWriter _errorWriter;
        private TextReader _inReader;

        /// <summary>
        /// Gets or sets reference to the stream that is used to redirect the application error output.
        /// </summary>
        public TextWriter Error { get { return _errorWriter ?? (_errorWriter = new DummyWriter()); } set { _errorWriter = value; } }

        /// <summary>
        /// Gets or sets reference to the stream that is used to redirect the application input.
        /// </summary>
        public TextReader In { get { return _inReader ?? (_inReader = new DummyReader()); } set { _inReader = value; } }
    }
}

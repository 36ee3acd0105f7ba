namespace Fentania.Commands
{
    using System;
    using System.Collections.Generic;
    using DevExpress.ExpressApp;

    /// <summary>
    /// Describes a collection of commands.
    /// </summary>
    public class CommandRegistry
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="CommandRegistry"/> class.
        /// </summary>
        public CommandRegistry()
        {
            // Names are stored lower-cased in a sorted dictionary, so lookups ignore case and
            // Commands lists them in name order.
            _registry = new SortedDictionary<string, ICommand>();
        }

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="CommandRegistry"/> class.
        /// </summary>
        /// <param name="modules">The collection of modules.</param>
        /// <remarks>
        /// Automatically inspects a collection of modules to discover commands 
        /// that need to be registered.
        /// </remarks>
        public CommandRegistry(IEnumerable<ModuleBase> modules)
            : this()
        {
            foreach (var module in modules)
            {
                RegisterModuleCommands(module);
            }
        }

        #endregion // Constructors

        #region Public Functions

        /// <summary>
        /// Registers any commands found in a module.
        /// </summary>
        /// <param name="module">The module to inspects for commands.</param>
        public void RegisterModuleCommands(ModuleBase module)
        {
            // Modules that do not expose commands are skipped without error.
            var commander = module as ICommandEnumerator;
            if (commander == null)
            {
                return;
            }

            foreach (var command in commander.Commands)
            {
                Register(command);
            }
        }

        /// <summary>
        /// Registers a command.
        /// </summary>
        /// <param name="command">The command to register.</param>
        /// <exception cref="CommandAlreadyRegisteredException">The command name is already registered.</exception>
        public void Register(ICommand command)
        {
            if (command == null)
            {
                throw new ArgumentNullException();
            }

            // Register and FindCommand both lower-case names with the current culture. A null Name
            // throws NullReferenceException.
            var name = command.Name.ToLower();
            try
            {
                // Adding a duplicate key throws ArgumentException, which is rethrown as the
                // registry's own exception. "Run" and "RUN" count as the same name.
                _registry.Add(name, command);
            }
            catch (ArgumentException err)
            {
                throw new CommandAlreadyRegisteredException(
                    string.Format(
                        "Command '{0}' is already registered.", name), err);
            }
        }

        /// <summary>
        /// Finds a registered command.
        /// </summary>
        /// <param name="name">The name of the command.</param>
        /// <returns>
        /// The registered command or 
        /// <c>null</c> when no command with such name is registered.
        /// </returns>
        public ICommand FindCommand(string name)
        {
            ICommand result;
            // A null name throws. An unknown name returns null.
            _registry.TryGetValue(name.ToLower(), out result);
            return result;
        }

        #endregion // Public Functions

        #region Public Properties

        /// <summary>
        /// The list of registered commands.
        /// </summary>
        public IEnumerable<ICommand> Commands
        {
            get
            {
                // Lazy iteration: changing the registry while this is being enumerated throws.
                foreach (var command in _registry)
                {
                    yield return command.Value;
                }
            }
        }

        #endregion // Public Properties

        #region Private Fields

        private readonly IDictionary<string, ICommand> _registry;

        #endregion // Private Fields
    }
}

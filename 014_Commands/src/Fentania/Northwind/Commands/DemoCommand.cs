/*
 * Implements a command named "demo" with one required parameter, Table, whose value must be Users,
 * Roles or Categories, matched without regard to case. ValidateParameters rejects a missing
 * parameter or an unknown value. ExecuteCore echoes all supplied parameters to Out, then prints
 * the chosen table. ExecuteCore checks the value again itself, so an unknown value still throws
 * ArgumentException there. Each listing reads its rows through its own object space, created from
 * Application and disposed when the listing ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Security;

using Fentania.Northwind.Classifiers;
using Fentania.Commands;

namespace Fentania.Northwind.Commands
{
    /// <summary>
    /// Тестовая команда
    /// </summary>
    public class DemoCommand : CommandExtIOBase
    {

        #region Implementing CommandExtIOBase

        /// <summary>
        /// The header and the parameter echo are written before dispatch. With an unsupported value
        /// such as "Orders", that output has already been written when the ArgumentException is
        /// thrown.
        /// </summary>
        protected override void ExecuteCore(IDictionary<String, Object> parameters)
        {
            Out.WriteLine();
            Out.WriteLine("Выполняется команда \"{0}\" со следующими параметрами:", Name);
            foreach (var param in parameters)
            {
                Out.WriteLine("  {0} = \"{1}\"", param.Key, param.Value);
            }
            Out.WriteLine();

            String table = parameters["table"].ToString();

            if (table.Equals("Users", StringComparison.OrdinalIgnoreCase))
                ListUsers();
            else if (table.Equals("Roles", StringComparison.OrdinalIgnoreCase))
                ListRoles();
            else if (table.Equals("Categories", StringComparison.OrdinalIgnoreCase))
                ListCategories();
            else
                throw new ArgumentException(String.Format("Недопустимое значение параметра Table:\"{0}\"", table));
        }

        #region Implementing ICommand

        public override string Name
        {
            // This same text appears in the header that ExecuteCore prints.
            get { return "demo"; }
        }

        /// <summary>
        /// Описание назначения команды.
        /// </summary>
        public override string Description
        {
            get { return "Пример реализации команды. Выводит список всех пользователей подсистемы безопасности, либо список всех ролей."; }
        }

        public override IEnumerable<CommandParameterDescription> ParametersDescription
        {
            get
            {
                // This is the only declared parameter, and ValidateParameters treats every
                // declared parameter as required.
                yield return new CommandParameterDescription("Table", "<Users>, <Roles>, <Categories>", "Выводить содержимое указанной таблицы БД.");
            }
        }

        /// <summary>
        /// After the base checks, each declared name must match some supplied key when both are
        /// lower-cased, so a key "TABLE" satisfies "Table". A null dictionary fails this check and
        /// reports the first declared parameter.
        /// </summary>
        public override void ValidateParameters(IDictionary<string, object> parameters)
        {
            base.ValidateParameters(parameters);

            foreach (var p in this.ParametersDescription)
            {
                if (!(parameters != null && parameters.Any(prm => p.Name.ToLower() == prm.Key.ToLower())))
                {
                    throw new ArgumentException(String.Format("Не указан обязательный параметр \"{0}\"", p.Name));
                }
            }

            String table = parameters["table"].ToString();

            // This list of allowed values must stay in step with the dispatch in ExecuteCore, so a
            // new table has to be added in both places.
            if (!table.Equals("Users", StringComparison.OrdinalIgnoreCase) && !table.Equals("Roles", StringComparison.OrdinalIgnoreCase) && !table.Equals("Categories", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException(String.Format("Недопустимое значение параметра Table:\"{0}\"", table));
        }
        #endregion

        #endregion

        #region Implementing

        /// <summary>
        /// Вывод списка пользователей подсистемы безопасности
        /// </summary>
        private void ListUsers()
        {
            Out.WriteLine("Список пользователей:");
            // The using statement covers the whole foreach, so the object space stays open while
            // the users are enumerated and is disposed once the loop ends.
            using (IObjectSpace os = Application.CreateObjectSpace())
            foreach (SecuritySystemUser u in os.GetObjects<SecuritySystemUser>())
            {
                Out.WriteLine("  {0}", u.UserName);
            }
        }

        /// <summary>
        /// Вывод списка ролей подсистемы безопасности
        /// </summary>
        private void ListRoles()
        {
            Out.WriteLine("Список ролей:");
            using (IObjectSpace os = Application.CreateObjectSpace())
            foreach (SecuritySystemRole r in os.GetObjects<SecuritySystemRole>())
            {
                Out.WriteLine("  {0}", r.Name);
            }
        }

        /// <summary>
        /// Вывод справочника "Категории"
        /// </summary>
        private void ListCategories()
        {
            Out.WriteLine("Справочник 'Категории':");
            using (IObjectSpace os = Application.CreateObjectSpace())
            {
                var categories = os.GetObjects<Category>();
                // The header and the rows use the same composite format: code left-aligned in 4
                // characters, name in 20, and the description unpadded. Longer values are not cut
                // off, so they push later columns to the right.
                Out.WriteLine("  {0,-4} {1,-20} {2}", "Код:", "Наименование:", "Описание:");
                foreach (Category c in categories)
                {
                    Out.WriteLine("  {0,-4} {1,-20} {2}", c.Code, c.Name, c.Description);
                }
            }
        }
        #endregion

    }
}

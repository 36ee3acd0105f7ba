/*
 * Class attribute, inherited by subclasses, holding one flag.
 */
using System;

namespace Fentania.Base
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class CreateNewValueInFentaniaValueManagerAttribute : Attribute
    {
        public Boolean CreateNewValueInValueManager
        {
            get { return _createNewValueInValueManager; }
            set { _createNewValueInValueManager = value; }
        }

        /// <summary>
        /// Defaults to true, so applying the attribute without setting the property turns the flag
        /// on.
        /// </summary>
        private Boolean _createNewValueInValueManager = true;

        public CreateNewValueInFentaniaValueManagerAttribute()
        {
        }
    }
}

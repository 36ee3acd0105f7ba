/*
 * A numerator whose step, templates, start value and flags are plain settable properties, each set
 * to the NumeratorBase defaults by both constructors. Its Id is either supplied by the caller or,
 * in the protected constructor, taken from the runtime type's full name. All numbering work
 * (ApplyNumbering, GetNextIndex, CreateNumber) is inherited and reads these properties on every
 * call, so changing one affects the next number produced.
 */
using System;
using System.Timers;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using Fentania.Base;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using Fentania.BC.Numerators;

namespace Fentania.BC.Numerators
{
    /// <summary>
    /// Кастомный класс.
    /// </summary>
    public class CustomNumerator : NumeratorBase
    {
        /// <summary>
        /// Set only in a constructor, so Id never changes for an instance.
        /// </summary>
        private readonly String id;

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="manager">Текущий управляющий класс NumeratorManager.</param>
        protected CustomNumerator(NumeratorManager manager = null) : base(manager)
        {
            UseDeletedNumbers = DefaultUseDeletedNumbers;
            ThroughNumeration = DefaultThroughNumeration;
            StartValue = DefaultStartValue;
            Template = DefaultTemplate;
            KeyTemplate = DefaultKeyTemplate;
            Step = DefaultStep;

            // GetType() gives the most-derived type, so a subclass declared as A.B.MyNumerator
            // gets the Id "A.B.MyNumerator".
            id = GetType().FullName;
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="id">Индетификатор нумератора <see cref="NumeratorBase.Id"/>.</param>
        /// <param name="manager">Текущий управляющий класс NumeratorManager.</param>
        public CustomNumerator(string id, NumeratorManager manager = null) : base(manager)
        {
            UseDeletedNumbers = DefaultUseDeletedNumbers;
            ThroughNumeration = DefaultThroughNumeration;
            StartValue = DefaultStartValue;
            Template = DefaultTemplate;
            KeyTemplate = DefaultKeyTemplate;
            Step = DefaultStep;

            // Defaults are already set when this check throws.
            if (id == null) 
                throw new ArgumentNullException("id");
            
            this.id = id;
        }

        /// <summary>
        /// Идентификатор нумератора.
        /// </summary>
        public override String Id { get { return id; } }

        /// <summary>
        /// GetNextIndex adds Step to the stored LastValue; with defaults StartValue 1 and Step 1, a
        /// new counter stores 0, so the first index is 1.
        /// </summary>
        public override int Step { get; set; }

        public override string KeyTemplate { get; set; }

        public override string Template { get; set; }

        public override int StartValue { get; set; }

        /// <summary>
        /// When true, the counter lookup in GetNumeratorValue ignores ClassName, so all types share
        /// one sequence per key.
        /// </summary>
        public override bool ThroughNumeration { get; set; }

        public override bool UseDeletedNumbers { get; set; }
    }
}

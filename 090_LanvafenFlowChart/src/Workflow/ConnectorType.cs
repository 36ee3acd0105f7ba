/*
 * ConnectorType and its four subclasses represent a connector's kind. CreateType maps a
 * ConnectorKind to the matching subclass, and each subclass constructor sets the parent
 * connector's curve to its own line style, so creating a type is what restyles the connector.
 * Size, Brush and Pen read through to the parent connector and its curve.
 */
using System;
using System.Drawing;
using Lanvafen.FlowChart.Core;

namespace Lanvafen.FlowChart.Workflow
{
    /// <summary>
    /// Базовый клас для любого типа соединения
    /// </summary>
    public class ConnectorType
    {
        private Connector m_Parent;
        private ConnectorKind m_Kind;

        /// <summary>
        /// Parent is stored here before any subclass constructor body runs, which lets those bodies
        /// reach Parent.Curve.
        /// </summary>
        public ConnectorType(Connector parent, ConnectorKind kind)
        {
            m_Parent = parent;
            m_Kind = kind;
        }

        /// <summary>
        /// Создает тип соединения
        /// </summary>
        /// <param name="parent">парент</param>
        /// <param name="kind">тип создаваемого соединения</param>
        /// <returns>тип соединения</returns>
        public static ConnectorType CreateType(Connector parent, ConnectorKind kind)
        {
            // Each known kind gets its own subclass; any other value falls out of the switch to
            // the ArgumentException.
            switch (kind)
            {
                case ConnectorKind.Uncondition:
                    return new UnconditionConnector(parent);
                case ConnectorKind.Condition:
                    return new ConditionConnector(parent);
                case ConnectorKind.Otherwise:
                    return new OtherwiseConnector(parent);
                case ConnectorKind.Exception:
                    return new ExceptionConnector(parent);
            }
            throw new ArgumentException("Неизвестный тип соединения!");
        }

        #region Size
        virtual public Size Size
        {
            get { return Parent.Curve.Size; }
            // Assignments are ignored, so the size always follows the parent's curve.
            set { }
        }
        #endregion
        public Connector Parent
        {
            get { return m_Parent; }
        }
        public ConnectorKind Kind
        {
            get { return m_Kind; }
        }
        public Brush Brush
        {
            get { return m_Parent.Brush; }
        }
        public Pen Pen
        {
            get { return m_Parent.Pen; }
        }
    }

    /// <summary>
    /// Соединение, без ограничения. Всегда и безусловно выполняется
    /// </summary>
    public class UnconditionConnector : ConnectorType
    {
        public UnconditionConnector(Connector parent)
            : base(parent, ConnectorKind.Uncondition)
        {
            // Unconditional connectors draw solid, while condition, exception and otherwise
            // connectors use Dash, DashCross and DashCircle respectively.
            Parent.Curve.Kind = CurveKind.Solid;
        }
    }

    public class ConditionConnector : ConnectorType
    {
        public ConditionConnector(Connector parent)
            : base(parent, ConnectorKind.Condition)
        {
            Parent.Curve.Kind = CurveKind.Dash;
        }
    }

    public class ExceptionConnector : ConnectorType
    {
        public ExceptionConnector(Connector parent)
            : base(parent, ConnectorKind.Exception)
        {
            Parent.Curve.Kind = CurveKind.DashCross;
        }
    }

    public class OtherwiseConnector : ConnectorType
    {
        public OtherwiseConnector(Connector parent)
            : base(parent, ConnectorKind.Otherwise)
        {
            Parent.Curve.Kind = CurveKind.DashCircle;
        }
    }
}

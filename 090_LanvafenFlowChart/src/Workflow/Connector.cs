/*
 * Connector is a line between sites on two blocks. Its kind (unconditional, condition, otherwise
 * or exception) is held in a ConnectorType object, which also sets the curve's drawing style. The
 * constructor checks the page, runs Refresh, defaults the kind to Uncondition and attaches a
 * condition tag as a linked widget placed through the nested ConditionTagSource. The static Create
 * methods build a connector, set its kind where one is given, and add it to the page; the
 * constructor itself does not add it to the page.
 */
using System;
using System.Drawing;

using Lanvafen.FlowChart.Core;

namespace Lanvafen.FlowChart.Workflow
{
    /// <summary>
    /// Соединяет Block с Block.
    /// </summary>
    public class Connector : Line
    {
        /// <summary>
        /// Replaced as a whole whenever Kind changes, and the Kind getter reads through it, so it
        /// must be set before Kind is read.
        /// </summary>
        ConnectorType connectorType;

        /// <summary>
        /// Offset of the condition tag from its computed location, read and written by the tag
        /// through ConditionTagSource.
        /// </summary>
        Point conditionTagOffset;
        Tag conditionTag;

        public Connector(Page page, Site start, Site finish)
            : base(start, finish)
        {
            if (page == null)
                throw new ArgumentNullException("page");
            Refresh(true);

            // Kind defaults to Uncondition only if connectorType is still unset after Refresh.
            if (connectorType == null)
                Kind = ConnectorKind.Uncondition;

            conditionTag = new Tag(new ConditionTagSource(this), this);
            LinkedWidgets.Add(conditionTag);
        }

        public static Connector Create(Page page, Block startBlock, Block finishBlock)
        {
            if (page == null)
                throw new ArgumentNullException("page");

            if (startBlock == null)
                throw new ArgumentNullException("startBlock");

            if (finishBlock == null)
                throw new ArgumentNullException("finishBlock");

            // Any output site of the start block and any input site of the finish block are used;
            // GetAnySite decides which one.
            Connector con = new Connector(
                page, startBlock.OutputSites.GetAnySite(), finishBlock.InputSites.GetAnySite()
                );
            page.Add(con);
            return con;
        }

        public static Connector Create(Page page, Site beginSite, Site endSite, ConnectorKind kind)
        {
            // A null page is rejected by the constructor before page.Add is reached.
            Connector conn = new Connector(page, beginSite, endSite);
            conn.Kind = kind;
            page.Add(conn);
            return conn;
        }

        #region StartBox/FinishBox
        public Block BeginBlock
        {
            get { return (Block)StartBox; }
        }
        public Block EndBlock
        {
            get { return (Block)FinishBox; }
        }
        #endregion
        #region Kind
        public ConnectorKind Kind
        {
            get { return connectorType.Kind; }
            set
            {
                // A new ConnectorType is built only when none exists yet or the kind actually
                // changes, because building one also resets the curve's style.
                if (connectorType == null || value != connectorType.Kind)
                    connectorType = ConnectorType.CreateType(this, value);
            }
        }
        static ConnectorKind GetConnectorKind()
        {
            return ConnectorKind.Uncondition;
        }
        #endregion

        #region ConditionType
        static ConditionTypes GetConditionType()
        {
            return ConditionTypes.CONDITION;
        }
        #endregion

        class ConditionTagSource : ITagSource
        {
            Connector owner;
            public ConditionTagSource(Connector owner)
            {
                this.owner = owner;
            }

            string ITagSource.GetText()
            {
                string str = "";
                return string.Format("[ {0} ]", str);
            }

            Point ITagSource.GetLocation()
            {
                // The tag sits at the point halfway along the curve's length, moved 5 pixels down.
                Point loc = owner.Curve.PointAt(owner.Curve.Length / 2);
                loc.Y += 5;
                return loc;
            }

            Point ITagSource.Offset
            {
                get
                {
                    return owner.conditionTagOffset;
                }
                set
                {
                    // Marks the connector changed so that a moved tag position counts as an edit.
                    owner.conditionTagOffset = value;
                    owner.IsChanged = true;
                }
            }

            bool ITagSource.Visible()
            {
                return true;
            }
        }
    }
}

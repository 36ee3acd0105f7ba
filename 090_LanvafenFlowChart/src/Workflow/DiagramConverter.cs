/*
 * DiagramConverter translates between editor block kinds and activity types, and between connector
 * kinds and condition types. The two block lookup tables are filled once in the static
 * constructor, while the connector conversions are plain switches. The mappings are not exact
 * inverses, so converting a value there and back can change it.
 */
using System;
using System.Collections;

namespace Lanvafen.FlowChart.Workflow
{
    public class DiagramConverter
    {
        /// <summary>
        /// Cycle and Block both map to BlockKind.Block, so a Cycle read back through ToActivityType
        /// becomes Block.
        /// </summary>
        private static Hashtable activityTypeToBlockKind;
        /// <summary>
        /// Both route kinds map to Route, and Route maps back only to HorizRoute; for example,
        /// VertRoute becomes Route and then HorizRoute.
        /// </summary>
        private static Hashtable blockKindToActivityType;

        private DiagramConverter()
        {
        }

        static DiagramConverter()
        {
            activityTypeToBlockKind = new Hashtable();
            blockKindToActivityType = new Hashtable();

            SetupActivityTypeToBlockKind();
            SetupBlockKindToActivityType();
        }

        private static void SetupActivityTypeToBlockKind()
        {
            // Hashtable.Add throws on a repeated key, so each activity type may appear only once
            // here.
            activityTypeToBlockKind.Add(ActivityTypes.Block, BlockKind.Block);
            activityTypeToBlockKind.Add(ActivityTypes.Cycle, BlockKind.Block);
            activityTypeToBlockKind.Add(ActivityTypes.Implementation, BlockKind.Implementation);
            activityTypeToBlockKind.Add(ActivityTypes.Manual, BlockKind.Manual);
            activityTypeToBlockKind.Add(ActivityTypes.Route, BlockKind.HorizRoute);
            activityTypeToBlockKind.Add(ActivityTypes.SubProc, BlockKind.SubProc);
            activityTypeToBlockKind.Add(ActivityTypes.Start, BlockKind.Begin);
            activityTypeToBlockKind.Add(ActivityTypes.Finish, BlockKind.End);
        }

        private static void SetupBlockKindToActivityType()
        {
            blockKindToActivityType.Add(BlockKind.Block, ActivityTypes.Block);
            blockKindToActivityType.Add(BlockKind.Implementation, ActivityTypes.Implementation);
            blockKindToActivityType.Add(BlockKind.Manual, ActivityTypes.Manual);
            blockKindToActivityType.Add(BlockKind.HorizRoute, ActivityTypes.Route);
            blockKindToActivityType.Add(BlockKind.VertRoute, ActivityTypes.Route);
            blockKindToActivityType.Add(BlockKind.End, ActivityTypes.Finish);
            blockKindToActivityType.Add(BlockKind.Begin, ActivityTypes.Start);
            blockKindToActivityType.Add(BlockKind.SubProc, ActivityTypes.SubProc);
        }

        public static ActivityTypes ToActivityType(BlockKind kind)
        {
            // For a kind missing from the table, the indexer returns null, and unboxing null to
            // the enum throws a NullReferenceException rather than an ArgumentException.
            return (ActivityTypes)blockKindToActivityType[kind];
        }

        public static BlockKind ToBlockKind(ActivityTypes type)
        {
            return (BlockKind)activityTypeToBlockKind[type];
        }

        public static ConditionTypes ToConditionType( ConnectorKind kind )
        {
            switch( kind )
            {
                // Uncondition and Condition both become CONDITION, and CONDITION reads back as
                // Condition, so an unconditional connector does not survive the round trip.
                case ConnectorKind.Uncondition:
                case ConnectorKind.Condition:
                    return ConditionTypes.CONDITION;
                case ConnectorKind.Otherwise:
                    return ConditionTypes.OTHERWISE;
                case ConnectorKind.Exception:
                    return ConditionTypes.EXCEPTION;
                default:
                    throw new ArgumentException( "Неизвестный тип содинения", "kind" );
            }
        }

        public static ConnectorKind ToConnectorKind( ConditionTypes types )
        {
            switch( types )
            {
                case ConditionTypes.CONDITION:
                    return ConnectorKind.Condition;
                case ConditionTypes.OTHERWISE:
                    return ConnectorKind.Otherwise;
                case ConditionTypes.EXCEPTION:
                // Both exception condition types collapse into the single Exception connector
                // kind.
                case ConditionTypes.DEFAULTEXCEPTION:
                    return ConnectorKind.Exception;
                default:
                    throw new ArgumentException( "Неизвестный тип перехода", "type" );
            }
        }
    }
}

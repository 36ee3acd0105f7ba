/*
 * Describes a test tree of settings model nodes. The root interface exposes five Group1 children,
 * and each level exposes five children of the next level down to Group5, which has no child
 * groups. That gives 5, 25, 125, 625 and 3125 group nodes at levels one to five. The root and
 * every group carry the same five keys: a bool, an int, a string, a persistent object and a
 * date-time. The tree can be used to exercise the settings groups at depth and breadth.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

namespace Fentania.BC.Settings.Test
{
    /// <summary>
    /// Does not derive from IModelNode itself. TestModule registers it as an extender of
    /// IModelBCSettings, so these members appear on that node.
    /// </summary>
    public interface IModelSettingsTest
    {
        Group1 Group11
        {
            get;
        }

        Group1 Group12
        {
            get;
        }

        Group1 Group13
        {
            get;
        }

        Group1 Group14
        {
            get;
        }

        Group1 Group15
        {
            get;
        }

        IModelKeyBool KeyBool { get; }
        IModelKeyInt KeyInt { get; }
        IModelKeyString KeyString { get; }
        /// <summary>
        /// The logic for this node type is IModelDepartmentKeyLogic, which ties the key to
        /// TestPersistensObject.
        /// </summary>
        IPesistentObject PesistentObject { get; }
        /// <summary>
        /// Named Date, but its type is the date-time key interface, so it holds a full date-time.
        /// </summary>
        IModelKeyDateTime Date { get; }
    }

    /// <summary>
    /// Each group is both a settings group and a model node, so the model can create it as a child
    /// node and also treat it as a group.
    /// </summary>
    public interface Group1 : IModelBCSettingsGroup, IModelNode
    {
        Group2 Group21
        {
            get;
        }

        Group2 Group22
        {
            get;
        }

        Group2 Group23
        {
            get;
        }

        Group2 Group24
        {
            get;
        }

        Group2 Group25
        {
            get;
        }

        IModelKeyBool KeyBool { get; }
        IModelKeyInt KeyInt { get; }
        IModelKeyString KeyString { get; }
        IPesistentObject PesistentObject { get; }
        IModelKeyDateTime Date { get; }

    }

    public interface Group2 : IModelBCSettingsGroup, IModelNode
    {
        Group3 Group31
        {
            get;
        }

        Group3 Group32
        {
            get;
        }

        Group3 Group33
        {
            get;
        }

        Group3 Group34
        {
            get;
        }

        Group3 Group35
        {
            get;
        }

        IModelKeyBool KeyBool { get; }
        IModelKeyInt KeyInt { get; }
        IModelKeyString KeyString { get; }
        IPesistentObject PesistentObject { get; }
        IModelKeyDateTime Date { get; }

    }

    public interface Group3 : IModelBCSettingsGroup, IModelNode
    {
        Group4 Group41
        {
            get;
        }

        Group4 Group42
        {
            get;
        }

        Group4 Group43
        {
            get;
        }

        Group4 Group44
        {
            get;
        }

        Group4 Group45
        {
            get;
        }

        IModelKeyBool KeyBool { get; }
        IModelKeyInt KeyInt { get; }
        IModelKeyString KeyString { get; }
        IPesistentObject PesistentObject { get; }
        IModelKeyDateTime Date { get; }
    }

    public interface Group4 : IModelBCSettingsGroup, IModelNode
    {
        Group5 Group51
        {
            get;
        }

        Group5 Group52
        {
            get;
        }

        Group5 Group53
        {
            get;
        }

        Group5 Group54
        {
            get;
        }

        Group5 Group55
        {
            get;
        }

        IModelKeyBool KeyBool { get; }
        IModelKeyInt KeyInt { get; }
        IModelKeyString KeyString { get; }
        IPesistentObject PesistentObject { get; }
        IModelKeyDateTime Date { get; }
    }

    /// <summary>
    /// Leaf level: only keys and no further child groups, so the tree ends here at a depth of five.
    /// </summary>
    public interface Group5 : IModelBCSettingsGroup, IModelNode
    {
        IModelKeyBool KeyBool { get; }
        IModelKeyInt KeyInt { get; }
        IModelKeyString KeyString { get; }
        IPesistentObject PesistentObject { get; }
        IModelKeyDateTime Date { get; }
    }
}

/*
 * Provides concrete model node types for Windows grid list editor settings: column options for the
 * advanced banded and layout views, a list node that adapts advanced banded view options, and one
 * node per repository item editor kind. Every class passes its node info and id straight to its
 * DevExpress base and offers a static _CreateNode factory that takes the same arguments as the
 * constructor and returns a new instance. Each class exposes a NodeEnabled flag kept in the base
 * node's value store under the key "NodeEnabled", in category Activation with default true. The
 * adapter class is itself a ModelNodeList of IModelOptionsAdvBandedView. It computes its read-only
 * ModelAdapters list through ModelAdvBandedViewModelAdapterDomainLogic.Get_ModelAdapters, which it
 * reaches through an instance method and through a static wrapper that takes a ModelNode.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.Win.ListEditors.GridListEditors;
using Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model;
using Vallera.ExpressApp.Win.ListEditors.GridListEditors.ColumnView.RepositoryItems;
using Vallera.ExpressApp.Win.ListEditors.GridListEditors.LayoutView.Model;

namespace ModelAssembly
{
    /// <summary>
    /// Column options node for the advanced banded view. Apart from construction it adds only a
    /// typed accessor over the base node's keyed store, so all of its data sits in that store.
    /// </summary>
    public class ModelOptionsColumnAdvBandedView : ModelNode, IModelOptionsColumnAdvBandedView
    {
        /// <summary>
        /// nodeInfo describes the node type and nodeId names this node. This constructor neither
        /// checks nor changes them and hands both to ModelNode.
        /// </summary>
        public ModelOptionsColumnAdvBandedView(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        /// <summary>
        /// A static method can be used as a method group that takes a ModelNodeInfo and a string
        /// and returns a ModelNode, which a constructor cannot. Each call builds a fresh node, so
        /// two calls with the same id give two separate objects.
        /// </summary>
        public static ModelNode ModelOptionsColumnAdvBandedView_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelOptionsColumnAdvBandedView(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        /// <summary>
        /// Category groups the property under Activation in a property grid. DefaultValue lets such
        /// a grid show true as the unchanged value and offer a reset back to it.
        /// </summary>
        [Category("Activation"), DefaultValue(true)]
        public bool NodeEnabled
        {
            // The getter and setter must use the same string key. If one were renamed alone, a
            // value written through the setter would not be seen by the getter.
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Column options node for the layout view, shaped like the banded view node above but
    /// implementing IModelOptionsColumnLayoutView. The two are separate node types whose only
    /// shared base is ModelNode.
    /// </summary>
    public class ModelOptionsColumnLayoutView : ModelNode, IModelOptionsColumnLayoutView
    {
        public ModelOptionsColumnLayoutView(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelOptionsColumnLayoutView_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelOptionsColumnLayoutView(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        /// <summary>
        /// The attribute order differs from the class above, but C# gives attribute order no
        /// meaning, so both declare the same category and default.
        /// </summary>
        [DefaultValue(true), Category("Activation")]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Unlike the other classes, this node is a typed list whose items are
    /// IModelOptionsAdvBandedView nodes. It also holds a single ModelAdapter value and a computed
    /// ModelAdapters list.
    /// </summary>
    public class ModelAdvBandedViewModelAdapter : ModelNodeList<IModelOptionsAdvBandedView>, IModelAdvBandedViewModelAdapter
    {
        /// <summary>
        /// Field initializers run before the base constructor body, so a domain logic instance
        /// exists from the moment each adapter node is built.
        /// </summary>
        private ModelAdvBandedViewModelAdapterDomainLogic logic_Vallera_ExpressApp_Win_ListEditors_GridListEditors_AdvBandedView_Model_ModelAdvBandedViewModelAdapterDomainLogic = new ModelAdvBandedViewModelAdapterDomainLogic();
        #region Construction
        public ModelAdvBandedViewModelAdapter(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelAdvBandedViewModelAdapter_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelAdvBandedViewModelAdapter(nodeInfo, nodeId);
        }
        #endregion

        #region DefaultModelAttributes
        /// <summary>
        /// Stores one options node under the key "ModelAdapter". This is kept apart from both the
        /// list items this node holds and the ModelAdapters list.
        /// </summary>
        public IModelOptionsAdvBandedView ModelAdapter
        {
            get { return GetValue<IModelOptionsAdvBandedView>("ModelAdapter"); }
            set { SetValue<IModelOptionsAdvBandedView>("ModelAdapter", value); }
        }
        /// <summary>
        /// Get-only, so callers cannot assign the list. Its value is read under the key
        /// "ModelAdapters", and GetModelAdaptersCalculator below computes a list of the same type
        /// from this node.
        /// </summary>
        public IModelList<IModelOptionsAdvBandedView> ModelAdapters
        {
            get { return GetValue<IModelList<IModelOptionsAdvBandedView>>("ModelAdapters"); }
        }
        [Category("Activation"), DefaultValue(true)]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion

        #region Calculated DefaultModelAttributes
        /// <summary>
        /// Hands this node to the domain logic and returns the result unchanged. What the adapters
        /// list contains, including whether it is empty or null, is therefore decided entirely by
        /// Get_ModelAdapters.
        /// </summary>
        public IModelList<IModelOptionsAdvBandedView> GetModelAdaptersCalculator()
        {
            return ModelAdvBandedViewModelAdapterDomainLogic.Get_ModelAdapters(this);
        }
        /// <summary>
        /// Static wrapper that takes the base type, casts the node and delegates to the instance
        /// method. A null node passes the cast but then throws NullReferenceException, and a node
        /// of any other type throws InvalidCastException.
        /// </summary>
        public static object GetStaticModelAdaptersCalculator(ModelNode node)
        {
            return ((ModelAdvBandedViewModelAdapter)node).GetModelAdaptersCalculator();
        }
        #endregion
    }

    /// <summary>
    /// Text-edit repository item node. Like each repository item class that follows, it derives
    /// straight from ModelNode rather than from another editor node, so members added to one editor
    /// node do not reach the others.
    /// </summary>
    public class ModelRepositoryItemTextEdit : ModelNode, IModelRepositoryItemTextEdit
    {
        public ModelRepositoryItemTextEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryItemTextEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryItemTextEdit(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [Category("Activation"), DefaultValue(true)]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Button-edit node with its own interface, IModelRepositoryItemButtonEdit. Apart from
    /// ModelNode it shares no base class with the text-edit node above.
    /// </summary>
    public class ModelRepositoryItemButtonEdit : ModelNode, IModelRepositoryItemButtonEdit
    {
        public ModelRepositoryItemButtonEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryItemButtonEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryItemButtonEdit(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [DefaultValue(true), Category("Activation")]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Node for the file-data editor settings. It follows the same constructor, factory and flag
    /// pattern, and its factory must keep returning this class for the interface it implements.
    /// </summary>
    public class ModelRepositoryItemFileDataEdit : ModelNode, IModelRepositoryItemFileDataEdit
    {
        public ModelRepositoryItemFileDataEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryItemFileDataEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryItemFileDataEdit(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [Category("Activation"), DefaultValue(true)]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// The popup base node and the auto-search popup node below are unrelated classes here. A
    /// member added to this one does not appear on the auto-search node.
    /// </summary>
    public class ModelRepositoryItemPopupBase : ModelNode, IModelRepositoryItemPopupBase
    {
        public ModelRepositoryItemPopupBase(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryItemPopupBase_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryItemPopupBase(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [Category("Activation"), DefaultValue(true)]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Auto-search popup node. Although its name extends the popup base node's name, it is a
    /// separate ModelNode subclass with its own interface.
    /// </summary>
    public class ModelRepositoryItemPopupBaseAutoSearchEdit : ModelNode, IModelRepositoryItemPopupBaseAutoSearchEdit
    {
        public ModelRepositoryItemPopupBaseAutoSearchEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryItemPopupBaseAutoSearchEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryItemPopupBaseAutoSearchEdit(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [Category("Activation"), DefaultValue(true)]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Combo box node. It has no link to the image combo box node further down, which is its own
    /// class implementing IModelRepositoryItemImageComboBox.
    /// </summary>
    public class ModelRepositoryItemComboBox : ModelNode, IModelRepositoryItemComboBox
    {
        public ModelRepositoryItemComboBox(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryItemComboBox_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryItemComboBox(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [DefaultValue(true), Category("Activation")]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Popup container editor node. Like the other popup nodes, its only typed setting is the
    /// activation flag.
    /// </summary>
    public class ModelRepositoryItemPopupContainerEdit : ModelNode, IModelRepositoryItemPopupContainerEdit
    {
        public ModelRepositoryItemPopupContainerEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryItemPopupContainerEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryItemPopupContainerEdit(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [Category("Activation"), DefaultValue(true)]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Field picker node. Its name has no Item segment, unlike its neighbours, yet it keeps the
    /// same constructor, factory and flag pattern.
    /// </summary>
    public class ModelRepositoryFieldPicker : ModelNode, IModelRepositoryFieldPicker
    {
        public ModelRepositoryFieldPicker(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryFieldPicker_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryFieldPicker(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [Category("Activation"), DefaultValue(true)]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Expression popup node. It is kept apart from the criteria popup node that follows, and each
    /// implements its own interface.
    /// </summary>
    public class ModelRepositoryItemPopupExpressionEdit : ModelNode, IModelRepositoryItemPopupExpressionEdit
    {
        public ModelRepositoryItemPopupExpressionEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryItemPopupExpressionEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryItemPopupExpressionEdit(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [DefaultValue(true), Category("Activation")]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Criteria popup node. Its factory builds only this type, so it cannot be swapped for the
    /// expression node's factory.
    /// </summary>
    public class ModelRepositoryItemPopupCriteriaEdit : ModelNode, IModelRepositoryItemPopupCriteriaEdit
    {
        public ModelRepositoryItemPopupCriteriaEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryItemPopupCriteriaEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryItemPopupCriteriaEdit(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [Category("Activation"), DefaultValue(true)]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Image combo box node, independent of the plain combo box node declared earlier.
    /// </summary>
    public class ModelRepositoryItemImageComboBox : ModelNode, IModelRepositoryItemImageComboBox
    {
        public ModelRepositoryItemImageComboBox(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryItemImageComboBox_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryItemImageComboBox(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [Category("Activation"), DefaultValue(true)]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Check-edit node. It is the only repository item class here that also declares a domain logic
    /// field.
    /// </summary>
    public class ModelRepositoryItemCheckEdit : ModelNode, IModelRepositoryItemCheckEdit
    {
        /// <summary>
        /// Created by a field initializer, so each check-edit node gets its own
        /// ModelRepositoryItemDomainLogic instance before the base constructor runs.
        /// </summary>
        private ModelRepositoryItemDomainLogic logic_Vallera_ExpressApp_Win_ListEditors_GridListEditors_ColumnView_RepositoryItems_ModelRepositoryItemDomainLogic = new ModelRepositoryItemDomainLogic();
        public ModelRepositoryItemCheckEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryItemCheckEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryItemCheckEdit(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [DefaultValue(true), Category("Activation")]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Date editor node following the shared pattern: a forwarding constructor, a factory, and the
    /// keyed activation flag.
    /// </summary>
    public class ModelRepositoryItemDateEdit : ModelNode, IModelRepositoryItemDateEdit
    {
        public ModelRepositoryItemDateEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryItemDateEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryItemDateEdit(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [Category("Activation"), DefaultValue(true)]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Base spin editor node. The spin editor node below does not inherit from it, so a change made
    /// here does not carry over there.
    /// </summary>
    public class ModelRepositoryItemBaseSpinEdit : ModelNode, IModelRepositoryItemBaseSpinEdit
    {
        public ModelRepositoryItemBaseSpinEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryItemBaseSpinEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryItemBaseSpinEdit(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [DefaultValue(true), Category("Activation")]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Spin editor node, a direct ModelNode subclass with its own interface rather than a subclass
    /// of the base spin node.
    /// </summary>
    public class ModelRepositoryItemSpinEdit : ModelNode, IModelRepositoryItemSpinEdit
    {
        public ModelRepositoryItemSpinEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryItemSpinEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryItemSpinEdit(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [DefaultValue(true), Category("Activation")]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Object editor node. Its activation flag is stored under the same "NodeEnabled" key as every
    /// other node, but on this node's own instance.
    /// </summary>
    public class ModelRepositoryItemObjectEdit : ModelNode, IModelRepositoryItemObjectEdit
    {
        public ModelRepositoryItemObjectEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryItemObjectEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryItemObjectEdit(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [DefaultValue(true), Category("Activation")]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

    /// <summary>
    /// Memo editor node. Like the nodes above, it exposes no typed setting other than NodeEnabled.
    /// </summary>
    public class ModelRepositoryItemMemoEdit : ModelNode, IModelRepositoryItemMemoEdit
    {
        public ModelRepositoryItemMemoEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelRepositoryItemMemoEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRepositoryItemMemoEdit(nodeInfo, nodeId);
        }
        #region DefaultModelAttributes
        [DefaultValue(true), Category("Activation")]
        public bool NodeEnabled
        {
            get { return GetValue<bool>("NodeEnabled"); }
            // Setting false stores false under "NodeEnabled", so the getter then returns false.
            // Setting true again stores a value equal to the declared default.
            set { SetValue<bool>("NodeEnabled", value); }
        }
        #endregion
    }

}

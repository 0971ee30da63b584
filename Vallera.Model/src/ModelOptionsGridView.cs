/*
 * Model node classes for grid list editor options. They cover a plain grid options node, an
 * advanced banded view with its bands, a layout view with its designer node, designer and store
 * nodes that keep layout text, and a column grid options node. Scalar settings go through GetValue
 * and SetValue by string key. Child nodes are reached through the node indexer by id and cast to
 * their interface. The band classes nest: an options node holds a band list, the list holds bands,
 * and each band holds another band list, so bands can sit inside bands.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Vallera.Persistent.Base.General.Model.Options;
using Vallera.Persistent.Base.ModelAdapter;


/// <summary>
/// Holds only the enabled flag. ModelGridViewModelAdapter keeps a list of nodes of this interface
/// and one current node.
/// </summary>
public class ModelOptionsGridView : ModelNode, IModelOptionsGridView{
        public ModelOptionsGridView(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelOptionsGridView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelOptionsGridView(nodeInfo, nodeId);
        }
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
    }
    

public class ModelOptionsAdvBandedView : ModelNode, Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model.IModelOptionsAdvBandedView{
        public ModelOptionsAdvBandedView(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelOptionsAdvBandedView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelOptionsAdvBandedView(nodeInfo, nodeId);
        }
    /// <summary>
    /// Getter only: the band list is the child node with id "GridBands". The explicit cast throws
    /// InvalidCastException if that child is of another type.
    /// </summary>
    public Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model.IModelGridBands GridBands {
            get { return (Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model.IModelGridBands) this["GridBands"]; }
        }
    
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
    }
    

/// <summary>
/// List node whose items are IModelGridBand nodes. Unlike the options nodes around it, it has no
/// NodeEnabled of its own.
/// </summary>
public class ModelGridBands : ModelNodeList<Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model.IModelGridBand>, Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model.IModelGridBands{
        public ModelGridBands(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelGridBands_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelGridBands(nodeInfo, nodeId);
        }
    }
    

public class ModelGridBand : ModelNode, Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model.IModelGridBand{
        public ModelGridBand(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelGridBand_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelGridBand(nodeInfo, nodeId);
        }
    /// <summary>
    /// Each band reaches its own child band list under the same id, which is what lets bands nest.
    /// For example, the path runs from the options node to GridBands, then to a GridBand, then to
    /// that band's GridBands, and so on.
    /// </summary>
    public Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model.IModelGridBands GridBands {
            get { return (Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model.IModelGridBands) this["GridBands"]; }
        }
    }
    

public class ModelOptionsLayoutView : ModelNode, Vallera.ExpressApp.Win.ListEditors.GridListEditors.LayoutView.Model.IModelOptionsLayoutView{
        public ModelOptionsLayoutView(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelOptionsLayoutView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelOptionsLayoutView(nodeInfo, nodeId);
        }
    /// <summary>
    /// Child designer node fetched by the id "DesignLayoutView". Like GridBands it has no setter,
    /// so the node is edited in place rather than replaced.
    /// </summary>
    public Vallera.ExpressApp.Win.ListEditors.GridListEditors.LayoutView.Model.IModelDesignLayoutView DesignLayoutView {
            get { return (Vallera.ExpressApp.Win.ListEditors.GridListEditors.LayoutView.Model.IModelDesignLayoutView) this["DesignLayoutView"]; }
        }
    
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
    }
    

public class ModelDesignLayoutView : ModelNode, Vallera.ExpressApp.Win.ListEditors.GridListEditors.LayoutView.Model.IModelDesignLayoutView{
        public ModelDesignLayoutView(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelDesignLayoutView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelDesignLayoutView(nodeInfo, nodeId);
        }
    /// <summary>
    /// A property grid loads LayoutViewPropertyEditor by its assembly-qualified name to edit
    /// Layout, so that type must stay resolvable under this name. The declared default is a prompt
    /// sentence, not layout content.
    /// </summary>
    [Editor("Vallera.ExpressApp.Win.ListEditors.GridListEditors.LayoutView.Design.LayoutViewPropertyEditor, Vallera.ExpressApp.Win, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958", typeof(UITypeEditor))]
    [DefaultValue("Use the property editor to invoke the designer")]
    public string Layout {
            get { return GetValue<string>("Layout"); }
            set { SetValue<string>("Layout", value); }
        }
    
        /// <summary>
        /// LayoutStore opens in MultilineStringEditor, a multi-line text box for the stored text.
        /// Unlike Layout, it declares no default value.
        /// </summary>
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
    public string LayoutStore {
            get { return GetValue<string>("LayoutStore"); }
            set { SetValue<string>("LayoutStore", value); }
        }
    
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
    }
    

/// <summary>
/// Holds only the stored layout text and the enabled flag. Unlike ModelDesignLayoutView and
/// ModelAdvBandedViewDesign, it has no designer-backed Layout property.
/// </summary>
public class ModelLayoutDesignStore : ModelNode, Vallera.ExpressApp.Win.ListEditors.GridListEditors.ColumnView.Model.IModelLayoutDesignStore{
        public ModelLayoutDesignStore(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelLayoutDesignStore_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelLayoutDesignStore(nodeInfo, nodeId);
        }
    [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
    public string LayoutStore {
            get { return GetValue<string>("LayoutStore"); }
            set { SetValue<string>("LayoutStore", value); }
        }
    
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
    }
    

/// <summary>
/// Same shape as ModelDesignLayoutView, but its Layout opens AdvBandedViewPropertyEditor, so banded
/// view designs use a different designer from layout views.
/// </summary>
public class ModelAdvBandedViewDesign : ModelNode, Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model.IModelAdvBandedViewDesign{
        public ModelAdvBandedViewDesign(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelAdvBandedViewDesign_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelAdvBandedViewDesign(nodeInfo, nodeId);
        }
    [Editor("Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Design.AdvBandedViewPropertyEditor, Vallera.ExpressApp.Win, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958", typeof(UITypeEditor))]
    [DefaultValue("Use the property editor to invoke the designer")]
    public string Layout {
            get { return GetValue<string>("Layout"); }
            set { SetValue<string>("Layout", value); }
        }
    
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
    public string LayoutStore {
            get { return GetValue<string>("LayoutStore"); }
            set { SetValue<string>("LayoutStore", value); }
        }
    
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
    }
    

/// <summary>
/// Column grid options node that, like ModelOptionsGridView, carries only NodeEnabled.
/// </summary>
public class ModelOptionsColumnGridView : ModelNode, Vallera.Persistent.Base.General.Model.Options.IModelOptionsColumnGridView{
        public ModelOptionsColumnGridView(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelOptionsColumnGridView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelOptionsColumnGridView(nodeInfo, nodeId);
        }
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
    }

/*
 * Keeps a rule and a translatable caption in the node's value store under the keys "Rule" and
 * "Caption", offers a static factory that builds the node, and routes the view item identifier to
 * the base node's Id.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Vallera.ExpressApp.AdditionalViewControlsProvider.Editors;
using Vallera.ExpressApp.AdditionalViewControlsProvider.Model;

public class ModelAdditionalViewControlsItem:ModelNode,IModelAdditionalViewControlsItem{
    public IModelAdditionalViewControlsRule Rule {
        get { return GetValue<IModelAdditionalViewControlsRule>("Rule"); }
        set { SetValue("Rule", value); }
    }

    /// <summary>
    /// Localizable(true) marks Caption as text to be translated for each culture.
    /// </summary>
    [Localizable(true)]
    public string Caption {
        get { return GetValue<string>("Caption"); }
        set { SetValue("Caption", value); }
    }

    public ModelAdditionalViewControlsItem(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {}

    public static ModelNode ModelAdditionalViewControlsItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
        return new ModelAdditionalViewControlsItem(nodeInfo,nodeId);
    }

    /// <summary>
    /// Explicit implementation, so the identifier read through IModelViewItem and base.Id are one
    /// value.
    /// </summary>
    string IModelViewItem.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}

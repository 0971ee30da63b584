/*
 * Model node list of list-view filter items that also holds a CurrentFilter reference, stored in
 * the node's values under the key "CurrentFilter"; a static factory builds it from node info and a
 * node id.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;


namespace Vallera.XAF.Modules.Reactive {
	public class ModelListViewFilters : ModelNodeList<IModelListViewFilterItem>, IModelListViewFilters {
        public ModelListViewFilters(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        [Category("Behavior")]
        public IModelListViewFilterItem CurrentFilter{
            // Getter and setter must use the same string key, or the value read would differ from
            // the value written.
            get { return GetValue<IModelListViewFilterItem>("CurrentFilter"); }
            set { SetValue("CurrentFilter", value); }
        }

    	public static ModelNode ModelListViewFilters_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelListViewFilters(nodeInfo, nodeId);
        }
        
	}

}

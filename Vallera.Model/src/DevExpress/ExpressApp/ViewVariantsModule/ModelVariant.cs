/*
 * Stores a view variant as a model node: each property reads or writes a value under its own name
 * through GetValue and SetValue, and Id passes straight to the base node's Id. Views and Caption
 * get computed values from ModelVariantLogic through instance calculators. Each static calculator
 * casts the given node to ModelVariant before calling them, so any other node type makes it throw
 * InvalidCastException.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.ViewVariantsModule {
    public class ModelVariant : ModelNode, IModelVariant {
        public ModelVariant(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        public static ModelNode ModelVariant_CreateNode(ModelNodeInfo nodeInfo, string nodeId) { return new ModelVariant(nodeInfo, nodeId); }
        public IModelList<IModelView> Views {
            get { return GetValue<IModelList<IModelView>>("Views"); }
        }
        [Category("Appearance")]
        public IModelView View {
            get { return GetValue<IModelView>("View"); }
            set { SetValue("View", value); }
        }
        [Localizable(true)]
        public string Caption {
            get { return GetValue<string>("Caption"); }
            set { SetValue("Caption", value); }
        }

        /// <summary>
        /// Implemented explicitly so the interface's Id reads and writes the node's own identifier.
        /// </summary>
        string IModelVariant.Id {
            get { return base.Id; }
            set { base.Id = value; }
        }

        public IModelList<IModelView> GetViewsCalculator() {
            return ModelVariantLogic.Get_Views(this);
        }

        public static object GetStaticViewsCalculator(ModelNode node) { return ((ModelVariant)node).GetViewsCalculator(); }

        public string GetCaptionCalculator() {
            return ModelVariantLogic.Get_Caption(this);
        }
        public static object GetStaticCaptionCalculator(ModelNode node) { return ((ModelVariant)node).GetCaptionCalculator(); }
    }
}

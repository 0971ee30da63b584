/*
 * Defines a model node that is a list of IModelOptionsGridView children and also holds one such
 * option node, a computed list of them and an enabled flag. Each value is read and written by
 * string key through the base node's GetValue and SetValue, so each key must match the slot the
 * value was saved under. The computed list comes from a static method of
 * ModelGridViewModelAdapterDomainLogic, which receives this node.
 */
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.NodeGenerators;
using Vallera.Persistent.Base.General.Model.Options;
using Vallera.Persistent.Base.ModelAdapter;

public class ModelGridViewModelAdapter : ModelNodeList<IModelOptionsGridView>, IModelGridViewModelAdapter {
        private readonly ModelGridViewModelAdapterDomainLogic
            logic_Vallera_Persistent_Base_General_Model_Options_ModelGridViewModelAdapterDomainLogic =
                new ModelGridViewModelAdapterDomainLogic();

        public ModelGridViewModelAdapter(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelGridViewModelAdapter_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelGridViewModelAdapter(nodeInfo, nodeId);
        }
    public IModelOptionsGridView ModelAdapter {
            get { return GetValue<IModelOptionsGridView>("ModelAdapter"); }
            set { SetValue<IModelOptionsGridView>("ModelAdapter", value); }
        }
    
    public IModelList<IModelOptionsGridView> ModelAdapters {
            get { return GetValue<IModelList<IModelOptionsGridView>>("ModelAdapters"); }
        }
    public IModelList<IModelOptionsGridView> GetModelAdaptersCalculator() {
            return ModelGridViewModelAdapterDomainLogic.Get_ModelAdapters(this);
        }

        /// <summary>
        /// Static entry point that accepts the base ModelNode type. The cast throws
        /// InvalidCastException for any node that is not a ModelGridViewModelAdapter.
        /// </summary>
        public static object GetStaticModelAdaptersCalculator(ModelNode node) {
            return ((ModelGridViewModelAdapter) node).GetModelAdaptersCalculator();
        }
    
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
    }

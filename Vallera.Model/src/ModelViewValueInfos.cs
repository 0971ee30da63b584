/*
 * List node of IModelMergedViewValueInfo children, such as ModelMergedViewValueInfo nodes, plus an
 * enabled flag. The flag has a calculator that passes this node to the static
 * ModelViewValueInfosLogic.Get_NodeEnabled. A static wrapper accepts a plain ModelNode and casts
 * it back, throwing InvalidCastException for any other node class.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using System.ComponentModel;
using DevExpress.ExpressApp.Controllers;
using Vallera.Persistent.Base.General;
using Vallera.Persistent.Base.ModelAdapter;

public class ModelViewValueInfos : ModelNodeList<IModelMergedViewValueInfo>, IModelViewValueInfos {
        private readonly ModelViewValueInfosLogic logic_Vallera_Persistent_Base_General_ModelViewValueInfosLogic =
            new ModelViewValueInfosLogic();

        public ModelViewValueInfos(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelViewValueInfos_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelViewValueInfos(nodeInfo, nodeId);
        }
    /// <summary>
    /// The DefaultValue of true is metadata for the property grid. The calculator below is a
    /// separate method that derives the flag through ModelViewValueInfosLogic.
    /// </summary>
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
    public bool GetNodeEnabledCalculator() {
            return ModelViewValueInfosLogic.Get_NodeEnabled(this);
        }

        public static object GetStaticNodeEnabledCalculator(ModelNode node) {
            return ((ModelViewValueInfos) node).GetNodeEnabledCalculator();
        }
    }

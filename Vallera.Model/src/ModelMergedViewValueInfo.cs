/*
 * Model node describing one merged view value: a settable Name plus three computed members, which
 * are the list of names, the framework's ModelValueInfo and the enabled flag. Each computed member
 * follows the same pattern. A getter reads it by key through GetValue. An instance calculator
 * hands this node to a static method of ModelMergedViewValueInfoLogic. A static wrapper takes a
 * plain ModelNode and casts it back to this class.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using System.ComponentModel;
using DevExpress.ExpressApp.Controllers;
using Vallera.Persistent.Base.General;
using Vallera.Persistent.Base.ModelAdapter;

public class ModelMergedViewValueInfo : ModelNode, IModelMergedViewValueInfo {
        private readonly ModelMergedViewValueInfoLogic logic_Vallera_Persistent_Base_General_ModelMergedViewValueInfoLogic =
            new ModelMergedViewValueInfoLogic();

        public ModelMergedViewValueInfo(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelMergedViewValueInfo_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelMergedViewValueInfo(nodeInfo, nodeId);
        }
    public string Name {
            get { return GetValue<string>("Name"); }
            set { SetValue<string>("Name", value); }
        }
    
    /// <summary>
    /// There is no setter, so callers can read Names but cannot assign it through this class.
    /// </summary>
    public IEnumerable<string> Names {
            get { return GetValue<IEnumerable<string>>("Names"); }
        }
    public IEnumerable<string> GetNamesCalculator() {
            return ModelMergedViewValueInfoLogic.Get_Names(this);
        }

        public static object GetStaticNamesCalculator(ModelNode node) {
            return ((ModelMergedViewValueInfo) node).GetNamesCalculator();
        }
    
    public DevExpress.ExpressApp.Model.Core.ModelValueInfo ModelValueInfo {
            get { return GetValue<DevExpress.ExpressApp.Model.Core.ModelValueInfo>("ModelValueInfo"); }
        }
    public DevExpress.ExpressApp.Model.Core.ModelValueInfo GetModelValueInfoCalculator() {
            return ModelMergedViewValueInfoLogic.Get_ModelValueInfo(this);
        }

        public static object GetStaticModelValueInfoCalculator(ModelNode node) {
            return ((ModelMergedViewValueInfo) node).GetModelValueInfoCalculator();
        }
    
        /// <summary>
        /// Like ModelViewValueInfos, this NodeEnabled also has a calculator, which delegates to
        /// ModelMergedViewValueInfoLogic.Get_NodeEnabled. The DefaultValue of true is only metadata
        /// for designers and property grids.
        /// </summary>
        [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
    public bool GetNodeEnabledCalculator() {
            return ModelMergedViewValueInfoLogic.Get_NodeEnabled(this);
        }

        /// <summary>
        /// The cast throws InvalidCastException if a node of any other class is passed in.
        /// </summary>
        public static object GetStaticNodeEnabledCalculator(ModelNode node) {
            return ((ModelMergedViewValueInfo) node).GetNodeEnabledCalculator();
        }
    }

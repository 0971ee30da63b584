/*
 * Model node implementing IModelUploadControl that holds one NodeEnabled flag, stored under the
 * key "NodeEnabled" through GetValue and SetValue. It also has a static factory that builds the
 * node from its node info and id.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Vallera.Persistent.Base.General.Controllers;
using Vallera.Persistent.Base.ModelAdapter;


public class ModelUploadControl : ModelNode, IModelUploadControl{
        public ModelUploadControl(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelUploadControl_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelUploadControl(nodeInfo, nodeId);
        }
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
    }

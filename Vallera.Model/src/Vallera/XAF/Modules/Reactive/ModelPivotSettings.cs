/*
 * Model node carrying pivot grid options: serialized settings strings for the grid, layout and
 * chart, flags for chart display and for row or column totals, a customization switch, and two
 * flags grouped under diff behavior. Each property reads and writes the node through GetValue and
 * SetValue with a key identical to its name, so renaming a property without its key separates the
 * accessor from the stored value. A static factory creates the node from node info and an id.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.PivotGrid;

namespace Vallera.XAF.Modules.Reactive {
    public class ModelPivotSettings : ModelNode, IModelPivotSettings {
        public ModelPivotSettings(ModelNodeInfo nodeInfo, string nodeId)
            : base(nodeInfo, nodeId) {
        }
        /// <summary>
        /// The editor is named by an assembly-qualified string, so it is resolved only when a
        /// designer edits Settings, and this class compiles without referencing that assembly.
        /// </summary>
        [Editor("DevExpress.ExpressApp.PivotGrid.Win.PivotGridSettingsEditor, DevExpress.ExpressApp.PivotGrid.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        [Category("Appearance")]
        public string Settings {
            get { return GetValue<string>("Settings"); }
            set { SetValue("Settings", value); }
        }

        [DefaultValue(false)]
        [Category("Appearance")]
        public bool ShowChart{
            get { return GetValue<bool>("ShowChart"); }
            set { SetValue("ShowChart", value); }
        }

        /// <summary>
        /// Unlike ShowChart, this flag is declared true by default; as with the others, the
        /// attribute describes the default rather than setting it.
        /// </summary>
        [DefaultValue(true)]
        [Category("Appearance")]
        public bool ChartDataVertical{
            get { return GetValue<bool>("ChartDataVertical"); }
            set { SetValue("ChartDataVertical", value); }
        }

        [Category("Appearance")]
        [DefaultValue(false)]
        public bool ShowRowTotals {
            get { return GetValue<bool>("ShowRowTotals"); }
            set { SetValue("ShowRowTotals", value); }
        }

        [DefaultValue(false)]
        [Category("Appearance")]
        public bool ShowRowGrandTotals {
            get { return GetValue<bool>("ShowRowGrandTotals"); }
            set { SetValue("ShowRowGrandTotals", value); }
        }

        [DefaultValue(false)]
        [Category("Appearance")]
        public bool ShowColumnTotals {
            get { return GetValue<bool>("ShowColumnTotals"); }
            set { SetValue("ShowColumnTotals", value); }
        }

        [DefaultValue(false)]
        [Category("Appearance")]
        public bool ShowColumnGrandTotals {
            get { return GetValue<bool>("ShowColumnGrandTotals"); }
            set { SetValue("ShowColumnGrandTotals", value); }
        }

        /// <summary>
        /// LayoutSettings and ChartSettings declare no DefaultValue, unlike the flags around them.
        /// </summary>
        [Category("Appearance")]
        public string LayoutSettings{
            get { return GetValue<string>("LayoutSettings"); }
            set { SetValue("LayoutSettings", value); }
        }

        [Category("Appearance")]
        public string ChartSettings{
            get { return GetValue<string>("ChartSettings"); }
            set { SetValue("ChartSettings", value); }
        }

        [DefaultValue(true)]
        [Category("Behavior")]
        public bool CustomizationEnabled{
            get { return GetValue<bool>("CustomizationEnabled"); }
            set { SetValue("CustomizationEnabled", value); }
        }

        /// <summary>
        /// Under Diffs Behavior, AddNewColumns is declared true and RemoveOldColumns false; what
        /// they do is decided by the code that reads them.
        /// </summary>
        [Category("Diffs Behavior")]
        [DefaultValue(true)]
        public bool AddNewColumns {
            get { return GetValue<bool>("AddNewColumns"); }
            set { SetValue("AddNewColumns", value); }
        }

        [Category("Diffs Behavior")]
        [DefaultValue(false)]
        public bool RemoveOldColumns {
            get { return GetValue<bool>("RemoveOldColumns"); }
            set { SetValue("RemoveOldColumns", value); }
        }

        public static ModelNode ModelPivotSettings_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelPivotSettings(nodeInfo, nodeId);
        }
   }
}

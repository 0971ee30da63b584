/*
 * Model node for a Windows Forms layout group that holds the text alignment mode, a localizable
 * caption, caption visibility, and caption placement, alignment and wrapping, each kept in the
 * node under a key equal to its property name. Besides the plain accessors, it has calculator
 * methods that get computed values from the framework's layout logic classes by passing the node
 * itself. Static wrappers take any ModelNode, cast it to this type and return the calculator
 * result boxed as object, so a caller holding only a ModelNode can reach the instance calculators.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.Utils;
using DevExpress.XtraLayout;

namespace Vallera.XAF.Modules.Reactive {
    public class ModelWinLayoutGroup : ModelNode, IModelWinLayoutGroup {
        public ModelWinLayoutGroup(ModelNodeInfo nodeInfo, string nodeId)
            : base(nodeInfo, nodeId) {
        }

        [Category("Behavior")]
        [DefaultValue(TextAlignModeGroup.UseParentOptions)]
        public TextAlignModeGroup TextAlignMode {
            get { return GetValue<TextAlignModeGroup>("TextAlignMode"); }
            set { SetValue("TextAlignMode", value); }
        }

        /// <summary>
        /// Localizable(true) marks Caption for localization tooling; the setter stores the value
        /// unchanged.
        /// </summary>
        [Localizable(true)]
        public string Caption {
            get {return GetValue<string>("Caption");}
            set {
                SetValue("Caption", value);
            }
        }

        /// <summary>
        /// Nullable, so null is kept as a third state apart from true and false.
        /// </summary>
        [Category("Behavior")]
        public bool? ShowCaption {
            get { return GetValue<bool?>("ShowCaption"); }
            set { SetValue("ShowCaption", value); }
        }

        [Category("Appearance")]
        public Locations CaptionLocation {
            get { return GetValue<Locations>("CaptionLocation"); }
            set { SetValue("CaptionLocation", value); }
        }

        [Category("Appearance")]
        public HorzAlignment CaptionHorizontalAlignment {
            get { return GetValue<HorzAlignment>("CaptionHorizontalAlignment"); }
            set { SetValue("CaptionHorizontalAlignment", value); }
        }

        [Category("Appearance")]
        public VertAlignment CaptionVerticalAlignment {
            get { return GetValue<VertAlignment>("CaptionVerticalAlignment"); }
            set { SetValue("CaptionVerticalAlignment", value); }
        }

        [Category("Appearance")]
        public WordWrap CaptionWordWrap {
            get { return GetValue<WordWrap>("CaptionWordWrap"); }
            set { SetValue("CaptionWordWrap", value); }
        }
        
        public static ModelNode ModelWinLayoutGroup_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelWinLayoutGroup(nodeInfo, nodeId);
        }

        /// <summary>
        /// The group's alignment mode comes from group-specific logic, while the caption
        /// calculators below use logic shared with layout items.
        /// </summary>
        public TextAlignModeGroup GetTextAlignModeCalculator() {
            return ModelWinLayoutGroupLogic.Get_TextAlignMode(this);
        }

        /// <summary>
        /// The cast throws InvalidCastException if node is not a ModelWinLayoutGroup, and the enum
        /// result is boxed to object.
        /// </summary>
        public static object GetStaticTextAlignModeCalculator(ModelNode node) {
            return ((ModelWinLayoutGroup)node).GetTextAlignModeCalculator();
        }

        /// <summary>
        /// Each caption calculator passes this node to the shared caption-options logic and returns
        /// its answer unchanged.
        /// </summary>
        public Locations GetCaptionLocationCalculator() {
            return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionLocation(this);
        }

        public HorzAlignment GetCaptionHorizontalAlignmentCalculator() {
            return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionHorizontalAlignment(this);
        }

        public VertAlignment GetCaptionVerticalAlignmentCalculator() {
            return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionVerticalAlignment(this);
        }

        public WordWrap GetCaptionWordWrapCalculator() {
            return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionWordWrap(this);
        }

        /// <summary>
        /// Same cast-and-box pattern as the text alignment wrapper; a node of any other type makes
        /// the cast throw.
        /// </summary>
        public static object GetStaticCaptionLocationCalculator(ModelNode node) {
            return ((ModelWinLayoutGroup)node).GetCaptionLocationCalculator();
        }

        public static object GetStaticCaptionHorizontalAlignmentCalculator(ModelNode node) {
            return ((ModelWinLayoutGroup)node).GetCaptionHorizontalAlignmentCalculator();
        }

        public static object GetStaticCaptionVerticalAlignmentCalculator(ModelNode node) {
            return ((ModelWinLayoutGroup)node).GetCaptionVerticalAlignmentCalculator();
        }

        public static object GetStaticCaptionWordWrapCalculator(ModelNode node) {
            return ((ModelWinLayoutGroup)node).GetCaptionWordWrapCalculator();
        }


    }
}

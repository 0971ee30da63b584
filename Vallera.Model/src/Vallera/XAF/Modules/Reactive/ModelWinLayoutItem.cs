/*
 * Model node for a Windows Forms layout item that matches the layout group node, except that it
 * has no caption property and uses the item form of the text alignment mode. Values live in the
 * node under keys equal to the property names. Instance calculators ask the framework's logic
 * classes for computed values, and static wrappers cast a generic ModelNode to this type and
 * return those values boxed as object.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.Utils;
using DevExpress.XtraLayout;

namespace Vallera.XAF.Modules.Reactive {
    public class ModelWinLayoutItem : ModelNode, IModelWinLayoutItem {
        public ModelWinLayoutItem(ModelNodeInfo nodeInfo, string nodeId)
            : base(nodeInfo, nodeId) {
        }

        /// <summary>
        /// The declared default is UseParentOptions from the item-level enum; the attribute informs
        /// designers but does not assign the value.
        /// </summary>
        [DefaultValue(DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions)]
        [Category("Behavior")]
        public TextAlignModeItem TextAlignMode {
            get { return GetValue<TextAlignModeItem>("TextAlignMode"); }
            set { SetValue("TextAlignMode", value); }
        }

        /// <summary>
        /// Nullable: null remains a distinct third state beside true and false.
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

        public static ModelNode ModelWinLayoutItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelWinLayoutItem(nodeInfo, nodeId);
        }

        /// <summary>
        /// Item alignment mode uses item-specific logic; the caption calculators use logic shared
        /// with groups.
        /// </summary>
        public TextAlignModeItem GetTextAlignModeCalculator() {
            return WinLayoutItemLogic.Get_TextAlignMode(this);
        }

        /// <summary>
        /// Throws InvalidCastException when node is not a ModelWinLayoutItem, for example when a
        /// layout group node is passed.
        /// </summary>
        public static object GetStaticTextAlignModeCalculator(ModelNode node) {
            return ((ModelWinLayoutItem)node).GetTextAlignModeCalculator();
        }
        /// <summary>
        /// Passes this node to the shared caption-options logic and returns the result as is; the
        /// three methods below follow the same pattern.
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
        /// Cast-and-box wrappers for the caption calculators, each failing with
        /// InvalidCastException on a node of another type.
        /// </summary>
        public static object GetStaticCaptionLocationCalculator(ModelNode node) {
            return ((ModelWinLayoutItem)node).GetCaptionLocationCalculator();
        }

        public static object GetStaticCaptionHorizontalAlignmentCalculator(ModelNode node) {
            return ((ModelWinLayoutItem)node).GetCaptionHorizontalAlignmentCalculator();
        }

        public static object GetStaticCaptionVerticalAlignmentCalculator(ModelNode node) {
            return ((ModelWinLayoutItem)node).GetCaptionVerticalAlignmentCalculator();
        }

        public static object GetStaticCaptionWordWrapCalculator(ModelNode node) {
            return ((ModelWinLayoutItem)node).GetCaptionWordWrapCalculator();
        }

    }
    
}

/*
 * Keeps the layout settings for a layout manager as an application-model node: the caption colon
 * and its text, where captions sit and how they align and wrap, gaps between items, borders and
 * tabs, text alignment modes, and whether users may customize the layout. No setting is held in a
 * field. Each property reads and writes the node's own storage through ModelNode.GetValue and
 * SetValue, keyed by a string equal to the property name. The DefaultValue attributes declare
 * starting values, for example 4 for the vertical gap between items and 10 for the horizontal gap.
 * Nodes come from the constructor or from the static factory, which takes the same node info and
 * id.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.Utils;
using DevExpress.XtraLayout;

namespace ProcessWorkflow.ModelAssembly {

	public class ModelLayoutManagerOptions : ModelNode, IModelLayoutManagerOptions, IModelWinLayoutManagerOptions {

		[Category("Layout")]
		[Localizable(true)]
		[DefaultValue(":")]
		public string CaptionColon {
			// The getter and setter must use the same key string. If one key changed, writes would
			// land in an entry that reads never look at.
			get { return GetValue<string>("CaptionColon"); }
			set { SetValue("CaptionColon", value); }
		}

		[Category("Layout")]
		[DefaultValue(true)]
		public bool EnableCaptionColon {
			get { return GetValue<bool>("EnableCaptionColon"); }
			set { SetValue("EnableCaptionColon", value); }
		}

		[Category("Layout")]
		[DefaultValue(Locations.Default)]
		public Locations CaptionLocation {
			get { return GetValue<Locations>("CaptionLocation"); }
			set { SetValue("CaptionLocation", value); }
		}

		[Category("Layout")]
		[DefaultValue(HorzAlignment.Default)]
		public HorzAlignment CaptionHorizontalAlignment {
			get { return GetValue<HorzAlignment>("CaptionHorizontalAlignment"); }
			set { SetValue("CaptionHorizontalAlignment", value); }
		}

		[Category("Layout")]
		[DefaultValue(VertAlignment.Default)]
		public VertAlignment CaptionVerticalAlignment {
			get { return GetValue<VertAlignment>("CaptionVerticalAlignment"); }
			set { SetValue("CaptionVerticalAlignment", value); }
		}

		[Category("Layout")]
		[DefaultValue(WordWrap.Default)]
		public WordWrap CaptionWordWrap {
			get { return GetValue<WordWrap>("CaptionWordWrap"); }
			set { SetValue("CaptionWordWrap", value); }
		}

		[Category("Behavior")]
		[DefaultValue(true)]
		public bool CustomizationEnabled {
			get { return GetValue<bool>("CustomizationEnabled"); }
			set { SetValue("CustomizationEnabled", value); }
		}

		/// <summary>
		/// Distances are plain ints with no range check here. Any value, including zero or a
		/// negative number, goes to SetValue unchanged.
		/// </summary>
		[Category("Layout")]
		[DefaultValue(4)]
		public int ItemToItemVerticalDistance {
			get { return GetValue<int>("ItemToItemVerticalDistance"); }
			set { SetValue("ItemToItemVerticalDistance", value); }
		}

		[Category("Layout")]
		[DefaultValue(10)]
		public int ItemToItemHorizontalDistance {
			get { return GetValue<int>("ItemToItemHorizontalDistance"); }
			set { SetValue("ItemToItemHorizontalDistance", value); }
		}

		[Category("Layout")]
		[DefaultValue(10)]
		public int ItemToBorderVerticalDistance {
			get { return GetValue<int>("ItemToBorderVerticalDistance"); }
			set { SetValue("ItemToBorderVerticalDistance", value); }
		}

		[Category("Layout")]
		[DefaultValue(10)]
		public int ItemToBorderHorizontalDistance {
			get { return GetValue<int>("ItemToBorderHorizontalDistance"); }
			set { SetValue("ItemToBorderHorizontalDistance", value); }
		}

		[Category("Layout")]
		[DefaultValue(10)]
		public int InvisibleGroupVerticalDistance {
			get { return GetValue<int>("InvisibleGroupVerticalDistance"); }
			set { SetValue("InvisibleGroupVerticalDistance", value); }
		}

		[Category("Layout")]
		[DefaultValue(2)]
		public int ItemToTabBorderDistance {
			get { return GetValue<int>("ItemToTabBorderDistance"); }
			set { SetValue("ItemToTabBorderDistance", value); }
		}

		[Category("Layout")]
		[DefaultValue(5)]
		public int TextToControlDistance {
			get { return GetValue<int>("TextToControlDistance"); }
			set { SetValue("TextToControlDistance", value); }
		}

		/// <summary>
		/// Both alignment-mode defaults are UseParentOptions, which takes the alignment from the
		/// parent's options instead of fixing one here.
		/// </summary>
		[Category("Layout")]
		[DefaultValue(TextAlignModeItem.UseParentOptions)]
		public TextAlignModeItem TextAlignModeItem {
			// The property shares its name with its enum type. In the type argument of GetValue,
			// the name resolves to the enum TextAlignModeItem.
			get { return GetValue<TextAlignModeItem>("TextAlignModeItem"); }
			set { SetValue("TextAlignModeItem", value); }
		}

		[Category("Layout")]
		[DefaultValue(TextAlignModeGroup.UseParentOptions)]
		public TextAlignModeGroup TextAlignModeGroup {
			get { return GetValue<TextAlignModeGroup>("TextAlignModeGroup"); }
			set { SetValue("TextAlignModeGroup", value); }
		}

		public ModelLayoutManagerOptions(ModelNodeInfo nodeInfo, string nodeId)
			: base(nodeInfo, nodeId) { }
		/// <summary>
		/// Does nothing besides call the constructor, and returns the new node typed as its base,
		/// ModelNode.
		/// </summary>
		public static ModelNode ModelLayoutManagerOptions_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return (new ModelLayoutManagerOptions(nodeInfo, nodeId));
		}
	}
	
}

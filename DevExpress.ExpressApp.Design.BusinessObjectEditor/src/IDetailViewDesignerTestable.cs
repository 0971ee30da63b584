/*
 * Gives tests access to a detail view designer: look up layout items by property name, set the
 * item being dragged, select a property, and feed in mouse-down events.
 */
using DevExpress.ExpressApp.SystemModule;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
	public interface IDetailViewDesignerTestable {
		BaseLayoutItem GetLayoutItem(string propertyName);
		BaseLayoutItem NewDragItem { get; set; }
		void SelectPropertyItem(System.Reflection.PropertyInfo selectedProperty);
		Control Control { get; }
		void ProcessMouseDown(MouseEventArgs e);
	}
}

/*
 * Contract for a modal dialog that collects a new association: callers call ShowDialog, then read
 * the chosen property names, associated type and association kind.
 */
using System.Windows.Forms;
using DevExpress.ExpressApp.Design.DynamicTypesManager;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
	public interface IAddAssociationForm {
		string PropertyName { get; }
		string AssociatedPropertyName { get; }
		ObjectModel AssociatedType { get; }
		AssociationType AssociationType { get; }

		DialogResult ShowDialog();
	}
}

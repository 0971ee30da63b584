/*
 * Drives business object editor actions through plain calls and names, so tests can add, select,
 * drag and remove properties and views and then inspect names, dirty state, file name and the
 * object model.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.Design.DynamicTypesManager;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
	public interface IBusinessObjectEditorTestable {
		void AddProperty();
		void AddAssociation();
		void SelectProperty(string name);
		void RemoveProperty();
		string GetSelectedProperty();
		string GetSelectedViewItem();
		IEnumerable<string> GetPropertyNames();
		IEnumerable<string> GetViewNames();
		IEnumerable<string> GetViewItemNames();
		/// <summary>
		/// Source and destination are each named by a DragDropLocation plus an item name, and
		/// destPointLocation picks which side of the destination item receives the drop.
		/// </summary>
		void DragDrop(DragDropLocation sourceLocation, string sourceName, DragDropLocation destLocation, PointLocation destPointLocation, string destName);
		void SelectView(string name);
		string GetSelectedView();
		void AddDetailView();
		void AddListView();
		void CloneView();
		void GenerateViewContent();
		void RemoveView();
		void ResetViews();
		void ResetView();
		bool IsDirty();
		string GetFileName();
		ObjectModel GetObjectModel();
		IObjectViewDesigner GetSelectedViewDesigner();
	}

	/// <summary>
	/// Picks the side of a drag-and-drop: the property list or the currently shown view.
	/// </summary>
	public enum DragDropLocation {
		Properties,
		CurrentView
	}
}

/*
 * Seven drop positions around a target item, used as destPointLocation in DragDrop.
 */
namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
	public enum PointLocation { LeftCenter, Left, Top, Right, Bottom, CenterLeft, CenterRight }
}

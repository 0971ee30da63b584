/*
 * Lets automated tests drive the business object editor panel and read its state. Actions run
 * through the panel's Invoke and either click the panel's buttons, call its view methods or
 * simulate mouse input with ActiveActions. GetRectanglePoint, GetPropertyPoint and GetMousePoint
 * turn a property or view item into a point, which SelectProperty and DragDrop click or drag to.
 * Query methods read the panel and the model file directly, without Invoke. After Dispose the
 * wrapper holds neither the panel nor the model file.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.EasyTest.WinAdapter.Testers;
using DevExpress.XtraTab;
using System.Drawing;
using DevExpress.ExpressApp.EasyTest.WinAdapter.Utils;
using System.Threading;
using DevExpress.ExpressApp.Design.DynamicTypesManager;
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    public class BusinessEditorTestableWrapper : IBusinessObjectEditorTestable, IDisposable {
        EditorPanel editorPanel;
        BusinessObjectModelFile modelFile;
        public BusinessEditorTestableWrapper(EditorPanel editorPanel, BusinessObjectModelFile modelFile) {
            this.editorPanel = editorPanel;
            this.modelFile = modelFile;
        }
        /// <summary>
        /// GetPropertyPoint and the other callers set values inside the delegate and read them as
        /// soon as this returns, so they rely on the delegate having finished by then.
        /// </summary>
        private void Invoke(ThreadStart threadStart) {
            editorPanel.Invoke(threadStart);
        }
        /// <summary>
        /// Picks a point on the rectangle using integer division, so for a rectangle at Left 0, Top
        /// 20, 100 wide and 20 high, LeftCenter gives (10, 30), CenterLeft gives (45, 30) and Top
        /// gives (50, 20); an unlisted location gives Point.Empty.
        /// </summary>
        Point GetRectanglePoint(Rectangle rectangle, PointLocation pointLocation) {
            switch(pointLocation){
                case PointLocation.LeftCenter:
                    return new Point(rectangle.Left + 10, (rectangle.Top + rectangle.Bottom)/2);
                case PointLocation.Top:
                    return new Point((rectangle.Left + rectangle.Right)/2, rectangle.Top);
                case PointLocation.Left:
                    return new Point(rectangle.Left, (rectangle.Top + rectangle.Bottom)/2);
                case PointLocation.Right:
                    return new Point(rectangle.Right, (rectangle.Top + rectangle.Bottom)/2);
                case PointLocation.Bottom:
                    return new Point((rectangle.Left + rectangle.Right)/2, rectangle.Bottom);
                case PointLocation.CenterLeft:
                    return new Point((rectangle.Left + rectangle.Right)/2 - 5, (rectangle.Top + rectangle.Bottom)/2);
                case PointLocation.CenterRight:
                    return new Point((rectangle.Left + rectangle.Right)/2 + 5, (rectangle.Top + rectangle.Bottom)/2);
                default:
                    return Point.Empty;
            }
        }
        Point GetPropertyPoint(string name) {
            return GetPropertyPoint(name, PointLocation.LeftCenter);
        }
        /// <summary>
        /// Returns a point in ObjectModelBox client coordinates: the point on the item whose
        /// PropertyInfo name matches, or else a point in the empty area below the last item, so a
        /// name that is absent still yields a usable point.
        /// </summary>
        Point GetPropertyPoint(string name, PointLocation pointLocation) {
            Point result = Point.Empty;
            this.Invoke(delegate {
                foreach(System.Reflection.PropertyInfo propertyInfo in editorPanel.ObjectModelBox.Items) {
                    if(propertyInfo.Name == name) {
                        int index = editorPanel.ObjectModelBox.Items.IndexOf(propertyInfo);
                        // Guards against the item not being found by IndexOf; the fallback below
                        // then applies.
                        if(index < 0) {
                            break;
                        }
                        Rectangle rectangle = editorPanel.ObjectModelBox.GetItemRectangle(index);
                        result = GetRectanglePoint(rectangle, pointLocation);
                        break;
                    }
                }
                // Point.Empty doubles as the not-found marker, so a matched item whose chosen
                // point works out to (0, 0) also takes this branch.
                if(result == Point.Empty) {
                    // With an empty list this zero-height strip at the top makes the rest area
                    // cover the whole client height; for example, if the last item ends at 60 and
                    // the client height is 200, the rest area spans 60 to 200 and LeftCenter lands
                    // at (Left + 10, 130).
                    Rectangle lastItemRectangle = new Rectangle(0, 0, editorPanel.ObjectModelBox.Width, 0);
                    if(editorPanel.ObjectModelBox.ItemCount > 0) {
                        lastItemRectangle = editorPanel.ObjectModelBox.GetItemRectangle(editorPanel.ObjectModelBox.ItemCount - 1);
                    }
                    Rectangle restRectangle = new Rectangle(lastItemRectangle.Left, lastItemRectangle.Bottom, lastItemRectangle.Width, editorPanel.ObjectModelBox.ClientSize.Height - lastItemRectangle.Bottom);
                    result = GetRectanglePoint(restRectangle, pointLocation);
                }
            });
            return result;
        }
        /// <summary>
        /// Property points are converted from list-box client coordinates to screen coordinates;
        /// view item bounds are passed on unconverted. Any other location, or CurrentView with no
        /// view designer, gives Point.Empty.
        /// </summary>
        Point GetMousePoint(DragDropLocation location, PointLocation pointLocation, string name) {
            if(location == DragDropLocation.Properties) {
                return editorPanel.ObjectModelBox.PointToScreen(GetPropertyPoint(name, pointLocation));
            }
            if((location == DragDropLocation.CurrentView) && (editorPanel.CurrentViewDesigner != null)) {
                return GetRectanglePoint(editorPanel.CurrentViewDesigner.GetViewItemBounds(name), pointLocation);
            }
            return Point.Empty;
        }
        public void AddProperty() {
            Invoke(delegate {
               editorPanel.AddButton.PerformClick();
           });
        }
        public void AddAssociation() {
            Invoke(delegate {
                editorPanel.AddAssociationButton.PerformClick();
            });
        }
        /// <summary>
        /// Because GetPropertyPoint falls back to the area below the items, an unknown name still
        /// produces a click there.
        /// </summary>
        public void SelectProperty(string name) {
            Point point = GetPropertyPoint(name);
            if(point != Point.Empty) {
                Invoke(delegate {
                    ActiveActions activeActions = new ActiveActions();
                    activeActions.MouseClick(editorPanel.ObjectModelBox, point);
                });
            }
        }
        public void RemoveProperty() {
            Invoke(delegate {
                editorPanel.RemoveButton.PerformClick();
            });
        }
        /// <summary>
        /// Returns null when no property is selected.
        /// </summary>
        public string GetSelectedProperty() {
            System.Reflection.PropertyInfo property = editorPanel.ObjectModelBox.SelectedProperty;
            return property != null ? property.Name : null;
        }
        /// <summary>
        /// Lazy iterator: the Items collection is walked each time the result is enumerated, on the
        /// caller's thread.
        /// </summary>
        public IEnumerable<string> GetPropertyNames() {
            foreach(System.Reflection.PropertyInfo propertyInfo in editorPanel.ObjectModelBox.Items) {
                yield return propertyInfo.Name;
            }
        }
        public IEnumerable<string> GetViewNames() {
            foreach(XtraTabPage tabPage in editorPanel.TabControl.TabPages) {
                // The tab captioned "Debug Info" is left out of the view names.
                if(tabPage.Text != "Debug Info") {
                    yield return tabPage.Text;
                }
            }
        }
        /// <summary>
        /// Matches on the tab's caption text; a name with no matching tab changes nothing.
        /// </summary>
        public void SelectView(string name) {
            XtraTabPage tabPageToSelect = null;
            foreach(XtraTabPage tabPage in editorPanel.TabControl.TabPages) {
                if(tabPage.Text == name) {
                    tabPageToSelect = tabPage;
                    break;
                }
            }
            if(tabPageToSelect != null) {
                Invoke(delegate {
                    editorPanel.TabControl.SelectedTabPage = tabPageToSelect;
                });
            }
        }
        /// <summary>
        /// Returns the page's Name, whereas SelectView and GetViewNames work with the page's Text.
        /// </summary>
        public string GetSelectedView() {
            return editorPanel.TabControl.SelectedTabPage.Name;
        }
        public void AddDetailView() {
            Invoke(delegate {
                editorPanel.AddDetailView();
            });
        }
        public void AddListView() {
            Invoke(delegate {
                editorPanel.AddListView();
            });
        }
        public void CloneView() {
            Invoke(delegate {
                editorPanel.CloneView();
            });
        }
        public void GenerateViewContent() {
            Invoke(delegate {
                editorPanel.GenerateView();
            });
        }
        public void RemoveView() {
            Invoke(delegate {
                editorPanel.RemoveViewCore();
            });
        }
        public void ResetViews() {
            Invoke(delegate {
                editorPanel.ResetViewsModelCore();
            });
        }
        public void ResetView() {
            Invoke(delegate {
                editorPanel.ResetViewCore();
            });
        }
        public bool IsDirty() {
            return modelFile.IsDirty;
        }
        public string GetFileName() {
            return modelFile.FileName;
        }
        public ObjectModel GetObjectModel() {
            return editorPanel.ObjectModel;
        }
        public string GetSelectedViewItem() {
            return editorPanel.CurrentViewDesigner.GetSelectedViewItemName();
        }
        public IEnumerable<string> GetViewItemNames() {
            return editorPanel.CurrentViewDesigner.GetViewItemNames();
        }
        /// <summary>
        /// DoEvents first lets pending messages run before item rectangles are measured. The button
        /// is pressed at the source's LeftCenter, and only the destination uses the caller's
        /// PointLocation; the mouse is then moved and released there.
        /// </summary>
        public void DragDrop(DragDropLocation sourceLocation, string sourceName, DragDropLocation destLocation, PointLocation destPointLocation, string destName) {
            Invoke(delegate {
                System.Windows.Forms.Application.DoEvents();
                ActiveActions activeActions = new ActiveActions();
                Point sourcePoint = GetMousePoint(sourceLocation, DevExpress.ExpressApp.Design.BusinessObjectEditorUI.PointLocation.LeftCenter, sourceName);
                activeActions.MoveMousePointTo(sourcePoint);
                activeActions.MouseDown(System.Windows.Forms.MouseButtons.Left);
                Point destPoint = GetMousePoint(destLocation, destPointLocation, destName);
                activeActions.MoveMousePointTo(destPoint);
                activeActions.MouseUp(System.Windows.Forms.MouseButtons.Left);
            });
        }
        public IObjectViewDesigner GetSelectedViewDesigner() {
            return editorPanel.CurrentViewDesigner;
        }
        #region IDisposable Members
        /// <summary>
        /// Only drops the references; neither the panel nor the model file is disposed here.
        /// </summary>
        public void Dispose() {
            if(editorPanel != null) {
                editorPanel = null;
            }
            if(modelFile != null) {
                modelFile = null;
            }
        }
        #endregion
    }
}

/*
 * Holds the view model, the service provider and the designer control shared by concrete view
 * designers. The constructor asks the derived class for the control, and UpdateViewDesignerControl
 * replaces the model and recreates the control only when the derived class requests it. An update
 * counter and an active flag let derived classes ignore their own events during rebuilds.
 * ModelChanged and SelectionChanged report edits to the host, and Dispose marks the designer
 * disposed before DisposeCore runs, after which GetService returns null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Helpers;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Layout;
using DevExpress.XtraLayout.Localization;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Reflection;
using DevExpress.ExpressApp.Design.DynamicTypesManager;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using DevExpress.ExpressApp.Utils.Controls;
using DevExpress.XtraLayout.HitInfo;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Dragging;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    public abstract class ObjectViewDesigner : IDisposable, IObjectViewDesigner {
        protected abstract Control CreateViewDesignerControl(IModelObjectView viewModel);
        public abstract void SelectPropertyItem(PropertyInfo selectedProperty);
        public abstract void ProcessRemoveItem(object itemData);
        public abstract bool RecreateControlOnUpdate { get; }
        internal abstract string GetSelectedViewItemName();
        internal abstract IEnumerable<string> GetViewItemNames();
        internal abstract Rectangle GetViewItemBounds(string name);
        /// <summary>
        /// Nesting depth of BeginUpdate calls; IsUpdating is true while any call is still
        /// unmatched.
        /// </summary>
        private int updateCount;
        private bool isActive;
        private IModelObjectView viewModel;
        private IServiceProvider serviceProvider;
        private bool isDisposed;
        protected bool IsUpdating {
            get { return updateCount > 0; }
        }
        protected bool IsActive {
            get { return isActive; }
        }
        public bool IsDisposed {
            get { return isDisposed; }
        }
        /// <summary>
        /// When RecreateControlOnUpdate is false, only the model reference changes, and the derived
        /// class must refresh its existing control itself.
        /// </summary>
        public virtual void UpdateViewDesignerControl(IModelObjectView viewModel) {
            this.viewModel = viewModel;
            if(this.RecreateControlOnUpdate) {
                // The old control is disposed before its replacement is created.
                if((this.Control != null) && (this.Control is IDisposable)) {
                    ((IDisposable)(this.Control)).Dispose();
                }
                this.Control = CreateViewDesignerControl(viewModel);
            }
        }
        protected virtual void DisposeCore() {
        }
        protected void OnModelChanged() {
            if (ModelChanged != null)
                ModelChanged(this, EventArgs.Empty);
        }
        protected void OnSelectionChanged(object selection) {
            if(SelectionChanged != null) {
                SelectionChanged(this, new ObjectEventArgs(selection));
            }
        }
        /// <summary>
        /// CreateViewDesignerControl runs here, before the derived constructor body, so an override
        /// can rely on derived field initializers but not on anything set in the derived
        /// constructor.
        /// </summary>
        public ObjectViewDesigner(IModelObjectView viewModel, IServiceProvider serviceProvider) {
            this.serviceProvider = serviceProvider;
            this.viewModel = viewModel;
            this.Control = CreateViewDesignerControl(viewModel);
        }
        public IModelObjectView ViewModel {
            get { return viewModel; }
        }
        public Control Control {
            get; private set;
        }
        /// <summary>
        /// Calls nest and must be paired with EndUpdate.
        /// </summary>
        public void BeginUpdate() {
            updateCount++;
        }
        public void EndUpdate() {
            updateCount--;
        }
        public void Activate() {
            isActive = true;
        }
        public void Deactivate() {
            isActive = false;
        }
        public void Dispose() {
            // Set before DisposeCore runs, so service lookups made during teardown already return
            // null.
            isDisposed = true;
            DisposeCore();
            if (serviceProvider != null) {
                serviceProvider = null;
            }
        }
        public event EventHandler ModelChanged;
        public event EventHandler<ObjectEventArgs> SelectionChanged;
        protected virtual void ShowException(Exception e) {
            this.GetUIService().ShowError(e);
        }
        private IUIService GetUIService() {
            // Gets the UI service through ObjectFactory, passing a delegate that resolves it from
            // this designer's service provider.
            IUIService service = ObjectFactory.CreateInstance<IUIService>(delegate() {
                return this.GetService<IUIService>();
            });
            return service;
        }
        public T GetService<T>() {
            return (T)GetService(typeof(T));
        }
        public object GetService(Type serviceType) {
            // After Dispose, lookups return null instead of reaching the released provider.
            if (isDisposed) {
                return null;
            } else {
                return serviceProvider.GetService(serviceType);
            }
        }
    }
}

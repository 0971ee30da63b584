/*
 * Stands in for a view item inside the designer, backed by an IModelViewItem. Whatever the kind of
 * model node, it creates a StringEdit control, while the caption text, caption visibility and
 * editor type are all read from the wrapped model node.
 */
using System;
using DevExpress.ExpressApp.Editors;
using System.Windows.Forms;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Design.BusinessObjectEditorUI;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    public class DesignerViewItem : ViewItem {
        private IModelViewItem model;
        private Type classType;
        protected override object CreateControlCore() {
            Control control = null;
            control = new StringEdit();
            return control;
        }
        /// <summary>
        /// The base view item is keyed by the class type and the model node's Id.
        /// </summary>
        public DesignerViewItem(IModelViewItem model, Type classType)
            : base(classType, model.Id) {
            this.model = model;
            this.classType = classType;
        }
        /// <summary>
        /// Static text, static image and action container items show no caption; every other kind
        /// does.
        /// </summary>
        public override bool IsCaptionVisible {
            get {
                return !(model is IModelStaticText || model is IModelStaticImage || model is IModelActionContainerViewItem);
            }
        }
        /// <summary>
        /// Null for any model node that is not a property editor.
        /// </summary>
        public Type EditorType {
            get {
                return model is IModelPropertyEditor ? ((IModelPropertyEditor)model).PropertyEditorType : null;
            }
        }
        /// <summary>
        /// Falls back in order: a non-empty model caption, then the property name for property
        /// editors, then the Id. The setter writes straight into the model node.
        /// </summary>
        public override string Caption {
            get {
                if(!string.IsNullOrEmpty(model.Caption))
                    return model.Caption;
                else if(model is IModelPropertyEditor)
                    return ((IModelPropertyEditor)model).PropertyName;
                else
                    return model.Id;
            }
            set {
                model.Caption = value;
            }
        }
        public IModelViewItem Model {
            get {
                return model;
            }
        }
    }
}

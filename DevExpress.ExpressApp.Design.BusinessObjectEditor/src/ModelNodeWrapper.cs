using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    /// <summary>
    /// Base of the wrappers that put a model node's settings into a property grid; a change made
    /// through a wrapper is announced by PropertyChanged with the setting's name.
    /// </summary>
    public abstract class ModelNodeWrapper<T> : INotifyPropertyChanged, IModelNodeContainer where T : IModelNode {
        private T modelNode;
        protected ModelNodeWrapper(T modelNode) {
            this.modelNode = modelNode;
        }
        [Browsable(false)]
        public T ModelNode {
            get { return modelNode; }
        }
        IModelNode IModelNodeContainer.ModelNode {
            get { return modelNode; }
        }
        protected void OnPropertyChanged(string propertyName) {
            if(PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}

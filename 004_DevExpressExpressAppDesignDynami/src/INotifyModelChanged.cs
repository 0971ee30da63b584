/*
 * Change notification for a class model, carrying the kind of change and an optional value.
 * DesignCustomTypeDescriptor rebuilds its descriptors on four of these kinds.
 */
namespace DevExpress.ExpressApp.Design.DynamicTypesManager {
    using System;

    public enum ModelChangeType {
        ObjectUpdated,
        PropertyAdded,
        PropertyRemoved,
        PropertyUpdated,
        ModelUpdated,
        BeginUpdate,
        EndUpdate
    }
    public class ModelChangedEventArgs : EventArgs {
        public ModelChangedEventArgs(ModelChangeType changeType) {
            ChangeType = changeType;
        }
        /// <summary>
        /// Value stays null when the single-argument constructor is used.
        /// </summary>
        public ModelChangedEventArgs(ModelChangeType changeType, object value) {
            ChangeType = changeType;
            Value = value;
        }

        public ModelChangeType ChangeType { get; private set; }
        public object Value { get; private set; }
    }
    public interface INotifyModelChanged {
        event EventHandler<ModelChangedEventArgs> ModelChanged;
    }
}

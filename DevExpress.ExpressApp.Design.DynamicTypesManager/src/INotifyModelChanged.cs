/*
 * Change notification for a class model, carrying the kind of change and, for a property change, the property
 * (ModelChangedEventArgs, in ObjectModel.cs).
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
        EndUpdate,
        BoViewAffecting
    }
    public interface INotifyModelChanged {
        event EventHandler<ModelChangedEventArgs> ModelChanged;
    }
}

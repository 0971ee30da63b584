// Stand-in for the framework's model interface IModelClass.
using System;

namespace DevExpress.ExpressApp.Model {
    public interface IModelClass : IModelNode {
        string Name { get; }
        string Caption { get; set; }
        IModelBOModelClassMembers OwnMembers { get; }
        string KeyProperty { get; set; }
        Type EditorType { get; set; }
        IModelDetailView DefaultDetailView { get; set; }
        MasterDetailMode DefaultListViewMasterDetailMode { get; set; }
        string DefaultListViewImage { get; set; }
        string ObjectCaptionFormat { get; set; }
        string DefaultDetailViewImage { get; set; }
        DC.ITypeInfo TypeInfo { get; }
        string ShortName { get; }
        IModelListView DefaultListView { get; set; }
        bool DefaultListViewAllowEdit { get; set; }
        DevExpress.Persistent.Base.LookupEditorMode DefaultLookupEditorMode { get; set; }
        IModelListView DefaultLookupListView { get; set; }
        string DefaultProperty { get; set; }
        string FriendlyKeyProperty { get; set; }
        string ImageName { get; set; }
        System.Collections.Generic.IEnumerable<Type> ListEditorsType { get; }
    }
}

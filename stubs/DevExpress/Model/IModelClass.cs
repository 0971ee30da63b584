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
    }
}

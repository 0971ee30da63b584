// Stand-in for the framework's model interface IModelCommonMemberViewItem.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Model {
    public interface IModelCommonMemberViewItem : IModelNode {
        string EditMask { get; set; }
        EditMaskType EditMaskType { get; set; }
        bool IsPassword { get; set; }
        string DisplayFormat { get; set; }
        string Caption { get; set; }
        int RowCount { get; set; }
        bool AllowEdit { get; set; }
        string LookupProperty { get; set; }
        DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode { get; set; }
        string DataSourcePropertyIsNullCriteria { get; set; }
        string DataSourceCriteria { get; set; }
        string CaptionForTrue { get; set; }
        string CaptionForFalse { get; set; }
        string ImageForTrue { get; set; }
        string ImageForFalse { get; set; }
        ImageSizeMode ImageSizeMode { get; set; }
        string PredefinedValues { get; set; }
        LookupEditorMode LookupEditorMode { get; set; }
        bool ImmediatePostData { get; set; }
        IEnumerable<Type> PropertyEditorTypes { get; }
        Type PropertyEditorType { get; set; }
    }
}

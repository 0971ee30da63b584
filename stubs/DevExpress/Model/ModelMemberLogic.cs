// Stand-in for the framework's domain-logic class ModelMemberLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model.DomainLogics {
    public class ModelMemberLogic {
        public static DevExpress.ExpressApp.Model.AllowAdd Get_AllowAdd(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.AllowAdd>(node, "AllowAdd");
        }
        public static bool Get_AllowClear(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "AllowClear");
        }
        public static bool Get_AllowEdit(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "AllowEdit");
        }
        public static string Get_CaptionForFalse(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "CaptionForFalse");
        }
        public static string Get_CaptionForTrue(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "CaptionForTrue");
        }
        public static string Get_DataSourceCriteria(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "DataSourceCriteria");
        }
        public static string Get_DataSourceCriteriaProperty(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "DataSourceCriteriaProperty");
        }
        public static string Get_DisplayFormat(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "DisplayFormat");
        }
        public static string Get_EditMask(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "EditMask");
        }
        public static DevExpress.ExpressApp.Editors.EditMaskType Get_EditMaskType(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Editors.EditMaskType>(node, "EditMaskType");
        }
        public static bool Get_ImmediatePostData(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "ImmediatePostData");
        }
        public static int? Get_Index(IModelNode node) {
            return ModelNode.GetOwnValue<int?>(node, "Index");
        }
        public static bool Get_IsPassword(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "IsPassword");
        }
        public static bool? Get_IsVisibleInDetailView(IModelNode node) {
            return ModelNode.GetOwnValue<bool?>(node, "IsVisibleInDetailView");
        }
        public static bool? Get_IsVisibleInListView(IModelNode node) {
            return ModelNode.GetOwnValue<bool?>(node, "IsVisibleInListView");
        }
        public static bool? Get_IsVisibleInLookupListView(IModelNode node) {
            return ModelNode.GetOwnValue<bool?>(node, "IsVisibleInLookupListView");
        }
        public static DevExpress.Persistent.Base.LookupEditorMode Get_LookupEditorMode(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.Persistent.Base.LookupEditorMode>(node, "LookupEditorMode");
        }
        public static string Get_LookupProperty(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "LookupProperty");
        }
        public static DevExpress.ExpressApp.DC.IMemberInfo Get_MemberInfo(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.DC.IMemberInfo>(node, "MemberInfo");
        }
        public static DevExpress.ExpressApp.Model.IModelClass Get_ModelClass(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelClass>(node, "ModelClass");
        }
        public static Type Get_PropertyEditorType(IModelNode node) {
            return ModelNode.GetOwnValue<Type>(node, "PropertyEditorType");
        }
        public static System.Collections.Generic.IEnumerable<System.Type> Get_PropertyEditorTypes(IModelNode node) {
            return ModelNode.GetOwnValue<System.Collections.Generic.IEnumerable<System.Type>>(node, "PropertyEditorTypes");
        }
        public static int Get_RowCount(IModelNode node) {
            return ModelNode.GetOwnValue<int>(node, "RowCount");
        }
        public static int Get_Size(IModelNode node) {
            return ModelNode.GetOwnValue<int>(node, "Size");
        }
        public static Type Get_Type(IModelNode node) {
            return ModelNode.GetOwnValue<Type>(node, "Type");
        }
    }
}

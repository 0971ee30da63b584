// Stand-in for the framework's domain-logic class ModelMemberLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Model.DomainLogics {
    public class ModelMemberLogic {
        public static AllowAdd Get_AllowAdd(IModelNode node) {
            return ModelNode.GetOwnValue<AllowAdd>(node, "AllowAdd");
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
        public static EditMaskType Get_EditMaskType(IModelNode node) {
            return ModelNode.GetOwnValue<EditMaskType>(node, "EditMaskType");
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
        public static LookupEditorMode Get_LookupEditorMode(IModelNode node) {
            return ModelNode.GetOwnValue<LookupEditorMode>(node, "LookupEditorMode");
        }
        public static string Get_LookupProperty(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "LookupProperty");
        }
        public static IMemberInfo Get_MemberInfo(IModelNode node) {
            return ModelNode.GetOwnValue<IMemberInfo>(node, "MemberInfo");
        }
        public static IModelClass Get_ModelClass(IModelNode node) {
            return ModelNode.GetOwnValue<IModelClass>(node, "ModelClass");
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

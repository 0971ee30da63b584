// Stand-in for the framework's domain-logic class ModelClassLogic.
using DevExpress.ExpressApp.Model.Core;
using System.Linq;

namespace DevExpress.ExpressApp.Model {
    public class ModelClassLogic {
        public static IModelMember FindMember(IModelNode node, string memberName) {
            return FindOwnMember(node, memberName);
        }
        public static IModelMember FindOwnMember(IModelNode node, string memberName) {
            var members = ((ModelNode)node)["OwnMembers"];
            return members == null ? null : (IModelMember)members[memberName];
        }
        public static IModelList<IModelMember> Get_AllMembers(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelMember>>(node, "AllMembers");
        }
        public static IModelClass Get_BaseClass(IModelNode node) {
            return ModelNode.GetOwnValue<IModelClass>(node, "BaseClass");
        }
        public static string Get_DefaultDetailViewImage(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "DefaultDetailViewImage");
        }
        public static bool Get_DefaultListViewAllowEdit(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "DefaultListViewAllowEdit");
        }
        public static string Get_DefaultListViewImage(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "DefaultListViewImage");
        }
        public static MasterDetailMode Get_DefaultListViewMasterDetailMode(IModelNode node) {
            return ModelNode.GetOwnValue<MasterDetailMode>(node, "DefaultListViewMasterDetailMode");
        }
        public static string Get_DefaultProperty(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "DefaultProperty");
        }
        public static string Get_FriendlyKeyProperty(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "FriendlyKeyProperty");
        }
        public static string Get_ImageName(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "ImageName");
        }
        public static bool Get_IsCreatableItem(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "IsCreatableItem");
        }
        public static string Get_ObjectCaptionFormat(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "ObjectCaptionFormat");
        }
        public static string Get_ShortName(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "ShortName");
        }
    }
}

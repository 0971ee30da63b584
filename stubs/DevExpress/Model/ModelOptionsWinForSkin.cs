// Stand-in for the framework's domain-logic class ModelOptionsWinForSkin.

namespace DevExpress.ExpressApp.Model {
    public class ModelOptionsWinForSkin {
        public static void BeforeSet_FormStyle(IModelNode node, DevExpress.XtraBars.Ribbon.RibbonFormStyle value) {
        }
    }
}

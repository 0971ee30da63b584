// Stand-in for the framework's domain-logic class ModelOptionsWinForSkin.
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.ExpressApp.Model {
    public class ModelOptionsWinForSkin {
        public static void BeforeSet_FormStyle(IModelNode node, RibbonFormStyle value) {
        }
    }
}

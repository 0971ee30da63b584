// Stand-in for the framework's model interface IModelOptionsRibbon.
using DevExpress.ExpressApp.Model;

namespace DevExpress.XtraBars.Ribbon {
    public interface IModelOptionsRibbon : IModelNode {
    }
}

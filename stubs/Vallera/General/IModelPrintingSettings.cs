// Stand-in for the extension framework's model interface IModelPrintingSettings.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General {
    public interface IModelPrintingSettings : IModelNode {
    }
}

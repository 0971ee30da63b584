// Stand-in for the extension framework's model interface IModelOptionsPrintingSettings.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General {
    public interface IModelOptionsPrintingSettings : IModelNode {
    }
}

// Stand-in for the framework's model interface IModelTemplateXtraBarsCustomizations.

namespace DevExpress.ExpressApp.Model {
    public interface IModelTemplateXtraBarsCustomizations : IModelNode {
    }
}

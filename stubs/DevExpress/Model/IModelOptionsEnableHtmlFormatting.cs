// Stand-in for the framework's model interface IModelOptionsEnableHtmlFormatting.

namespace DevExpress.ExpressApp.Model {
    public interface IModelOptionsEnableHtmlFormatting : IModelNode {
    }
}

// Stand-in for the framework's class StringToTypeConverterBase.

namespace DevExpress.ExpressApp.Model {
    public class StringToTypeConverterBase {
    }
}

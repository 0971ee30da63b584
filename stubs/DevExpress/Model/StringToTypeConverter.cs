// Stand-in for the framework's class StringToTypeConverter.

namespace DevExpress.ExpressApp.Model {
    public class StringToTypeConverter {
    }
}

// Stand-in for the extension framework's class StringToModelTypeConverter.

namespace Vallera.Persistent.Base.Xpo.MetaData {
    public class StringToModelTypeConverter {
    }
}

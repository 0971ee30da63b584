// Stand-in for the application framework's model node list interface (IModelList<T>).
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    public interface IModelList<T> : IList<T> {
        T this[string id] { get; }
    }
}

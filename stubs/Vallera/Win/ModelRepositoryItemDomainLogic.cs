// Stand-in for the extension framework's class ModelRepositoryItemDomainLogic.

namespace Vallera.ExpressApp.Win.ListEditors.GridListEditors.ColumnView.RepositoryItems {
    public class ModelRepositoryItemDomainLogic {
    }
}

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    /// <summary>
    /// The designer of one object view as the editor hands it out to tests.
    /// </summary>
    public interface IObjectViewDesigner {
    }
}

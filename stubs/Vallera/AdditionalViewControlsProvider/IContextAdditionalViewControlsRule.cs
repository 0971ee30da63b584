// Stand-in for the extension framework's interface IContextAdditionalViewControlsRule.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;
using Vallera.Persistent.Base.Logic.Model;

namespace Vallera.ExpressApp.AdditionalViewControlsProvider.Logic {
    public interface IContextAdditionalViewControlsRule {
        string FrameTemplateContextGroup { get; }
        string ActionExecutionContextGroup { get; }
        string ObjectChangedExecutionContextGroup { get; }
        string ViewContextGroup { get; }
        string NormalCriteria { get; }
        string EmptyCriteria { get; }
        Boolean? IsNew { get; }
        Boolean? IsRootView { get; }
        ViewType ViewType { get; }
        IModelView View { get; }
        Nesting Nesting { get; }
        ViewEditMode? ViewEditMode { get; }
        string Description { get; }
    }
}

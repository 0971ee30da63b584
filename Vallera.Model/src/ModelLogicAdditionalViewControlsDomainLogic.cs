/*
 * Exposes the child nodes of the additional view controls logic node and ties each context node to
 * its domain logic classes. The four properties of ModelLogicAdditionalViewControls look up child
 * nodes by a fixed id through the node indexer and cast them to their interfaces. Each calculator
 * pair forwards to a static Get_ method of a domain logic class. The static wrapper takes any
 * ModelNode and casts it to the concrete node type. The instance method then passes that node
 * itself as the argument, and the result comes back as object.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Vallera.ExpressApp.AdditionalViewControlsProvider.Model;
using Vallera.ExpressApp.Logic.DomainLogic;
using Vallera.Persistent.Base.Logic;
using Vallera.Persistent.Base.Logic.Model;

public partial class ModelLogicAdditionalViewControls : IModelLogicAdditionalViewControls {
    /// <summary>
    /// Returns the child node whose id is exactly "Rules". The explicit cast throws
    /// InvalidCastException if that child is of another type, while a null result passes through as
    /// null.
    /// </summary>
    public IModelAdditionalViewControlsLogicRules Rules {
        get { return (IModelAdditionalViewControlsLogicRules)this["Rules"]; }
    }

    /// <summary>
    /// Uses the same lookup by fixed id as Rules, so the three context groups are children of this
    /// same node, next to Rules.
    /// </summary>
    public IModelExecutionContextsGroup ExecutionContextsGroup {
        get {
            return (IModelExecutionContextsGroup) this["ExecutionContextsGroup"];
        }
    }

    public IModelViewContextsGroup ViewContextsGroup {
        get {
            return (IModelViewContextsGroup) this["ViewContextsGroup"];
        }
    }

    public IModelFrameTemplateContextsGroup FrameTemplateContextsGroup {
        get {
            return (IModelFrameTemplateContextsGroup) this["FrameTemplateContextsGroup"];
        }
    }
}

public partial class ModelExecutionContextsGroup {
    /// <summary>
    /// Field initializers run for every node instance before its constructor body, so each group
    /// node creates its own domain logic object when it is built.
    /// </summary>
    readonly ModelExecutionContextsGroupDomainLogic domainLogic_Vallera_ExpressApp_Logic_DomainLogic_ModelExecutionContextsGroupDomainLogic=new ModelExecutionContextsGroupDomainLogic();
}
public partial class ModelExecutionContexts {
    /// <summary>
    /// Each list node builds one instance of every domain logic class it is tied to; the calculator
    /// below reaches ModelExecutionContextsDomainLogic through the static Get_ExecutionContext
    /// method instead.
    /// </summary>
    readonly ModelExecutionContextsDomainLogic domainLogic_Vallera_ExpressApp_Logic_DomainLogic_ModelExecutionContextsDomainLogic=new ModelExecutionContextsDomainLogic();
    readonly LogicRuleDomainLogic domainLogic_Vallera_ExpressApp_Logic_DomainLogic_LogicRuleDomainLogic=new LogicRuleDomainLogic();
    readonly ContextLogicRuleDomainLogic domainLogic_Vallera_ExpressApp_Logic_DomainLogic_ContextLogicRuleDomainLogic=new ContextLogicRuleDomainLogic();
    readonly ModelFrameTemplateContextsDomainLogic domainLogic_Vallera_ExpressApp_Logic_DomainLogic_ModelFrameTemplateContextsDomainLogic=new ModelFrameTemplateContextsDomainLogic();

}

public partial class ModelExecutionContext {
    readonly ModelExecutionContextDomainLogic domainLogic_Vallera_ExpressApp_Logic_DomainLogic_ModelExecutionContextDomainLogic=new ModelExecutionContextDomainLogic();
}
public partial class ModelViewContextsGroup {
}
public partial class ModelViewContexts {
    readonly LogicRuleDomainLogic domainLogic_Vallera_ExpressApp_Logic_DomainLogic_LogicRuleDomainLogic=new LogicRuleDomainLogic();
    readonly ContextLogicRuleDomainLogic domainLogic_Vallera_ExpressApp_Logic_DomainLogic_ContextLogicRuleDomainLogic=new ContextLogicRuleDomainLogic();
    readonly ModelExecutionContextsDomainLogic domainLogic_Vallera_ExpressApp_Logic_DomainLogic_ModelExecutionContextsDomainLogic=new ModelExecutionContextsDomainLogic();
    readonly ModelFrameTemplateContextsDomainLogic domainLogic_Vallera_ExpressApp_Logic_DomainLogic_ModelFrameTemplateContextsDomainLogic=new ModelFrameTemplateContextsDomainLogic();
}

public partial class ModelViewContext : IModelViewContext {
    readonly ModelViewContextDomainLogic domainLogic_Vallera_ExpressApp_Logic_DomainLogic_ModelViewContextDomainLogic=new ModelViewContextDomainLogic();
}
public partial class ModelFrameTemplateContextsGroup {
}
public partial class ModelFrameTemplateContexts {
    readonly ModelFrameTemplateContextsDomainLogic domainLogic_Vallera_ExpressApp_Logic_DomainLogic_ModelFrameTemplateContextsDomainLogic=new ModelFrameTemplateContextsDomainLogic();
    readonly LogicRuleDomainLogic domainLogic_Vallera_ExpressApp_Logic_DomainLogic_LogicRuleDomainLogic=new LogicRuleDomainLogic();
    readonly ContextLogicRuleDomainLogic domainLogic_Vallera_ExpressApp_Logic_DomainLogic_ContextLogicRuleDomainLogic=new ContextLogicRuleDomainLogic();
    readonly ModelExecutionContextsDomainLogic domainLogic_Vallera_ExpressApp_Logic_DomainLogic_ModelExecutionContextsDomainLogic=new ModelExecutionContextsDomainLogic();
}

public partial class ModelFrameTemplateContext {
    readonly ModelFrameTemplateContextDomainLogic domainLogic_Vallera_ExpressApp_Logic_DomainLogic_ModelFrameTemplateContextDomainLogic=new ModelFrameTemplateContextDomainLogic();
}

public partial class ModelExecutionContexts
{
    /// <summary>
    /// Computes the ExecutionContext value by handing this node to the static domain logic method;
    /// the static wrapper below calls this same method.
    /// </summary>
    public ExecutionContext GetExecutionContextCalculator() {
        return ModelExecutionContextsDomainLogic.Get_ExecutionContext(this);
    }
    /// <summary>
    /// The cast throws InvalidCastException unless the node is a ModelExecutionContexts, and the
    /// computed ExecutionContext is returned typed as object.
    /// </summary>
    public static object GetStaticExecutionContextCalculator(ModelNode node)
    {
        return ((ModelExecutionContexts) node).GetExecutionContextCalculator();
    }

}
public partial class ModelExecutionContext
{
    /// <summary>
    /// Produces the names for one execution context entry by passing this node to
    /// ModelExecutionContextDomainLogic.Get_ExecutionContexts.
    /// </summary>
    public System.Collections.Generic.IEnumerable<System.String> GetExecutionContextsCalculator() {
        return ModelExecutionContextDomainLogic.Get_ExecutionContexts(this);
    }
    /// <summary>
    /// Same cast-then-forward pattern; any node that is not a ModelExecutionContext throws
    /// InvalidCastException.
    /// </summary>
    public static object GetStaticExecutionContextsCalculator(ModelNode node)
    {
        return ((ModelExecutionContext) node).GetExecutionContextsCalculator();
    }

}
public partial class ModelFrameTemplateContexts
{
    /// <summary>
    /// Works like the execution context calculator but hands the node to
    /// ModelFrameTemplateContextsDomainLogic.Get_FrameTemplateContext.
    /// </summary>
    public Vallera.Persistent.Base.Logic.FrameTemplateContext GetFrameTemplateContextCalculator() {
        return ModelFrameTemplateContextsDomainLogic.Get_FrameTemplateContext(this);
    }
    public static object GetStaticFrameTemplateContextCalculator(ModelNode node)
    {
        return ((ModelFrameTemplateContexts) node).GetFrameTemplateContextCalculator();
    }

}
public partial class ModelFrameTemplateContext
{
    /// <summary>
    /// Yields the frame template context names for a single entry by passing this node to the
    /// static domain logic.
    /// </summary>
    public System.Collections.Generic.IEnumerable<System.String> GetFrameTemplateContextsCalculator() {
        return ModelFrameTemplateContextDomainLogic.Get_FrameTemplateContexts(this);
    }
    public static object GetStaticFrameTemplateContextsCalculator(ModelNode node)
    {
        return ((ModelFrameTemplateContext) node).GetFrameTemplateContextsCalculator();
    }

}
public partial class ModelViewContexts
{
}
public partial class ModelViewContext
{
    /// <summary>
    /// Yields the view context names for a single entry; the static wrapper below casts to
    /// ModelViewContext before calling this.
    /// </summary>
    public System.Collections.Generic.IEnumerable<System.String> GetViewContextsCalculator() {
        return ModelViewContextDomainLogic.Get_ViewContexts(this);
    }
    public static object GetStaticViewContextsCalculator(ModelNode node)
    {
        return ((ModelViewContext) node).GetViewContextsCalculator();
    }

}

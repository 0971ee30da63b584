/*
 * Holds one rule in the application model that inserts an extra control into views. Every setting
 * is a named value, read and written through the node's GetValue and SetValue. Most settings have
 * an instance calculator that derives a value from elsewhere, plus a static twin that takes a
 * ModelNode, casts it to this class and calls that calculator. Many calculators copy the value
 * from the rule object kept in Attribute and return the type's default when no rule is attached,
 * so Attribute must be set before those values mean anything. The rest, such as the candidate type
 * lists, TypeInfo, views and contexts, are computed by static domain logic methods that are handed
 * this node.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.AdditionalViewControlsProvider.Logic;
using Vallera.Persistent.Base.Logic;
using Vallera.Persistent.Base.Logic.Model;
using DevExpress.ExpressApp.Editors;
using System.Drawing;
using Vallera.ExpressApp.AdditionalViewControlsProvider.Model;
using Vallera.ExpressApp.Logic.DomainLogic;

// This code was generated automatically.
public class ModelAdditionalViewControlsRule : ModelNodeList<IAdditionalViewControlsRule>, IModelAdditionalViewControlsRule {
    private ModelAdditionalViewControlsRuleDomainLogic logic_Vallera_ExpressApp_AdditionalViewControlsProvider_Model_ModelAdditionalViewControlsRuleDomainLogic = new ModelAdditionalViewControlsRuleDomainLogic();
    private Vallera.ExpressApp.Logic.DomainLogic.LogicRuleDomainLogic logic_Vallera_ExpressApp_Logic_DomainLogic_LogicRuleDomainLogic = new Vallera.ExpressApp.Logic.DomainLogic.LogicRuleDomainLogic();
    private Vallera.ExpressApp.Logic.DomainLogic.ContextLogicRuleDomainLogic logic_Vallera_ExpressApp_Logic_DomainLogic_ContextLogicRuleDomainLogic = new Vallera.ExpressApp.Logic.DomainLogic.ContextLogicRuleDomainLogic();
    private Vallera.ExpressApp.Logic.DomainLogic.ModelExecutionContextsDomainLogic logic_Vallera_ExpressApp_Logic_DomainLogic_ModelExecutionContextsDomainLogic = new Vallera.ExpressApp.Logic.DomainLogic.ModelExecutionContextsDomainLogic();
    private Vallera.ExpressApp.Logic.DomainLogic.ModelFrameTemplateContextsDomainLogic logic_Vallera_ExpressApp_Logic_DomainLogic_ModelFrameTemplateContextsDomainLogic = new Vallera.ExpressApp.Logic.DomainLogic.ModelFrameTemplateContextsDomainLogic();
    private AdditionalViewControlsRuleDomainLogic logic_Vallera_ExpressApp_AdditionalViewControlsProvider_Logic_AdditionalViewControlsRuleDomainLogic = new AdditionalViewControlsRuleDomainLogic();
    /// <summary>
    /// Passes the node info and id straight to the list base. The settings live in the node's value
    /// store, reached by name, rather than in fields of this class.
    /// </summary>
    public ModelAdditionalViewControlsRule(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Factory with the shape used to build a node from a ModelNodeInfo and an id. It only wraps
    /// the constructor, so any setup a new node needs belongs there.
    /// </summary>
    public static ModelNode ModelAdditionalViewControlsRule_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelAdditionalViewControlsRule(nodeInfo, nodeId);
    }
    /// <summary>
    /// Candidate control types come from ModelAdditionalViewControlsRuleDomainLogic, which is given
    /// this node so it can read the rule's own settings. Nothing is cached, so each call recomputes
    /// the list.
    /// </summary>
    public IEnumerable<Type> GetControlTypesCalculator() {
        return ModelAdditionalViewControlsRuleDomainLogic.Get_ControlTypes(this);
    }
    /// <summary>
    /// The cast makes this work only for nodes of this class; any other ModelNode throws
    /// InvalidCastException. Every GetStatic method below follows the same cast-and-forward
    /// pattern.
    /// </summary>
    public static object GetStaticControlTypesCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetControlTypesCalculator();
    }
    /// <summary>
    /// Decorator candidates are computed the same way as control candidates, by domain logic that
    /// receives this node.
    /// </summary>
    public IEnumerable<Type> GetDecoratorTypesCalculator() {
        return ModelAdditionalViewControlsRuleDomainLogic.Get_DecoratorTypes(this);
    }
    public static object GetStaticDecoratorTypesCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetDecoratorTypesCalculator();
    }
    /// <summary>
    /// Returns null when no rule is attached. Otherwise the attached rule must also implement
    /// IContextAdditionalViewControlsRule, or the cast throws InvalidCastException.
    /// </summary>
    public string GetFrameTemplateContextGroupCalculator() {
        if (this.Attribute == null)
            return default(string);
        return ((IContextAdditionalViewControlsRule)this.Attribute).FrameTemplateContextGroup;
    }
    public static object GetStaticFrameTemplateContextGroupCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetFrameTemplateContextGroupCalculator();
    }
    /// <summary>
    /// Unlike the other context group calculators, this one ignores Attribute and asks
    /// ContextLogicRuleDomainLogic. A missing rule therefore does not short-circuit it to null.
    /// </summary>
    public string GetExecutionContextGroupCalculator() {
        return ContextLogicRuleDomainLogic.Get_ExecutionContextGroup(this);
    }
    public static object GetStaticExecutionContextGroupCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetExecutionContextGroupCalculator();
    }
    /// <summary>
    /// Uses the same null-then-cast pattern as the frame template group. The attached rule's value
    /// is returned as is, with no trimming or checking.
    /// </summary>
    public string GetActionExecutionContextGroupCalculator() {
        if (this.Attribute == null)
            return default(string);
        return ((IContextAdditionalViewControlsRule)this.Attribute).ActionExecutionContextGroup;
    }
    public static object GetStaticActionExecutionContextGroupCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetActionExecutionContextGroupCalculator();
    }
    /// <summary>
    /// Yields null with no attached rule, otherwise the rule's object-changed group string.
    /// </summary>
    public string GetObjectChangedExecutionContextGroupCalculator() {
        if (this.Attribute == null)
            return default(string);
        return ((IContextAdditionalViewControlsRule)this.Attribute).ObjectChangedExecutionContextGroup;
    }
    public static object GetStaticObjectChangedExecutionContextGroupCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetObjectChangedExecutionContextGroupCalculator();
    }
    /// <summary>
    /// Yields null with no attached rule, otherwise the rule's view context group string.
    /// </summary>
    public string GetViewContextGroupCalculator() {
        if (this.Attribute == null)
            return default(string);
        return ((IContextAdditionalViewControlsRule)this.Attribute).ViewContextGroup;
    }
    public static object GetStaticViewContextGroupCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetViewContextGroupCalculator();
    }
    /// <summary>
    /// For example, a rule attached with a criteria string in NormalCriteria yields that exact
    /// string here. With no rule attached the result is null.
    /// </summary>
    public string GetNormalCriteriaCalculator() {
        if (this.Attribute == null)
            return default(string);
        return ((IContextAdditionalViewControlsRule)this.Attribute).NormalCriteria;
    }
    public static object GetStaticNormalCriteriaCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetNormalCriteriaCalculator();
    }
    /// <summary>
    /// Same pattern as NormalCriteria, reading the rule's EmptyCriteria string instead.
    /// </summary>
    public string GetEmptyCriteriaCalculator() {
        if (this.Attribute == null)
            return default(string);
        return ((IContextAdditionalViewControlsRule)this.Attribute).EmptyCriteria;
    }
    public static object GetStaticEmptyCriteriaCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetEmptyCriteriaCalculator();
    }
    /// <summary>
    /// The nullable result keeps three states apart. Null comes from a missing rule or a rule that
    /// leaves IsNew unset; otherwise the rule's true or false is returned.
    /// </summary>
    public Boolean? GetIsNewCalculator() {
        if (this.Attribute == null)
            return default(Boolean?);
        return ((IContextAdditionalViewControlsRule)this.Attribute).IsNew;
    }
    public static object GetStaticIsNewCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetIsNewCalculator();
    }
    /// <summary>
    /// Like IsNew, this stays null unless an attached rule supplies true or false.
    /// </summary>
    public Boolean? GetIsRootViewCalculator() {
        if (this.Attribute == null)
            return default(Boolean?);
        return ((IContextAdditionalViewControlsRule)this.Attribute).IsRootView;
    }
    public static object GetStaticIsRootViewCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetIsRootViewCalculator();
    }
    /// <summary>
    /// ViewType is not nullable, so with no rule attached this returns the enum's zero value rather
    /// than null. That result cannot be told apart from a rule that chose that same value.
    /// </summary>
    public ViewType GetViewTypeCalculator() {
        if (this.Attribute == null)
            return default(ViewType);
        return ((IContextAdditionalViewControlsRule)this.Attribute).ViewType;
    }
    public static object GetStaticViewTypeCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetViewTypeCalculator();
    }
    /// <summary>
    /// Returns the attached rule's model view, or null when no rule is attached.
    /// </summary>
    public IModelView GetViewCalculator() {
        if (this.Attribute == null)
            return default(IModelView);
        return ((IContextAdditionalViewControlsRule)this.Attribute).View;
    }
    public static object GetStaticViewCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetViewCalculator();
    }
    /// <summary>
    /// As with ViewType, a missing rule gives the enum's zero value, not an empty result.
    /// </summary>
    public Nesting GetNestingCalculator() {
        if (this.Attribute == null)
            return default(Nesting);
        return ((IContextAdditionalViewControlsRule)this.Attribute).Nesting;
    }
    public static object GetStaticNestingCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetNestingCalculator();
    }
    /// <summary>
    /// Nullable, so a missing rule and an unset edit mode both come back as null.
    /// </summary>
    public ViewEditMode? GetViewEditModeCalculator() {
        if (this.Attribute == null)
            return default(ViewEditMode?);
        return ((IContextAdditionalViewControlsRule)this.Attribute).ViewEditMode;
    }
    public static object GetStaticViewEditModeCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetViewEditModeCalculator();
    }
    /// <summary>
    /// TypeInfo is computed by LogicRuleDomainLogic from this node. Attribute plays no part here.
    /// </summary>
    public ITypeInfo GetTypeInfoCalculator() {
        return LogicRuleDomainLogic.Get_TypeInfo(this);
    }
    public static object GetStaticTypeInfoCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetTypeInfoCalculator();
    }
    /// <summary>
    /// Copies the attached rule's description; null with no rule attached.
    /// </summary>
    public string GetDescriptionCalculator() {
        if (this.Attribute == null)
            return default(string);
        return ((IContextAdditionalViewControlsRule)this.Attribute).Description;
    }
    public static object GetStaticDescriptionCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetDescriptionCalculator();
    }
    /// <summary>
    /// The TypeConverter attribute gives the editor a converter between text and Type for this
    /// value, while the property itself stores a Type object.
    /// </summary>
    [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    [Category("Data")]
    [Description("The type of the control to be added to the view")]
    public Type ControlType {
        get { return GetValue<Type>("ControlType"); }
        set { SetValue<Type>("ControlType", value); }
    }
    /// <summary>
    /// The default control type comes from AdditionalViewControlsRuleDomainLogic, not from the
    /// attached rule, so the rule's own ControlType is not consulted here.
    /// </summary>
    public Type GetControlTypeCalculator() {
        return AdditionalViewControlsRuleDomainLogic.Get_ControlType(this);
    }
    public static object GetStaticControlTypeCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetControlTypeCalculator();
    }
    [Category("Data")]
    [Description("The type of the control that will be used to decorate the inserted control")]
    [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    public Type DecoratorType {
        get { return GetValue<Type>("DecoratorType"); }
        set { SetValue<Type>("DecoratorType", value); }
    }
    /// <summary>
    /// Like ControlType, the decorator default comes from domain logic rather than from Attribute.
    /// </summary>
    public Type GetDecoratorTypeCalculator() {
        return AdditionalViewControlsRuleDomainLogic.Get_DecoratorType(this);
    }
    public static object GetStaticDecoratorTypeCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetDecoratorTypeCalculator();
    }
    [Category("Data")]
    [Description("The type of the control that will be used to decorate the inserted control")]
    public string MessageProperty {
        get { return GetValue<string>("MessageProperty"); }
        set { SetValue<string>("MessageProperty", value); }
    }
    /// <summary>
    /// No cast is needed because Attribute is already typed IAdditionalViewControlsRule. The only
    /// special case left is a missing rule, which returns null.
    /// </summary>
    public string GetMessagePropertyCalculator() {
        if (this.Attribute == null)
            return default(string);
        return ((IAdditionalViewControlsRule)this.Attribute).MessageProperty;
    }
    public static object GetStaticMessagePropertyCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetMessagePropertyCalculator();
    }
    /// <summary>
    /// Localizable(true) marks the message text as a value that may differ per language.
    /// </summary>
    [Category("Data")]
    [Localizable(true)]
    [Description("The type of the control that will be used to decorate the inserted control")]
    public string Message {
        get { return GetValue<string>("Message"); }
        set { SetValue<string>("Message", value); }
    }
    /// <summary>
    /// The fallback message is the attached rule's text, or null when no rule is attached.
    /// </summary>
    public string GetMessageCalculator() {
        if (this.Attribute == null)
            return default(string);
        return ((IAdditionalViewControlsRule)this.Attribute).Message;
    }
    public static object GetStaticMessageCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetMessageCalculator();
    }
    [Category("Behavior")]
    [Description("Specifies the position at which the control is to be inserted")]
    public Position Position {
        get { return GetValue<Position>("Position"); }
        set { SetValue<Position>("Position", value); }
    }
    /// <summary>
    /// Position is not nullable, so even without a rule this returns a value: the enum's zero
    /// member.
    /// </summary>
    public Position GetPositionCalculator() {
        if (this.Attribute == null)
            return default(Position);
        return ((IAdditionalViewControlsRule)this.Attribute).Position;
    }
    public static object GetStaticPositionCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetPositionCalculator();
    }
    /// <summary>
    /// The appearance values are nullable so that "not set" stays distinct from any real colour,
    /// style or size.
    /// </summary>
    [Category("Appearance")]
    public Color? BackColor {
        get { return GetValue<Color?>("BackColor"); }
        set { SetValue<Color?>("BackColor", value); }
    }
    /// <summary>
    /// The appearance calculators cast the attached rule to ISupportAppeareance, a further
    /// interface it must implement; if it does not, InvalidCastException is thrown. With no rule
    /// attached they return null.
    /// </summary>
    public Color? GetBackColorCalculator() {
        if (this.Attribute == null)
            return default(Color?);
        return ((ISupportAppeareance)this.Attribute).BackColor;
    }
    public static object GetStaticBackColorCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetBackColorCalculator();
    }
    [Category("Appearance")]
    public Color? ForeColor {
        get { return GetValue<Color?>("ForeColor"); }
        set { SetValue<Color?>("ForeColor", value); }
    }
    /// <summary>
    /// Same ISupportAppeareance cast as BackColor, reading the rule's ForeColor.
    /// </summary>
    public Color? GetForeColorCalculator() {
        if (this.Attribute == null)
            return default(Color?);
        return ((ISupportAppeareance)this.Attribute).ForeColor;
    }
    public static object GetStaticForeColorCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetForeColorCalculator();
    }
    [Category("Appearance")]
    public FontStyle? FontStyle {
        get { return GetValue<FontStyle?>("FontStyle"); }
        set { SetValue<FontStyle?>("FontStyle", value); }
    }
    /// <summary>
    /// Returns the rule's nullable FontStyle, or null with no rule.
    /// </summary>
    public FontStyle? GetFontStyleCalculator() {
        if (this.Attribute == null)
            return default(FontStyle?);
        return ((ISupportAppeareance)this.Attribute).FontStyle;
    }
    public static object GetStaticFontStyleCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetFontStyleCalculator();
    }
    /// <summary>
    /// Height is a nullable int, so zero is a real setting and only null means unset.
    /// </summary>
    [Category("Appearance")]
    public int? Height {
        get { return GetValue<int?>("Height"); }
        set { SetValue<int?>("Height", value); }
    }
    /// <summary>
    /// Copied from the attached rule through the ISupportAppeareance cast.
    /// </summary>
    public int? GetHeightCalculator() {
        if (this.Attribute == null)
            return default(int?);
        return ((ISupportAppeareance)this.Attribute).Height;
    }
    public static object GetStaticHeightCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetHeightCalculator();
    }
    [Category("Appearance")]
    public int? FontSize {
        get { return GetValue<int?>("FontSize"); }
        set { SetValue<int?>("FontSize", value); }
    }
    /// <summary>
    /// Null with no rule attached; otherwise the rule's font size, passed through without range
    /// checks.
    /// </summary>
    public int? GetFontSizeCalculator() {
        if (this.Attribute == null)
            return default(int?);
        return ((ISupportAppeareance)this.Attribute).FontSize;
    }
    public static object GetStaticFontSizeCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetFontSizeCalculator();
    }
    /// <summary>
    /// The Editor attribute opens an image gallery in the model editor, but only the chosen image's
    /// name is stored, as a string.
    /// </summary>
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2", typeof(UITypeEditor))]
    [Category("Appearance")]
    public string ImageName {
        get { return GetValue<string>("ImageName"); }
        set { SetValue<string>("ImageName", value); }
    }
    /// <summary>
    /// Returns the attached rule's image name, or null when no rule is attached.
    /// </summary>
    public string GetImageNameCalculator() {
        if (this.Attribute == null)
            return default(string);
        return ((ISupportAppeareance)this.Attribute).ImageName;
    }
    public static object GetStaticImageNameCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetImageNameCalculator();
    }
    /// <summary>
    /// This is the rule object that every Attribute-based calculator reads. It is itself a stored
    /// node value, set and read by name like the others, and this class has no calculator for it.
    /// </summary>
    public IAdditionalViewControlsRule Attribute {
        get { return GetValue<IAdditionalViewControlsRule>("Attribute"); }
        set { SetValue<IAdditionalViewControlsRule>("Attribute", value); }
    }
    /// <summary>
    /// RefreshProperties.All makes a property grid re-read every property after this one changes.
    /// That matters because TypeInfo, Views and other values here are computed from the node. No
    /// calculator is defined for ModelClass in this class.
    /// </summary>
    [Category("Logic.Data")]
    [Description("Required. Specifies the business class whose properties are affected by the current rule.")]
    [RefreshProperties(RefreshProperties.All)]
    public DevExpress.ExpressApp.Model.IModelClass ModelClass {
        get { return GetValue<DevExpress.ExpressApp.Model.IModelClass>("ModelClass"); }
        set { SetValue<DevExpress.ExpressApp.Model.IModelClass>("ModelClass", value); }
    }
    /// <summary>
    /// These collections have no setters, so through this class they can only be read. Their
    /// calculators are defined further down and delegate to ModelLogicRuleDomainLogic.
    /// </summary>
    public IEnumerable<IModelView> Views {
        get { return GetValue<IEnumerable<IModelView>>("Views"); }
    }
    public IEnumerable<string> ActionExecutionContexts {
        get { return GetValue<IEnumerable<string>>("ActionExecutionContexts"); }
    }
    public IEnumerable<string> ObjectChangedExecutionContexts {
        get { return GetValue<IEnumerable<string>>("ObjectChangedExecutionContexts"); }
    }
    public IEnumerable<string> ExecutionContexts {
        get { return GetValue<IEnumerable<string>>("ExecutionContexts"); }
    }
    public IEnumerable<string> FrameTemplateContexts {
        get { return GetValue<IEnumerable<string>>("FrameTemplateContexts"); }
    }
    public IEnumerable<string> ViewContexts {
        get { return GetValue<IEnumerable<string>>("ViewContexts"); }
    }
    /// <summary>
    /// Unlike the context lists, the wrapper can be assigned directly, and it also has its own
    /// calculator below.
    /// </summary>
    public IModelLogicWrapper ModelLogicWrapper {
        get { return GetValue<IModelLogicWrapper>("ModelLogicWrapper"); }
        set { SetValue<IModelLogicWrapper>("ModelLogicWrapper", value); }
    }
    /// <summary>
    /// The views list is computed by ModelLogicRuleDomainLogic from this node, not taken from
    /// Attribute.
    /// </summary>
    public IEnumerable<IModelView> GetViewsCalculator() {
        return ModelLogicRuleDomainLogic.Get_Views(this);
    }
    public static object GetStaticViewsCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetViewsCalculator();
    }
    /// <summary>
    /// Action execution contexts are computed by domain logic that receives the whole node.
    /// </summary>
    public IEnumerable<string> GetActionExecutionContextsCalculator() {
        return ModelLogicRuleDomainLogic.Get_ActionExecutionContexts(this);
    }
    public static object GetStaticActionExecutionContextsCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetActionExecutionContextsCalculator();
    }
    /// <summary>
    /// Object-changed contexts come from the same domain logic class as the other context lists.
    /// </summary>
    public IEnumerable<string> GetObjectChangedExecutionContextsCalculator() {
        return ModelLogicRuleDomainLogic.Get_ObjectChangedExecutionContexts(this);
    }
    public static object GetStaticObjectChangedExecutionContextsCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetObjectChangedExecutionContextsCalculator();
    }
    /// <summary>
    /// General execution contexts are computed by ModelLogicRuleDomainLogic for this node on each
    /// call.
    /// </summary>
    public IEnumerable<string> GetExecutionContextsCalculator() {
        return ModelLogicRuleDomainLogic.Get_ExecutionContexts(this);
    }
    public static object GetStaticExecutionContextsCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetExecutionContextsCalculator();
    }
    /// <summary>
    /// Frame template contexts are computed the same way, with nothing cached between calls.
    /// </summary>
    public IEnumerable<string> GetFrameTemplateContextsCalculator() {
        return ModelLogicRuleDomainLogic.Get_FrameTemplateContexts(this);
    }
    public static object GetStaticFrameTemplateContextsCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetFrameTemplateContextsCalculator();
    }
    /// <summary>
    /// View contexts are also derived by ModelLogicRuleDomainLogic from this node.
    /// </summary>
    public IEnumerable<string> GetViewContextsCalculator() {
        return ModelLogicRuleDomainLogic.Get_ViewContexts(this);
    }
    public static object GetStaticViewContextsCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetViewContextsCalculator();
    }
    /// <summary>
    /// Provides the default wrapper from domain logic when none has been assigned through the
    /// setter above.
    /// </summary>
    public IModelLogicWrapper GetModelLogicWrapperCalculator() {
        return ModelLogicRuleDomainLogic.Get_ModelLogicWrapper(this);
    }
    public static object GetStaticModelLogicWrapperCalculator(ModelNode node) {
        return ((ModelAdditionalViewControlsRule)node).GetModelLogicWrapperCalculator();
    }
    /// <summary>
    /// A criteria editor control is attached for editing in the model editor, while the value stays
    /// a plain criteria string.
    /// </summary>
    [Category("ConditionalLogic.Behavior")]
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2", typeof(UITypeEditor))]
    [Description("Specifies the criteria string which is used when determining whether logic should be executed.")]
    public string NormalCriteria {
        get { return GetValue<string>("NormalCriteria"); }
        set { SetValue<string>("NormalCriteria", value); }
    }
    /// <summary>
    /// EmptyCriteria uses the same criteria editor as NormalCriteria. Its description limits it to
    /// list views that have no records.
    /// </summary>
    [Category("ConditionalLogic.Behavior")]
    [Description("Specifies the criteria string which is used when determining whether logic should be executed only used for listviews with no records.")]
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2", typeof(UITypeEditor))]
    public string EmptyCriteria {
        get { return GetValue<string>("EmptyCriteria"); }
        set { SetValue<string>("EmptyCriteria", value); }
    }
    /// <summary>
    /// A nullable bool keeps null as a third state, separate from true and false.
    /// </summary>
    [Category("ConditionalLogic.Behavior")]
    public bool? IsNew {
        get { return GetValue<bool?>("IsNew"); }
        set { SetValue<bool?>("IsNew", value); }
    }
    /// <summary>
    /// IsRootView is also nullable, so null is kept apart from an explicit false.
    /// </summary>
    [Category("Logic.Behavior")]
    public bool? IsRootView {
        get { return GetValue<bool?>("IsRootView"); }
        set { SetValue<bool?>("IsRootView", value); }
    }
    /// <summary>
    /// RefreshProperties.All makes the grid re-read all properties after a ViewType change, so
    /// values computed from it are shown afresh.
    /// </summary>
    [Category("Logic.Behavior")]
    [Description("Specifies the View type in which the current rule is in effect.")]
    [RefreshProperties(RefreshProperties.All)]
    public ViewType ViewType {
        get { return GetValue<ViewType>("ViewType"); }
        set { SetValue<ViewType>("ViewType", value); }
    }
    [Category("Logic.Behavior")]
    [Description("Specifies the View type in which the current rule is in effect.")]
    public DevExpress.ExpressApp.Model.IModelView View {
        get { return GetValue<DevExpress.ExpressApp.Model.IModelView>("View"); }
        set { SetValue<DevExpress.ExpressApp.Model.IModelView>("View", value); }
    }
    [Category("Logic.Behavior")]
    [Description("Specifies the Nesting type in which the current rule is in effect.")]
    public Nesting Nesting {
        get { return GetValue<Nesting>("Nesting"); }
        set { SetValue<Nesting>("Nesting", value); }
    }
    [Category("Logic.Behavior")]
    public ViewEditMode? ViewEditMode {
        get { return GetValue<ViewEditMode?>("ViewEditMode"); }
        set { SetValue<ViewEditMode?>("ViewEditMode", value); }
    }
    /// <summary>
    /// TypeInfo is settable here even though a calculator above also computes it from the node.
    /// </summary>
    public ITypeInfo TypeInfo {
        get { return GetValue<ITypeInfo>("TypeInfo"); }
        set { SetValue<ITypeInfo>("TypeInfo", value); }
    }
    /// <summary>
    /// The rule's description is localizable, and its fallback comes from the attached rule.
    /// </summary>
    [Category("Misc")]
    [Localizable(true)]
    [Description("Localizable. Specifies the description of the current rule.")]
    public string Description {
        get { return GetValue<string>("Description"); }
        set { SetValue<string>("Description", value); }
    }
    /// <summary>
    /// Both type lists are read-only and are filled by their calculators near the top of the class.
    /// </summary>
    public IEnumerable<Type> ControlTypes {
        get { return GetValue<IEnumerable<Type>>("ControlTypes"); }
    }
    public IEnumerable<Type> DecoratorTypes {
        get { return GetValue<IEnumerable<Type>>("DecoratorTypes"); }
    }
    /// <summary>
    /// The group names are plain strings. All but ExecutionContextGroup fall back to the attached
    /// rule's value.
    /// </summary>
    [Category("Logic.Data")]
    public string FrameTemplateContextGroup {
        get { return GetValue<string>("FrameTemplateContextGroup"); }
        set { SetValue<string>("FrameTemplateContextGroup", value); }
    }
    [Category("Logic.Data")]
    public string ExecutionContextGroup {
        get { return GetValue<string>("ExecutionContextGroup"); }
        set { SetValue<string>("ExecutionContextGroup", value); }
    }
    [Category("Logic.Data")]
    public string ActionExecutionContextGroup {
        get { return GetValue<string>("ActionExecutionContextGroup"); }
        set { SetValue<string>("ActionExecutionContextGroup", value); }
    }
    [Category("Logic.Data")]
    public string ObjectChangedExecutionContextGroup {
        get { return GetValue<string>("ObjectChangedExecutionContextGroup"); }
        set { SetValue<string>("ObjectChangedExecutionContextGroup", value); }
    }
    [Category("Logic.Data")]
    public string ViewContextGroup {
        get { return GetValue<string>("ViewContextGroup"); }
        set { SetValue<string>("ViewContextGroup", value); }
    }
    /// <summary>
    /// The explicit IRule implementation forwards to the node's own Id, so the rule's identity and
    /// the node's identity are always the same value.
    /// </summary>
    string IRule.Id { get { return this.Id; } set { this.Id = value; } }
}

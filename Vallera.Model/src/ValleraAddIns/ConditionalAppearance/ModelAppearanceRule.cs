/*
 * Holds a conditional appearance rule as a model node: target items, criteria, method, context,
 * priority and the font, color, visibility and enabled settings, each stored under its property
 * name. Most calculated values come from the Attribute value: those calculators return the
 * matching Attribute member, or null (0 for Priority) when Attribute is null. MethodNames,
 * AppearanceItemType, Context and DeclaringType are computed by ModelAppearanceRuleLogic instead.
 * Every static calculator casts the given node to ModelAppearanceRule before calling its instance
 * counterpart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using System.Collections;
using DevExpress.ExpressApp.Win.Core.ModelEditor;
using DevExpress.ExpressApp.Win.Core;

namespace ValleraAddIns.ConditionalAppearance {
    public class ModelAppearanceRule : ModelNode, IModelAppearanceRule {
        /// <summary>
        /// This is the source for most calculated values below; when it is null, those calculators
        /// fall back to null, or to 0 for Priority.
        /// </summary>
        public IAppearanceRuleProperties Attribute {
            get { return GetValue<IAppearanceRuleProperties>("Attribute"); }
            set { SetValue("Attribute", value); }
        }
        /// <summary>
        /// Read-only, with a calculator that asks ModelAppearanceRuleLogic for the names.
        /// </summary>
        public IEnumerable<string> MethodNames {
            get { return GetValue<IEnumerable<string>>("MethodNames"); }
        }
        [Category("Data")]
        public string TargetItems {
            get { return GetValue<string>("TargetItems"); }
            set { SetValue("TargetItems", value); }
        }
        /// <summary>
        /// The type converter governs how the property grid converts and lists values for this
        /// string, and the calculator takes its value from ModelAppearanceRuleLogic.
        /// </summary>
        [Category("Behavior")]
        [TypeConverter(typeof(AppearanceItemTypeConverter))]
        public string AppearanceItemType {
            get { return GetValue<string>("AppearanceItemType"); }
            set { SetValue("AppearanceItemType", value); }
        }
        /// <summary>
        /// Edited with CriteriaModelEditorControl as a UITypeEditor in the property grid, while the
        /// value itself stays a plain string.
        /// </summary>
        [Category("Behavior")]
        [Editor(typeof(CriteriaModelEditorControl), typeof(System.Drawing.Design.UITypeEditor))]
        public string Criteria {
            get { return GetValue<string>("Criteria"); }
            set { SetValue("Criteria", value); }
        }
        [Category("Behavior")]
        public string Method {
            get { return GetValue<string>("Method"); }
            set { SetValue("Method", value); }
        }
        [Category("Behavior")]
        [TypeConverter(typeof(AppearanceContextTypeConverter))]
        public string Context {
            get { return GetValue<string>("Context"); }
            set { SetValue("Context", value); }
        }
        /// <summary>
        /// Read-only; its value comes from ModelAppearanceRuleLogic.Get_DeclaringType through the
        /// calculator below.
        /// </summary>
        public Type DeclaringType {
            get { return GetValue<Type>("DeclaringType"); }
        }
        /// <summary>
        /// An int, so the calculator's fallback with no Attribute is 0 rather than null.
        /// </summary>
        [Category("Behavior")]
        public int Priority {
            get { return GetValue<int>("Priority"); }
            set { SetValue("Priority", value); }
        }
        /// <summary>
        /// Nullable like the other appearance settings below, so the calculator can return null
        /// when Attribute is null.
        /// </summary>
        [Category("Appearance")]
        public FontStyle? FontStyle {
            get { return GetValue<FontStyle?>("FontStyle"); }
            set { SetValue("FontStyle", value); }
        }
        [Category("Appearance")]
        public Color? FontColor {
            get { return GetValue<Color?>("FontColor"); }
            set { SetValue("FontColor", value); }
        }
        [Category("Appearance")]
        public Color? BackColor {
            get { return GetValue<Color?>("BackColor"); }
            set { SetValue("BackColor", value); }
        }
        [Category("Appearance")]
        public ViewItemVisibility? Visibility {
            get { return GetValue<ViewItemVisibility?>("Visibility"); }
            set { SetValue("Visibility", value); }
        }
        [Category("Appearance")]
        public bool? Enabled {
            get { return GetValue<bool?>("Enabled"); }
            set { SetValue("Enabled", value); }
        }
        public ModelAppearanceRule(ModelNodeInfo nodeInfo, String nodeId) : base(nodeInfo, nodeId) { }

        public static ModelNode ModelAppearanceRule_CreateNode(ModelNodeInfo nodeInfo, string nodeId){return new ModelAppearanceRule(nodeInfo, nodeId);}

        public IEnumerable<string> GetMethodNamesCalculator() {
            return ModelAppearanceRuleLogic.Get_MethodNames(this);
        }
        public static object GetStaticMethodNamesCalculator(ModelNode node) { return ((ModelAppearanceRule)node).GetMethodNamesCalculator(); }
        public string GetTargetItemsCalculator() {
            // Example: with Attribute null this returns null; otherwise it returns
            // Attribute.TargetItems.
            return Attribute == null ? null : Attribute.TargetItems;
        }
        public static object GetStaticTargetItemsCalculator(ModelNode node) { return ((ModelAppearanceRule)node).GetTargetItemsCalculator(); }
        public string GetAppearanceItemTypeCalculator() {
            return ModelAppearanceRuleLogic.Get_AppearanceItemType(this);
        }
        public static object GetStaticAppearanceItemTypeCalculator(ModelNode node) { return ((ModelAppearanceRule)node).GetAppearanceItemTypeCalculator(); }


        /// <summary>
        /// Same fallback as TargetItems: null when there is no Attribute, else Attribute.Criteria.
        /// </summary>
        public string GetCriteriaCalculator() {
            return Attribute == null ? null : Attribute.Criteria;
        }
        public static object GetStaticCriteriaCalculator(ModelNode node) { return ((ModelAppearanceRule)node).GetCriteriaCalculator(); }

        public string GetMethodCalculator() {
            return Attribute == null ? null : Attribute.Method;
        }
        public static object GetStaticMethodCalculator(ModelNode node) { return ((ModelAppearanceRule)node).GetMethodCalculator(); }
        /// <summary>
        /// Unlike the attribute-backed calculators, Context is computed entirely by
        /// ModelAppearanceRuleLogic, so Attribute plays no direct part here.
        /// </summary>
        public string GetContextCalculator() {
            return ModelAppearanceRuleLogic.Get_Context(this);
        }

        /// <summary>
        /// The cast throws InvalidCastException when the node is not a ModelAppearanceRule; each
        /// static calculator here uses the same cast.
        /// </summary>
        public static object GetStaticContextCalculator(ModelNode node) {
            return ((ModelAppearanceRule) node).GetContextCalculator();
        }
        public Type GetDeclaringTypeCalculator() {
            return ModelAppearanceRuleLogic.Get_DeclaringType(this);
        }

        public static object GetStaticDeclaringTypeCalculator(ModelNode node) {
            return ((ModelAppearanceRule)node).GetDeclaringTypeCalculator();
        }


        public int GetPriorityCalculator() {
            // The conditional yields 0 instead of null because the return type is int; for
            // example, a rule with no Attribute calculates Priority 0.
            return Attribute == null ? 0: Attribute.Priority;
        }
        public static object GetStaticPriorityCalculator(ModelNode node) { return ((ModelAppearanceRule)node).GetPriorityCalculator(); }
        public FontStyle? GetFontStyleCalculator() {
            // Both branches are typed as FontStyle?, so null passes through; the four calculators
            // after this one use the same null fallback.
            return Attribute == null ? null : Attribute.FontStyle;
        }
        public static object GetStaticFontStyleCalculator(ModelNode node) { return ((ModelAppearanceRule)node).GetFontStyleCalculator(); }
        public Color? GetFontColorCalculator() {
            return Attribute == null ? null : Attribute.FontColor;
        }
        public static object GetStaticFontColorCalculator(ModelNode node) { return ((ModelAppearanceRule)node).GetFontColorCalculator(); }
        public Color? GetBackColorCalculator() {
            return Attribute == null ? null : Attribute.BackColor;
        }
        public static object GetStaticBackColorCalculator(ModelNode node) { return ((ModelAppearanceRule)node).GetBackColorCalculator(); }
        public ViewItemVisibility? GetVisibilityCalculator() {
            return Attribute == null ? null : Attribute.Visibility;
        }
        public static object GetStaticVisibilityCalculator(ModelNode node) { return ((ModelAppearanceRule)node).GetVisibilityCalculator(); }
        public bool? GetEnabledCalculator() {
            return Attribute == null ? null : Attribute.Enabled;
        }
        public static object GetStaticEnabledCalculator(ModelNode node) { return ((ModelAppearanceRule)node).GetEnabledCalculator(); }
    }

}

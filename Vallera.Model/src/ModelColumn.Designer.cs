using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Win.SystemModule;
using Vallera.ExpressApp.Win.PropertyEditors.RichEdit;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Actions;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using System.Collections;
using System.Linq;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.DC;
using Vallera.ExpressApp.Win.Varians.Controllers;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.DashboardWin.Controllers;
using Vallera.Persistent.Base.General.Controllers;
using DevExpress.ExpressApp.Win.Controls;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.Utils;
using DevExpress.ExpressApp.Dashboard.Model;
using DevExpress.Dashboard.Win;
using DevExpress.ExpressApp.Win.Layout;


public class ModelColumn : DevExpress.ExpressApp.Model.Core.ModelNode, DevExpress.ExpressApp.Win.SystemModule.IModelColumnWin, Vallera.Persistent.Base.General.Model.IModelColumnDetailViews, DevExpress.ExpressApp.Model.IModelColumn, DevExpress.ExpressApp.SystemModule.IModelPropertyEditorLinkView, Vallera.ExpressApp.Win.PropertyEditors.RichEdit.IModelMemberViewItemRichEdit, DevExpress.ExpressApp.Model.IModelMemberViewItem, DevExpress.ExpressApp.Model.IModelCommonMemberViewItem, DevExpress.ExpressApp.Model.IModelToolTip, DevExpress.ExpressApp.Model.IModelToolTipOptions, DevExpress.ExpressApp.Model.IModelNode
{
    /// <summary>
    /// DevExpress.ExpressApp.Model.IModelMemberViewItem.Id implementation.
    /// </summary>
    string DevExpress.ExpressApp.Model.IModelMemberViewItem.Id
    {
        get
        {
            return base.Id;
        }
        set
        {
            base.Id = value;
        }
    }
    [System.ComponentModel.Category("Layout")]
    public int Width
    {
        get
        {
            return base.GetValue<int>("Width");
        }
        set
        {
            base.SetValue<int>("Width", value);
        }
    }
    [System.ComponentModel.DefaultValue(DevExpress.Data.ColumnSortOrder.None)]
    [System.ComponentModel.Category("Behavior")]
    public DevExpress.Data.ColumnSortOrder SortOrder
    {
        get
        {
            return base.GetValue<DevExpress.Data.ColumnSortOrder>("SortOrder");
        }
        set
        {
            base.SetValue<DevExpress.Data.ColumnSortOrder>("SortOrder", value);
        }
    }
    [System.ComponentModel.Category("Layout")]
    [System.ComponentModel.DefaultValue(-1)]
    public int SortIndex
    {
        get
        {
            return base.GetValue<int>("SortIndex");
        }
        set
        {
            base.SetValue<int>("SortIndex", value);
        }
    }
    [System.ComponentModel.Category("Layout")]
    [System.ComponentModel.DefaultValue(-1)]
    public int GroupIndex
    {
        get
        {
            return base.GetValue<int>("GroupIndex");
        }
        set
        {
            base.SetValue<int>("GroupIndex", value);
        }
    }
    [System.ComponentModel.DefaultValue(default(DevExpress.ExpressApp.Model.GroupInterval))]
    [System.ComponentModel.Category("Behavior")]
    public DevExpress.ExpressApp.Model.GroupInterval GroupInterval
    {
        get
        {
            return base.GetValue<DevExpress.ExpressApp.Model.GroupInterval>("GroupInterval");
        }
        set
        {
            base.SetValue<DevExpress.ExpressApp.Model.GroupInterval>("GroupInterval", value);
        }
    }
    public DevExpress.ExpressApp.Model.IModelColumnSummary Summary
    {
        get
        {
            return ((DevExpress.ExpressApp.Model.IModelColumnSummary)(base["Summary"]));
        }
    }
    [System.ComponentModel.Category("Data")]
    public DevExpress.ExpressApp.Model.IModelMember ModelMember
    {
        get
        {
            return base.GetValue<DevExpress.ExpressApp.Model.IModelMember>("ModelMember");
        }
    }
    [System.ComponentModel.Category("Data")]
    public string DataSourceProperty
    {
        get
        {
            return base.GetValue<string>("DataSourceProperty");
        }
        set
        {
            base.SetValue<string>("DataSourceProperty", value);
        }
    }
    [System.ComponentModel.Category("Data")]
    public string DataSourceCriteriaProperty
    {
        get
        {
            return base.GetValue<string>("DataSourceCriteriaProperty");
        }
        set
        {
            base.SetValue<string>("DataSourceCriteriaProperty", value);
        }
    }
    [System.ComponentModel.Category("Data")]
    public string PropertyName
    {
        get
        {
            return base.GetValue<string>("PropertyName");
        }
        set
        {
            DevExpress.ExpressApp.Model.DomainLogics.ModelMemberViewItemDomainLogic.Set_PropertyName(this, value);
        }
    }
    [System.ComponentModel.Category("Layout")]
    public int MaxLength
    {
        get
        {
            return base.GetValue<int>("MaxLength");
        }
        set
        {
            base.SetValue<int>("MaxLength", value);
        }
    }
    public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelView> Views
    {
        get
        {
            return base.GetValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelView>>("Views");
        }
    }
    [System.ComponentModel.Category("Appearance")]
    public DevExpress.ExpressApp.Model.IModelView View
    {
        get
        {
            return base.GetValue<DevExpress.ExpressApp.Model.IModelView>("View");
        }
        set
        {
            base.SetValue<DevExpress.ExpressApp.Model.IModelView>("View", value);
        }
    }
    public DevExpress.ExpressApp.Model.IModelView ParentView
    {
        get
        {
            return base.GetValue<DevExpress.ExpressApp.Model.IModelView>("ParentView");
        }
    }
    [System.ComponentModel.Category("Layout")]
    public int ImageEditorCustomHeight
    {
        get
        {
            return base.GetValue<int>("ImageEditorCustomHeight");
        }
        set
        {
            base.SetValue<int>("ImageEditorCustomHeight", value);
        }
    }
    [System.ComponentModel.Category("Appearance")]
    public DevExpress.Persistent.Base.ImageEditorMode ImageEditorMode
    {
        get
        {
            return base.GetValue<DevExpress.Persistent.Base.ImageEditorMode>("ImageEditorMode");
        }
        set
        {
            base.SetValue<DevExpress.Persistent.Base.ImageEditorMode>("ImageEditorMode", value);
        }
    }
    [System.ComponentModel.Category("Layout")]
    public int ImageEditorFixedWidth
    {
        get
        {
            return base.GetValue<int>("ImageEditorFixedWidth");
        }
        set
        {
            base.SetValue<int>("ImageEditorFixedWidth", value);
        }
    }
    [System.ComponentModel.Category("Layout")]
    public int ImageEditorFixedHeight
    {
        get
        {
            return base.GetValue<int>("ImageEditorFixedHeight");
        }
        set
        {
            base.SetValue<int>("ImageEditorFixedHeight", value);
        }
    }
    [System.ComponentModel.Localizable(true)]
    [System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.ComponentModel.Category("Format")]
    public string EditMask
    {
        get
        {
            return base.GetValue<string>("EditMask");
        }
        set
        {
            base.SetValue<string>("EditMask", value);
        }
    }
    [System.ComponentModel.Category("Format")]
    public DevExpress.ExpressApp.Editors.EditMaskType EditMaskType
    {
        get
        {
            return base.GetValue<DevExpress.ExpressApp.Editors.EditMaskType>("EditMaskType");
        }
        set
        {
            base.SetValue<DevExpress.ExpressApp.Editors.EditMaskType>("EditMaskType", value);
        }
    }
    [System.ComponentModel.Category("Behavior")]
    public bool IsPassword
    {
        get
        {
            return base.GetValue<bool>("IsPassword");
        }
        set
        {
            base.SetValue<bool>("IsPassword", value);
        }
    }
    [System.ComponentModel.Localizable(true)]
    [System.ComponentModel.Category("Format")]
    public string DisplayFormat
    {
        get
        {
            return base.GetValue<string>("DisplayFormat");
        }
        set
        {
            base.SetValue<string>("DisplayFormat", value);
        }
    }
    [System.ComponentModel.Localizable(true)]
    public string Caption
    {
        get
        {
            return base.GetValue<string>("Caption");
        }
        set
        {
            base.SetValue<string>("Caption", value);
        }
    }
    [System.ComponentModel.Category("Layout")]
    public int RowCount
    {
        get
        {
            return base.GetValue<int>("RowCount");
        }
        set
        {
            base.SetValue<int>("RowCount", value);
        }
    }
    [System.ComponentModel.Category("Behavior")]
    public bool AllowEdit
    {
        get
        {
            return base.GetValue<bool>("AllowEdit");
        }
        set
        {
            base.SetValue<bool>("AllowEdit", value);
        }
    }
    [System.ComponentModel.Category("Data")]
    public string LookupProperty
    {
        get
        {
            return base.GetValue<string>("LookupProperty");
        }
        set
        {
            base.SetValue<string>("LookupProperty", value);
        }
    }
    [System.ComponentModel.Category("Data")]
    public DevExpress.Persistent.Base.DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode
    {
        get
        {
            return base.GetValue<DevExpress.Persistent.Base.DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode");
        }
        set
        {
            base.SetValue<DevExpress.Persistent.Base.DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode", value);
        }
    }
    [System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.ComponentModel.Category("Data")]
    public string DataSourcePropertyIsNullCriteria
    {
        get
        {
            return base.GetValue<string>("DataSourcePropertyIsNullCriteria");
        }
        set
        {
            base.SetValue<string>("DataSourcePropertyIsNullCriteria", value);
        }
    }
    [System.ComponentModel.Category("Data")]
    [System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string DataSourceCriteria
    {
        get
        {
            return base.GetValue<string>("DataSourceCriteria");
        }
        set
        {
            base.SetValue<string>("DataSourceCriteria", value);
        }
    }
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Localizable(true)]
    public string CaptionForTrue
    {
        get
        {
            return base.GetValue<string>("CaptionForTrue");
        }
        set
        {
            base.SetValue<string>("CaptionForTrue", value);
        }
    }
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Localizable(true)]
    public string CaptionForFalse
    {
        get
        {
            return base.GetValue<string>("CaptionForFalse");
        }
        set
        {
            base.SetValue<string>("CaptionForFalse", value);
        }
    }
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string ImageForTrue
    {
        get
        {
            return base.GetValue<string>("ImageForTrue");
        }
        set
        {
            base.SetValue<string>("ImageForTrue", value);
        }
    }
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string ImageForFalse
    {
        get
        {
            return base.GetValue<string>("ImageForFalse");
        }
        set
        {
            base.SetValue<string>("ImageForFalse", value);
        }
    }
    [System.ComponentModel.Category("Behavior")]
    [System.ComponentModel.DefaultValue(DevExpress.Persistent.Base.ImageSizeMode.Zoom)]
    public DevExpress.Persistent.Base.ImageSizeMode ImageSizeMode
    {
        get
        {
            return base.GetValue<DevExpress.Persistent.Base.ImageSizeMode>("ImageSizeMode");
        }
        set
        {
            base.SetValue<DevExpress.Persistent.Base.ImageSizeMode>("ImageSizeMode", value);
        }
    }
    [System.ComponentModel.Localizable(true)]
    [System.ComponentModel.Category("Data")]
    public string PredefinedValues
    {
        get
        {
            return base.GetValue<string>("PredefinedValues");
        }
        set
        {
            base.SetValue<string>("PredefinedValues", value);
        }
    }
    [System.ComponentModel.Category("Behavior")]
    public DevExpress.Persistent.Base.LookupEditorMode LookupEditorMode
    {
        get
        {
            return base.GetValue<DevExpress.Persistent.Base.LookupEditorMode>("LookupEditorMode");
        }
        set
        {
            base.SetValue<DevExpress.Persistent.Base.LookupEditorMode>("LookupEditorMode", value);
        }
    }
    [System.ComponentModel.Category("Behavior")]
    public bool ImmediatePostData
    {
        get
        {
            return base.GetValue<bool>("ImmediatePostData");
        }
        set
        {
            base.SetValue<bool>("ImmediatePostData", value);
        }
    }
    public System.Collections.Generic.IEnumerable<System.Type> PropertyEditorTypes
    {
        get
        {
            return base.GetValue<System.Collections.Generic.IEnumerable<System.Type>>("PropertyEditorTypes");
        }
    }
    [System.ComponentModel.TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
    public System.Type PropertyEditorType
    {
        get
        {
            return base.GetValue<System.Type>("PropertyEditorType");
        }
        set
        {
            base.SetValue<System.Type>("PropertyEditorType", value);
        }
    }
    [System.ComponentModel.Category("Behavior")]
    public bool AllowClear
    {
        get
        {
            return base.GetValue<bool>("AllowClear");
        }
        set
        {
            base.SetValue<bool>("AllowClear", value);
        }
    }
    [System.ComponentModel.DefaultValue("")]
    [System.ComponentModel.Localizable(true)]
    [System.ComponentModel.Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string ToolTip
    {
        get
        {
            return base.GetValue<string>("ToolTip");
        }
        set
        {
            base.SetValue<string>("ToolTip", value);
        }
    }
    public DevExpress.ExpressApp.Model.SummaryType GroupSummaryType
    {
        get
        {
            return base.GetValue<DevExpress.ExpressApp.Model.SummaryType>("GroupSummaryType");
        }
        set
        {
            base.SetValue<DevExpress.ExpressApp.Model.SummaryType>("GroupSummaryType", value);
        }
    }
    public string GroupSummaryFieldName
    {
        get
        {
            return base.GetValue<string>("GroupSummaryFieldName");
        }
        set
        {
            base.SetValue<string>("GroupSummaryFieldName", value);
        }
    }
    public DevExpress.Data.ColumnSortOrder GroupSummarySortOrder
    {
        get
        {
            return base.GetValue<DevExpress.Data.ColumnSortOrder>("GroupSummarySortOrder");
        }
        set
        {
            base.SetValue<DevExpress.Data.ColumnSortOrder>("GroupSummarySortOrder", value);
        }
    }
    public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelDetailView> DetailViews
    {
        get
        {
            return base.GetValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelDetailView>>("DetailViews");
        }
    }
    public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView> LinkViews
    {
        get
        {
            return base.GetValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView>>("LinkViews");
        }
    }
    [System.ComponentModel.Category("Appearance")]
    public DevExpress.ExpressApp.Model.IModelListView LinkView
    {
        get
        {
            return base.GetValue<DevExpress.ExpressApp.Model.IModelListView>("LinkView");
        }
        set
        {
            base.SetValue<DevExpress.ExpressApp.Model.IModelListView>("LinkView", value);
        }
    }
    public Vallera.ExpressApp.Win.PropertyEditors.RichEdit.IModelRichEdit RichEdit
    {
        get
        {
            return ((Vallera.ExpressApp.Win.PropertyEditors.RichEdit.IModelRichEdit)(base["RichEdit"]));
        }
    }
    [System.ComponentModel.DefaultValue("")]
    [System.ComponentModel.Localizable(true)]
    public string ToolTipTitle
    {
        get
        {
            return base.GetValue<string>("ToolTipTitle");
        }
        set
        {
            base.SetValue<string>("ToolTipTitle", value);
        }
    }
    [System.ComponentModel.Category("Behavior")]
    [System.ComponentModel.DefaultValue(DevExpress.Utils.ToolTipIconType.None)]
    public DevExpress.Utils.ToolTipIconType ToolTipIconType
    {
        get
        {
            return base.GetValue<DevExpress.Utils.ToolTipIconType>("ToolTipIconType");
        }
        set
        {
            base.SetValue<DevExpress.Utils.ToolTipIconType>("ToolTipIconType", value);
        }
    }
    private Vallera.Persistent.Base.General.Model.ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new Vallera.Persistent.Base.General.Model.ModelColumnDetailViewsDomainLogic();
    public ModelColumn(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : 
            base(nodeInfo, nodeId)
    {
    }
    public static DevExpress.ExpressApp.Model.Core.ModelNode ModelColumn_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId)
    {
        return new ModelColumn(nodeInfo, nodeId);
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.GroupInterval value.
    /// </summary>
    public DevExpress.ExpressApp.Model.GroupInterval GetGroupIntervalCalculator()
    {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelColumnDomainLogic.Get_GroupInterval(this);
    }
    public static object GetStaticGroupIntervalCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetGroupIntervalCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.ModelMember value.
    /// </summary>
    public DevExpress.ExpressApp.Model.IModelMember GetModelMemberCalculator()
    {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberViewItemDomainLogic.Get_ModelMember(this);
    }
    public static object GetStaticModelMemberCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetModelMemberCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.DataSourceProperty value.
    /// </summary>
    public string GetDataSourcePropertyCalculator()
    {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberViewItemDomainLogic.Get_DataSourceProperty(this);
    }
    public static object GetStaticDataSourcePropertyCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetDataSourcePropertyCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.DataSourceCriteriaProperty value.
    /// </summary>
    public string GetDataSourceCriteriaPropertyCalculator()
    {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberViewItemDomainLogic.Get_DataSourceCriteriaProperty(this);
    }
    public static object GetStaticDataSourceCriteriaPropertyCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetDataSourceCriteriaPropertyCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.MaxLength value.
    /// </summary>
    public int GetMaxLengthCalculator()
    {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberViewItemDomainLogic.Get_MaxLength(this);
    }
    public static object GetStaticMaxLengthCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetMaxLengthCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.Views value.
    /// </summary>
    public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelView> GetViewsCalculator()
    {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberViewItemDomainLogic.Get_Views(this);
    }
    public static object GetStaticViewsCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetViewsCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.ParentView value.
    /// </summary>
    public DevExpress.ExpressApp.Model.IModelView GetParentViewCalculator()
    {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberViewItemDomainLogic.Get_ParentView(this);
    }
    public static object GetStaticParentViewCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetParentViewCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.ImageEditorCustomHeight value.
    /// </summary>
    public int GetImageEditorCustomHeightCalculator()
    {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberViewItemDomainLogic.Get_ImageEditorCustomHeight(this);
    }
    public static object GetStaticImageEditorCustomHeightCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetImageEditorCustomHeightCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.ImageEditorMode value.
    /// </summary>
    public DevExpress.Persistent.Base.ImageEditorMode GetImageEditorModeCalculator()
    {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelColumnDomainLogic.Get_ImageEditorMode(this);
    }
    public static object GetStaticImageEditorModeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetImageEditorModeCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.ImageEditorFixedWidth value.
    /// </summary>
    public int GetImageEditorFixedWidthCalculator()
    {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberViewItemDomainLogic.Get_ImageEditorFixedWidth(this);
    }
    public static object GetStaticImageEditorFixedWidthCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetImageEditorFixedWidthCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.ImageEditorFixedHeight value.
    /// </summary>
    public int GetImageEditorFixedHeightCalculator()
    {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberViewItemDomainLogic.Get_ImageEditorFixedHeight(this);
    }
    public static object GetStaticImageEditorFixedHeightCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetImageEditorFixedHeightCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.EditMask value.
    /// </summary>
    public string GetEditMaskCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.EditMask;
        }
        else
        {
            return null;
        }
    }
    public static object GetStaticEditMaskCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetEditMaskCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.EditMaskType value.
    /// </summary>
    public DevExpress.ExpressApp.Editors.EditMaskType GetEditMaskTypeCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.EditMaskType;
        }
        else
        {
            return default(DevExpress.ExpressApp.Editors.EditMaskType);
        }
    }
    public static object GetStaticEditMaskTypeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetEditMaskTypeCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.IsPassword value.
    /// </summary>
    public bool GetIsPasswordCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.IsPassword;
        }
        else
        {
            return false;
        }
    }
    public static object GetStaticIsPasswordCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetIsPasswordCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.DisplayFormat value.
    /// </summary>
    public string GetDisplayFormatCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.DisplayFormat;
        }
        else
        {
            return null;
        }
    }
    public static object GetStaticDisplayFormatCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetDisplayFormatCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.Caption value.
    /// </summary>
    public string GetCaptionCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.Caption;
        }
        else
        {
            return null;
        }
    }
    public static object GetStaticCaptionCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetCaptionCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.RowCount value.
    /// </summary>
    public int GetRowCountCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.RowCount;
        }
        else
        {
            return 0;
        }
    }
    public static object GetStaticRowCountCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetRowCountCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.AllowEdit value.
    /// </summary>
    public bool GetAllowEditCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.AllowEdit;
        }
        else
        {
            return false;
        }
    }
    public static object GetStaticAllowEditCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetAllowEditCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.LookupProperty value.
    /// </summary>
    public string GetLookupPropertyCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.LookupProperty;
        }
        else
        {
            return null;
        }
    }
    public static object GetStaticLookupPropertyCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetLookupPropertyCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.DataSourcePropertyIsNullMode value.
    /// </summary>
    public DevExpress.Persistent.Base.DataSourcePropertyIsNullMode GetDataSourcePropertyIsNullModeCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.DataSourcePropertyIsNullMode;
        }
        else
        {
            return default(DevExpress.Persistent.Base.DataSourcePropertyIsNullMode);
        }
    }
    public static object GetStaticDataSourcePropertyIsNullModeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetDataSourcePropertyIsNullModeCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.DataSourcePropertyIsNullCriteria value.
    /// </summary>
    public string GetDataSourcePropertyIsNullCriteriaCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.DataSourcePropertyIsNullCriteria;
        }
        else
        {
            return null;
        }
    }
    public static object GetStaticDataSourcePropertyIsNullCriteriaCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetDataSourcePropertyIsNullCriteriaCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.DataSourceCriteria value.
    /// </summary>
    public string GetDataSourceCriteriaCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.DataSourceCriteria;
        }
        else
        {
            return null;
        }
    }
    public static object GetStaticDataSourceCriteriaCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetDataSourceCriteriaCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.CaptionForTrue value.
    /// </summary>
    public string GetCaptionForTrueCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.CaptionForTrue;
        }
        else
        {
            return null;
        }
    }
    public static object GetStaticCaptionForTrueCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetCaptionForTrueCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.CaptionForFalse value.
    /// </summary>
    public string GetCaptionForFalseCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.CaptionForFalse;
        }
        else
        {
            return null;
        }
    }
    public static object GetStaticCaptionForFalseCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetCaptionForFalseCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.ImageForTrue value.
    /// </summary>
    public string GetImageForTrueCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.ImageForTrue;
        }
        else
        {
            return null;
        }
    }
    public static object GetStaticImageForTrueCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetImageForTrueCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.ImageForFalse value.
    /// </summary>
    public string GetImageForFalseCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.ImageForFalse;
        }
        else
        {
            return null;
        }
    }
    public static object GetStaticImageForFalseCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetImageForFalseCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.ImageSizeMode value.
    /// </summary>
    public DevExpress.Persistent.Base.ImageSizeMode GetImageSizeModeCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.ImageSizeMode;
        }
        else
        {
            return default(DevExpress.Persistent.Base.ImageSizeMode);
        }
    }
    public static object GetStaticImageSizeModeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetImageSizeModeCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.PredefinedValues value.
    /// </summary>
    public string GetPredefinedValuesCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.PredefinedValues;
        }
        else
        {
            return null;
        }
    }
    public static object GetStaticPredefinedValuesCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetPredefinedValuesCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.LookupEditorMode value.
    /// </summary>
    public DevExpress.Persistent.Base.LookupEditorMode GetLookupEditorModeCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.LookupEditorMode;
        }
        else
        {
            return default(DevExpress.Persistent.Base.LookupEditorMode);
        }
    }
    public static object GetStaticLookupEditorModeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetLookupEditorModeCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.ImmediatePostData value.
    /// </summary>
    public bool GetImmediatePostDataCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.ImmediatePostData;
        }
        else
        {
            return false;
        }
    }
    public static object GetStaticImmediatePostDataCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetImmediatePostDataCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.PropertyEditorTypes value.
    /// </summary>
    public System.Collections.Generic.IEnumerable<System.Type> GetPropertyEditorTypesCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.PropertyEditorTypes;
        }
        else
        {
            return null;
        }
    }
    public static object GetStaticPropertyEditorTypesCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetPropertyEditorTypesCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.PropertyEditorType value.
    /// </summary>
    public System.Type GetPropertyEditorTypeCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.PropertyEditorType;
        }
        else
        {
            return null;
        }
    }
    public static object GetStaticPropertyEditorTypeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetPropertyEditorTypeCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.AllowClear value.
    /// </summary>
    public bool GetAllowClearCalculator()
    {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberViewItemDomainLogic.Get_AllowClear(this);
    }
    public static object GetStaticAllowClearCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetAllowClearCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.ToolTip value.
    /// </summary>
    public string GetToolTipCalculator()
    {
        if ((this.ModelMember != null))
        {
            return this.ModelMember.ToolTip;
        }
        else
        {
            return null;
        }
    }
    public static object GetStaticToolTipCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetToolTipCalculator();
    }
    /// <summary>
    /// Gets the Vallera.Persistent.Base.General.Model.IModelColumnDetailViews.DetailViews value.
    /// </summary>
    public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelDetailView> GetDetailViewsCalculator()
    {
        return Vallera.Persistent.Base.General.Model.ModelColumnDetailViewsDomainLogic.Get_DetailViews(this);
    }
    public static object GetStaticDetailViewsCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetDetailViewsCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.SystemModule.IModelPropertyEditorLinkView.LinkViews value.
    /// </summary>
    public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView> GetLinkViewsCalculator()
    {
        return DevExpress.ExpressApp.SystemModule.ModelPropertyEditorLinkViewDomainLogic.Get_LinkViews(this);
    }
    public static object GetStaticLinkViewsCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetLinkViewsCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.SystemModule.IModelPropertyEditorLinkView.LinkView value.
    /// </summary>
    public DevExpress.ExpressApp.Model.IModelListView GetLinkViewCalculator()
    {
        return DevExpress.ExpressApp.SystemModule.ModelPropertyEditorLinkViewDomainLogic.Get_LinkView(this);
    }
    public static object GetStaticLinkViewCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetLinkViewCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.ToolTipTitle value.
    /// </summary>
    public string GetToolTipTitleCalculator()
    {
        if ((this.ModelMember != null))
        {
            return ((DevExpress.ExpressApp.Model.IModelToolTipOptions)(this.ModelMember)).ToolTipTitle;
        }
        else
        {
            return null;
        }
    }
    public static object GetStaticToolTipTitleCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetToolTipTitleCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.ToolTipIconType value.
    /// </summary>
    public DevExpress.Utils.ToolTipIconType GetToolTipIconTypeCalculator()
    {
        if ((this.ModelMember != null))
        {
            return ((DevExpress.ExpressApp.Model.IModelToolTipOptions)(this.ModelMember)).ToolTipIconType;
        }
        else
        {
            return default(DevExpress.Utils.ToolTipIconType);
        }
    }
    public static object GetStaticToolTipIconTypeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetToolTipIconTypeCalculator();
    }
    /// <summary>
    /// Gets the DevExpress.ExpressApp.Model.IModelColumn.Index value.
    /// </summary>
    public System.Nullable<int> GetIndexCalculator()
    {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelColumnDomainLogic.Get_Index(this);
    }
    public static object GetStaticIndexCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node)
    {
        return ((ModelColumn)(node)).GetIndexCalculator();
    }
}

/*
 * Nodes for registered view items and property editors. The items list also exposes a
 * PropertyEditors child. An item records a name, a default item type and its registered types. A
 * property editor maps a property type name to an editor type and carries a default display
 * format, edit mask and mask type. Scalar values live in the node's value store under keys equal
 * to the property names, and Type values go through a string converter so they can be edited as
 * text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Editors;

namespace Vallera.ExpressApp.Modules.Dashboard.Model
{
    public class ModelRegisteredViewItems : ModelNodeList<IModelRegisteredViewItem>,
        IModelRegisteredViewItems
    {
        public IModelRegisteredPropertyEditors PropertyEditors
        {
            // Fetched from the child nodes by the fixed name PropertyEditors and cast; a child of
            // another type under that name makes the cast throw.
            get { return ((IModelRegisteredPropertyEditors) (this["PropertyEditors"])); }
        }


        public ModelRegisteredViewItems(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId)
        {
        }

        public static ModelNode ModelRegisteredViewItems_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRegisteredViewItems(nodeInfo, nodeId);
        }
    }

    public class ModelRegisteredViewItem : ModelNode, IModelRegisteredViewItem
    {
        [Category("Data")]
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }

        [TypeConverter(typeof (StringToTypeConverterBase))]
        [Category("Appearance")]
        public Type DefaultItemType
        {
            get { return GetValue<Type>("DefaultItemType"); }
            set { SetValue("DefaultItemType", value); }
        }


        /// <summary>
        /// Has no setter, so the list is only what the value store yields for this key.
        /// </summary>
        public List<Type> RegisteredTypes
        {
            get { return GetValue<List<Type>>("RegisteredTypes"); }
        }

        public ModelRegisteredViewItem(ModelNodeInfo nodeInfo, string nodeId)
            : base(nodeInfo, nodeId)
        {
        }

        public static ModelNode ModelRegisteredViewItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRegisteredViewItem(nodeInfo, nodeId);
        }
    }

    public class ModelRegisteredPropertyEditor : ModelNode, IModelRegisteredPropertyEditor
    {
        [Category("Data")]
        public string PropertyType
        {
            get { return GetValue<string>("PropertyType"); }
            set { SetValue("PropertyType", value); }
        }

        [TypeConverter(typeof (StringToTypeConverterBase))]
        [Category("Appearance")]
        public Type EditorType
        {
            get { return GetValue<Type>("EditorType"); }
            set { SetValue("EditorType", value); }
        }

        public List<Type> RegisteredTypes
        {
            get { return GetValue<List<Type>>("RegisteredTypes"); }
        }

        [Category("Format")]
        [Localizable(true)]
        public string DefaultDisplayFormat
        {
            get { return GetValue<string>("DefaultDisplayFormat"); }
            set { SetValue("DefaultDisplayFormat", value); }
        }

        /// <summary>
        /// The mask editor is named by an assembly-qualified string, so it is loaded by name when
        /// the property is edited and is not needed at compile time.
        /// </summary>
        [Category("Format")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof (System.Drawing.Design.UITypeEditor))]
        [Localizable(true)]
        public string DefaultEditMask
        {
            get { return GetValue<string>("DefaultEditMask"); }
            set { SetValue("DefaultEditMask", value); }
        }

        /// <summary>
        /// Tells how DefaultEditMask is read. The mask string and this type are stored separately,
        /// so changing one leaves the other as it was.
        /// </summary>
        [Category("Format")]
        public EditMaskType DefaultEditMaskType
        {
            get { return GetValue<EditMaskType>("DefaultEditMaskType"); }
            set { SetValue("DefaultEditMaskType", value); }
        }

        public ModelRegisteredPropertyEditor(ModelNodeInfo nodeInfo, string nodeId)
            : base(nodeInfo, nodeId)
        {
        }

        public static ModelNode ModelRegisteredPropertyEditor_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelRegisteredPropertyEditor(nodeInfo, nodeId);
        }
    }

}

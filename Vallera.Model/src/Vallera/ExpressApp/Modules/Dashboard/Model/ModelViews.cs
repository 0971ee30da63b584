/*
 * A views list node that also carries list editor settings: the available list editor types and
 * the default list editor, both kept in the node's value store. Finding the default detail or list
 * view for a type, and computing the editor types, are handed to DevExpress domain logic classes.
 * A static adapter turns the instance calculator into a call on a plain ModelNode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Editors;

namespace Vallera.ExpressApp.Modules.Dashboard.Model{

    public class ModelViews : ModelNodeList<IModelView>, IModelViews{
        public IEnumerable<Type> ListEditorsType{
            get { return GetValue<IEnumerable<Type>>("ListEditorsType"); }
        }

        [Category("Appearance")]
        [TypeConverter(typeof(StringToTypeConverterBase))]
        public Type DefaultListEditor{
            get { return GetValue<Type>("DefaultListEditor"); }
            set{ SetValue("DefaultListEditor", value); }
        }

        public ModelViews(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}

        public IModelDetailView GetDefaultDetailView<T>()
        {
            return ModelViewsDomainLogic.GetDefaultDetailView<T>(this);
        }

        public IModelListView GetDefaultListView<T>()
        {
            return ModelViewsDomainLogic.GetDefaultListView<T>(this);
        }

        public static ModelNode ModelViews_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelViews(nodeInfo, nodeId);
        }

        public IEnumerable<Type> GetListEditorsTypeCalculator(){
            return ModelModelViewsEditorTypeLogic.Get_ListEditorsType(this);
        }

        /// <summary>
        /// Casts the node to ModelViews, so passing any other node type throws
        /// InvalidCastException; the computed sequence is returned as object.
        /// </summary>
        public static object GetStaticListEditorsTypeCalculator(ModelNode node){
            return ((ModelViews) node).GetListEditorsTypeCalculator();
        }

        
    }
}

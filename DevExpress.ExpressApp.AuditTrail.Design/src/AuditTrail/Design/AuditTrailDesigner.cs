/*
 * When a new audit trail module component is created at design time, sets its audit data item
 * persistent type to the first class the design helper returns for the base audit interface; if
 * none is found, nothing changes.
 */
using System;
using System.Collections;
using DevExpress.ExpressApp.Design;
using DevExpress.ExpressApp.Utils;
namespace DevExpress.ExpressApp.AuditTrail.Design{
	public class AuditTrailDesigner : XafModuleDesigner {
		public override void InitializeNewComponent(IDictionary defaultValues) {
			base.InitializeNewComponent(defaultValues);
			if(Component != null){
				ICollection types = DesignHelper.FindBusinessClassDescendants<DevExpress.Persistent.AuditTrail.IBaseAuditDataItemPersistent>(this, false);
				if(types.Count > 0){
					// An ICollection has no indexer, so the loop takes only the first element and
					// breaks.
					foreach(Type type in types) {
						((AuditTrailModule)Component).AuditDataItemPersistentType = type;
						break;
					}
				}
			}
		}
	}
}

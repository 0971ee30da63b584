/*
 * Contract for something that supplies attribute targets and a reflected member and applies
 * attribute parameter values; as an ICodeProviderContainer it also exposes a CodeProvider.
 */
using System;
using System.Reflection;
using DevExpress.ExpressApp.Design.DynamicTypesManager;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
	public interface IAttributeTargetsProvider : ICodeProviderContainer {
		AttributeTargets AttributeTargets { get; }
		MemberInfo MemberInfo { get; }
		void UpdateAttribute(AttributeDescriptor attributeDescriptor, object attributeParameterValue);
	}
}

/*
 * String constants shared within the namespace: extensions for designer and model files, three
 * GUID strings (the two internal ones brace-wrapped), and a dotted prefix.
 */
namespace DevExpress.ExpressApp.Design.DynamicTypesManager {
	public class ConstantsList{
		public const string DesignerExtension = ".designer";
		public const string ModelExtension = ".bo";
		public const string IDynamicTypesManagerGuid = "A0CBEDF5-DB5B-4792-AA82-0965AC52E132";
		internal const string csGuid = "{B5E9BD34-6D3E-4B5D-925E-8A43B79820B4}";
		internal const string vbGuid = "{B5E9BD33-6D3E-4B5D-925E-8A43B79820B4}";
		internal const string globalPrefix = "global.";
	}
}

using System.Reflection;

namespace CustomImages
{
	/// <summary>
	/// Class that returns the AssemblyName of this assembly to the caller
	/// </summary>
	public static class CustomImagesAssemblyInfo
	{
		/// <summary>
		/// returns assemblyname of assembly
		/// </summary>
		public static string AssemblyName
		{ 
			get { return typeof(CustomImagesAssemblyInfo).Assembly.GetName().Name; }
		}
	}
}

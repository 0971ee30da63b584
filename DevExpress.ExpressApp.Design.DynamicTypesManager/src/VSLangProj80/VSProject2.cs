/*
 * Declares a COM-imported project interface, identified by its GUID attribute, that extends
 * VSLangProj.VSProject.
 */
using System.Runtime.InteropServices;

namespace VSLangProj80 {
    [ComImport, System.Runtime.InteropServices.GuidAttribute("B1042570-25C6-424A-B58B-56FA83AA828A")]
    public interface VSProject2 : VSLangProj.VSProject {
        /// <summary>
        /// Redeclared with new so the getter carries dispatch id 1 and interface marshaling.
        /// </summary>
        new VSLangProj.References References {
            [System.Runtime.InteropServices.DispIdAttribute(1)] [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}

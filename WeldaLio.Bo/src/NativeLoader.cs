using System;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// The Windows calls of the client. Where Windows' libraries are not there (Mono on Linux), a
/// call reports failure the way the Windows function does: no handle, no address, false.
/// </summary>
internal static class NativeLoader
{
    [Flags]
    public enum VolumeFlags : uint
    {
        None = 0
    }

    public static IntPtr LoadLibrary(string path)
    {
        try { return Kernel32.LoadLibrary(path); }
        catch (DllNotFoundException) { return IntPtr.Zero; }
    }

    public static IntPtr GetProcAddress(IntPtr module, string name)
    {
        try { return Kernel32.GetProcAddress(module, name); }
        catch (DllNotFoundException) { return IntPtr.Zero; }
    }

    public static bool FreeLibrary(IntPtr module)
    {
        try { return Kernel32.FreeLibrary(module); }
        catch (DllNotFoundException) { return false; }
    }

    public static bool GetVolumeInformation(string rootPath, StringBuilder volumeName, uint volumeNameSize, out uint serialNumber, out uint maxComponentLength, out VolumeFlags flags, StringBuilder fileSystemName, uint fileSystemNameSize)
    {
        try { return Kernel32.GetVolumeInformation(rootPath, volumeName, volumeNameSize, out serialNumber, out maxComponentLength, out flags, fileSystemName, fileSystemNameSize); }
        catch (DllNotFoundException)
        {
            serialNumber = maxComponentLength = 0;
            flags = VolumeFlags.None;
            return false;
        }
    }

    /// <summary>
    /// Attaches the process to a console: -1 is the parent process's console.
    /// </summary>
    public static bool so(int processId)
    {
        try { return Kernel32.AttachConsole(processId); }
        catch (DllNotFoundException) { return false; }
    }

    private static class Kernel32
    {
        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Ansi)]
        public static extern IntPtr LoadLibrary(string path);

        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Ansi)]
        public static extern IntPtr GetProcAddress(IntPtr module, string name);

        [DllImport("kernel32", SetLastError = true)]
        public static extern bool FreeLibrary(IntPtr module);

        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern bool GetVolumeInformation(string rootPath, StringBuilder volumeName, uint volumeNameSize, out uint serialNumber, out uint maxComponentLength, out VolumeFlags flags, StringBuilder fileSystemName, uint fileSystemNameSize);

        [DllImport("kernel32", SetLastError = true)]
        public static extern bool AttachConsole(int processId);
    }
}

/// <summary>
/// WinINet's option query, used to read the system's proxy. Without WinINet the query fails.
/// </summary>
internal static class NativeInterop
{
    [StructLayout(LayoutKind.Sequential)]
    public struct ProxyInfoStruct
    {
        public int AccessType;
        public IntPtr Proxy;
        public IntPtr ProxyBypass;
    }

    public static bool InternetQueryOption(IntPtr handle, int option, IntPtr buffer, ref int size)
    {
        try { return WinInet.InternetQueryOption(handle, option, buffer, ref size); }
        catch (DllNotFoundException) { return false; }
    }

    private static class WinInet
    {
        [DllImport("wininet", SetLastError = true, CharSet = CharSet.Ansi)]
        public static extern bool InternetQueryOption(IntPtr handle, int option, IntPtr buffer, ref int size);
    }
}

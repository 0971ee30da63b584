using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
internal class LegacyTextRecord
{
    public int Revision;
    public int Kind;

    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)]
    public string Title;

    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)]
    public string Path;

    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)]
    public string Payload;

    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)]
    public string Checksum;
}

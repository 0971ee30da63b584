using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
internal class LegacyTextBlock
{
    public int Version;
    public int Id;

    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)]
    public string Name;

    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)]
    public string Details;

    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)]
    public string Token;
}

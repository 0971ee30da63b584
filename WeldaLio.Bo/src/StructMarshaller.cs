using System;
using System.Runtime.InteropServices;

internal sealed class StructMarshaller
{
    public static object DeserializeStruct(byte[] data, Type type)
    {
        int size = Marshal.SizeOf(type);
        if (size > data.Length)
            return null;
        IntPtr buffer = Marshal.AllocHGlobal(size);
        Marshal.Copy(data, 0, buffer, size);
        object retObject = Marshal.PtrToStructure(buffer, type);
        Marshal.FreeHGlobal(buffer);
        return retObject;
    }

    public static byte[] SerializeStruct(object obj)
    {
        int rawsize = Marshal.SizeOf(obj);
        IntPtr buffer = Marshal.AllocHGlobal(rawsize);
        Marshal.StructureToPtr(obj, buffer, false);
        byte[] rawdatas = new byte[rawsize];
        Marshal.Copy(buffer, rawdatas, 0, rawsize);
        Marshal.FreeHGlobal(buffer);
        return rawdatas;
    }
}

using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using WeldaLio.Bo.Core;

/// <summary>
/// Not thread-safe. It is loaded once and freed in Dispose. The getters need LoadLibrary to have
/// returned true first.
/// </summary>
internal sealed class NativeLicenseModule : IDisposable
{
    private bool m_library_Opened;
    private IntPtr m_library_Handle = IntPtr.Zero;

    public NativeLicenseModule()
    {
    }

    private string GetDllPath()
    {
        string libraryName = string.Empty;
        // The library file name depends on whether the process is 64-bit or 32-bit, so the bitness
        // of the process must match the file.
        var encryptedName = _Is64() ? EncryptedConfig.X64Strings.LibraryFileName64 : EncryptedConfig.X86Strings.LibraryFileName86;

        var key = new SymmetricKey
        {
            Key = Convert.FromBase64String(EncryptedConfig.KeyStrings.AesKeyBase64),
            Vector = Convert.FromBase64String(EncryptedConfig.KeyStrings.AesIvBase64)
        };

        var cipher = new SymmetricCipher(key);
        libraryName = cipher.DecryptText(encryptedName);
        var path = Path.Combine(PathHelper.GetApplicationDirectory(), libraryName);

        return path;
    }

    private static bool _Is64()
    {
        var result = IntPtr.Size == 8;
        return result;
    }

    private bool _IsLoaded()
    {
        var result = m_library_Handle != IntPtr.Zero;
        return result;
    }

    /// <summary>
    /// Returns true, or false when the hash does not match. A missing file or a failed load shows a
    /// message and exits the process.
    /// </summary>
    public bool LoadLibrary()
    {
        if (_IsLoaded())
        {
            var alreadyLoaded = true;
            return alreadyLoaded;
        }

        var path = GetDllPath();
        // When the file is missing this helper has already shown the message, so the check that
        // follows shows it a second time before exiting.
        m_library_Opened = _LibraryExists(path);

        if (!File.Exists(path))
        {
            MessageBox.Show(string.Format(StringDecoder.ResolveString(152231178), path));
            Environment.Exit(0);
        }

        if (!m_library_Opened)
        {
            var notLoaded = false;
            return notLoaded;
        }

        // The library is loaded only after its file hash matches the expected value.
        m_library_Handle = NativeLoader.LoadLibrary(path);

        if (m_library_Handle == IntPtr.Zero)
        {
            var error = Marshal.GetLastWin32Error();
            var desc = string.Format(StringDecoder.ResolveString(152231209), path, error);

            MessageBox.Show(desc);
            Environment.Exit(0);
        }

        var loaded = true;
        return loaded;
    }

    private IntPtr _GetAddress(string name)
    {
        var addr = NativeLoader.GetProcAddress(m_library_Handle, name);

        if (addr == IntPtr.Zero)
        {
            var desc = string.Format(StringDecoder.ResolveString(152231141), name);

            MessageBox.Show(desc);
            Environment.Exit(0);
        }

        var res = addr;

        return res;
    }

    /// <summary>
    /// Returns true only when the file's hash equals the expected one for the current bitness.
    /// </summary>
    private bool _LibraryExists(string path)
    {
        var exists = File.Exists(path);

        if (!exists)
        {
            MessageBox.Show(string.Format(StringDecoder.ResolveString(152231178), path));
            var result = false;

            return result;
        }

        var symbolsName = _Is64() ? EncryptedConfig.X64Strings.ExpectedHash64 : EncryptedConfig.X86Strings.ExpectedHash86;

        // Trailing whitespace is removed before the Base64 decode.
        symbolsName = symbolsName.TrimEnd();

        var libHash = Convert.FromBase64String(symbolsName);
        var fileHash = HashHelper.ComputeFileHash(path);
        var symbolsExist = ArrayComparer.AreEqual<byte>(libHash, fileHash);

        var res = symbolsExist;

        return res;

    }

    /// <summary>
    /// All eight getters call different exports that share one signature. When the hash check has
    /// failed they exit the process.
    /// </summary>
    public byte[] GetKeyMaterial1()
    {
        var openResult = m_library_Opened;
        if (!openResult)
            _ShowInvalidLibraryAndExit();

        var res = _GetResourceWinCdBuffer(StringDecoder.ResolveString(152231053));

        return res;
    }

    public byte[] GetKeyMaterial2()
    {
        var openResult = m_library_Opened;
        if (!openResult)
            _ShowInvalidLibraryAndExit();

        var res = _GetResourceWinCdBuffer(StringDecoder.ResolveString(152231075));

        return res;
    }

    public byte[] GetKeyMaterial3()
    {
        var openResult = m_library_Opened;
        if (!openResult)
            _ShowInvalidLibraryAndExit();

        var res = _GetResourceWinCdBuffer(StringDecoder.ResolveString(152231097));

        return res;
    }

    public byte[] GetKeyMaterial4()
    {
        var openResult = m_library_Opened;
        if (!openResult)
            _ShowInvalidLibraryAndExit();

        var res = _GetResourceWinCdBuffer(StringDecoder.ResolveString(152231005));

        return res;
    }

    public byte[] GetKeyMaterial5()
    {
        var openResult = m_library_Opened;
        if (!openResult)
            _ShowInvalidLibraryAndExit();

        var res = _GetResourceWinCdBuffer(StringDecoder.ResolveString(152231026));

        return res;
    }

    public byte[] GetKeyMaterial6()
    {
        var openResult = m_library_Opened;
        if (!openResult)
            _ShowInvalidLibraryAndExit();

        var res = _GetResourceWinCdBuffer(StringDecoder.ResolveString(152230924));

        return res;
    }

    public byte[] GetKeyMaterial7()
    {
        var openResult = m_library_Opened;
        if (!openResult)
            _ShowInvalidLibraryAndExit();

        var res = _GetResourceWinCdBuffer(StringDecoder.ResolveString(152230947));

        return res;
    }

    public byte[] GetKeyMaterial8()
    {
        var openResult = m_library_Opened;
        if (!openResult)
            _ShowInvalidLibraryAndExit();

        var res = _GetResourceWinCdBuffer(StringDecoder.ResolveString(152230974));

        return res;
    }

    private void _ShowInvalidLibraryAndExit()
    {
        MessageBox.Show(StringDecoder.ResolveString(152231894));
        Environment.Exit(0);
    }

    /// <summary>
    /// Does not check m_library_Opened. It needs a loaded handle, and a missing export exits the
    /// process.
    /// </summary>
    public bool RunSelfCheck()
    {
        var selfCheckProc = (NativeDelegates.RunSelfCheckDelegate)Marshal.GetDelegateForFunctionPointer(_GetAddress(StringDecoder.ResolveString(152231927)), typeof(NativeDelegates.RunSelfCheckDelegate));

        var data = selfCheckProc();

        return data;
    }

    /// <summary>
    /// The export writes into a fixed 32-byte unmanaged buffer. If it writes more than 32 bytes,
    /// memory after the buffer is overwritten.
    /// </summary>
    private byte[] _GetResourceWinCdBuffer(string what)
    {

        var res = _GetAddress(what);

        var data = (NativeDelegates.ExportCallDelegate)Marshal.GetDelegateForFunctionPointer(res, typeof(NativeDelegates.ExportCallDelegate));

        var hResourceDataBuffer = new byte[32];

        var dataBufferSize = Marshal.SizeOf(hResourceDataBuffer[0]) * hResourceDataBuffer.Length;
        var ptrHGlobal = Marshal.AllocHGlobal(dataBufferSize);

        Marshal.Copy(hResourceDataBuffer, 0, ptrHGlobal, hResourceDataBuffer.Length);
        data(ptrHGlobal);
        Marshal.Copy(ptrHGlobal, hResourceDataBuffer, 0, hResourceDataBuffer.Length);
        // FreeHGlobal is not in a finally block. If the native call throws, the buffer is not
        // freed.
        Marshal.FreeHGlobal(ptrHGlobal);

        var result = hResourceDataBuffer;

        return result;
    }

    /// <summary>
    /// Unlike the key getters, these return an empty string when the hash check failed instead of
    /// exiting.
    /// </summary>
    public string GetStringValue1()
    {
        var openResult = m_library_Opened;
        if (!openResult)
            return string.Empty;

        var rawResult = _GetResourceWinCdBuffer(StringDecoder.ResolveString(152231808));
        return _ToText(rawResult);
    }

    public string GetStringValue2()
    {
        var openResult = m_library_Opened;
        if (!openResult)
            return string.Empty;

        var rawResult = _GetResourceWinCdBuffer(StringDecoder.ResolveString(152231847));
        return _ToText(rawResult);
    }

    public string GetStringValue3()
    {
        var openResult = m_library_Opened;
        if (!openResult)
            return string.Empty;

        var rawResult = _GetResourceWinCdBuffer(StringDecoder.ResolveString(152231866));
        return _ToText(rawResult);
    }

    private string _ToText(byte[] rawResult)
    {
        var noData = rawResult == null;

        string result;

        if (noData)
        {
            result = string.Empty;
        }
        else
        {
            var packetFile = Encoding.Default.GetString(rawResult);
            var chars = new char[1];
            // Trailing NUL padding from the 32-byte buffer is removed. Zero bytes inside the value
            // are kept.
            result = packetFile.TrimEnd(chars);
        }

        return result;
    }

    /// <summary>
    /// Calling Dispose a second time does nothing, because the handle is reset to zero after the
    /// library is freed.
    /// </summary>
    public void Dispose()
    {
        var loaded = _IsLoaded();
        if (!loaded)
        {
            return;
        }

        NativeLoader.FreeLibrary(m_library_Handle);
        m_library_Handle = IntPtr.Zero;
    }

    private static class EncryptedConfig
    {
        public static class X64Strings
        {
            public static string LibraryFileName64 = StringDecoder.ResolveString(152230494);
            public static string ExpectedHash64 = StringDecoder.ResolveString(152230443);
        }

        public static class X86Strings
        {
            public static string LibraryFileName86 = StringDecoder.ResolveString(152230708);
            public static string ExpectedHash86 = StringDecoder.ResolveString(152230529);
        }

        public static class KeyStrings
        {
            public static string AesKeyBase64 = StringDecoder.ResolveString(152231416);
            public static string AesIvBase64 = StringDecoder.ResolveString(152231233);
        }
    }

    private static class NativeDelegates
    {
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public delegate bool RunSelfCheckDelegate();

        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public delegate void ExportCallDelegate(IntPtr buffer);
    }
}

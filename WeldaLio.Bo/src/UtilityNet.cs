using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WeldaLio;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Bo.Core.Request;
using WeldaLio.Bo.Core.Response;
using WeldaLio.Constants;
using WeldaLio.Services.Encryption;
using PluginsXml = WeldaLio.Bo.PluginsXml;

#region MessageLog

internal sealed class MessageLog
{
    private readonly PluginsXml.PopupCloseBehavior _closeBehavior;
    private readonly string _companyName;

    public MessageLog(string companyName, PluginsXml.PopupCloseBehavior closeBehavior)
    {
        this._companyName = companyName;
        this._closeBehavior = closeBehavior;
    }

    public void ShowMessage(string message)
    {
        // In CloseSoftware mode this goes through UpdatesPopup, which calls Environment.Exit, so
        // ShowMessage ends the process.
        if (this._closeBehavior == PluginsXml.PopupCloseBehavior.CloseSoftware)
        {
            UpdatesPopup updatesPopup = new UpdatesPopup(message, this._companyName, 1000, 3000);
            updatesPopup.Run();
            updatesPopup.WaitForCompletion();
        }
        else
        {
            PopupMessageBox popupMessageBox = new PopupMessageBox(this._companyName);
            popupMessageBox.SetMessage(message);
            popupMessageBox.Run();
            popupMessageBox.WaitForCompletion();
        }
    }

    public void hf(string message) => ShowMessage(message);

    public void AddEntry(string message) => ShowMessage(message);

    public void ShowErrorMessage(string message)
    {
        PopupMessageBox popupMessageBox = new PopupMessageBox(this._companyName);
        popupMessageBox.SetMessage(message);
        popupMessageBox.Run();
        popupMessageBox.WaitForCompletion();
    }
}

#endregion

#region RegistryHelper

internal sealed class RegistryHelper
{
    public static bool SetValue(Microsoft.Win32.RegistryKey root, string subKey, string name, string value)
    {
        // CreateSubKey opens the key if it exists, or creates it.
        using (Microsoft.Win32.RegistryKey rk = root.CreateSubKey(subKey, Microsoft.Win32.RegistryKeyPermissionCheck.Default))
        {
            if (rk == null)
                return false;
            rk.SetValue(name, value);
            return true;
        }
    }

    public static bool GetValue(Microsoft.Win32.RegistryKey root, string subKey, string name, out string value)
    {
        value = string.Empty;
        using (Microsoft.Win32.RegistryKey rk = root.OpenSubKey(subKey, Microsoft.Win32.RegistryKeyPermissionCheck.Default))
        {
            if (rk == null)
                return false;
            // The cast throws if the value exists but is not a string. A missing value gives null
            // and so false.
            value = (string)rk.GetValue(name);
            return (value != null);
        }
    }

    public static bool DeleteValue(Microsoft.Win32.RegistryKey root, string subKey, string name)
    {
        // The key is opened writable, because DeleteValue needs write access. DeleteValue throws
        // if the name is absent.
        using (Microsoft.Win32.RegistryKey rk = root.OpenSubKey(subKey, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree))
        {
            if (rk == null)
                return false;
            rk.DeleteValue(name);
            return true;
        }
    }
}

#endregion

#region ApplicationNetTypePersistent

internal sealed class ApplicationNetTypePersistent : LocalStoreBase
{
    private static readonly System.Xml.Serialization.XmlSerializer XmlSerializer;
    /// <summary>
    /// Only servers whose Version equals DefaultCounters.InitialStep are kept. Services are
    /// filtered against InitialIndex below.
    /// </summary>
    private static Predicate<LicenseServer> _serverPred = x => (x.Version == DefaultCounters.InitialStep) ? true : false;


    private static Predicate<LicenseService> _servicePred = x => (x.Version == DefaultCounters.InitialIndex) ? true : false;

    public ApplicationNetTypePersistent(PlatformType platformType, Guid appLicenseId)
    {
        string appDataFolder = PathHelper.GetPlatformDirectory(platformType, appLicenseId);
        base.SetRelativeFolderPath(Path.Combine(appDataFolder, ClientInfo.GetAppTypeNetFileName()));
    }

    static ApplicationNetTypePersistent()
    {
        var typeIndex = 0;
        XmlSerializer = System.Xml.Serialization.XmlSerializer.FromTypes(new Type[] { typeof(LocalRemoteConnections) })[typeIndex];
    }


    /// <summary>
    /// The links are shuffled before they are encrypted and saved, so the stored order never
    /// matches the server order.
    /// </summary>
    public bool SaveRemoteConnections(SymmetricKey key, RemoteServices remoteServices)
    {
        var localRemoteConnections = CreateLocalRemoteConnections(remoteServices);
        localRemoteConnections = CreateRandomLocalRemoteConnections(localRemoteConnections);
        var result = base.Save(XmlSerializer, key, localRemoteConnections);
        return result;
    }


    /// <summary>
    /// On failure the out value stays null and false is returned. The caller must check the result
    /// before using it.
    /// </summary>
    public bool LoadRemoteConnections(SymmetricKey key, out LocalRemoteConnections localRemoteConnections)
    {
        localRemoteConnections = null;
        object obj;
        if (!base.Load(XmlSerializer, key, out obj))
            return false;
        localRemoteConnections = (LocalRemoteConnections)obj;
        return true;
    }

    private LocalRemoteConnections CreateRandomLocalRemoteConnections(LocalRemoteConnections connections)
    {
        // A time-seeded Random, so two calls close together can produce the same order.
        var r = new Random();
        var list = new List<string>(connections.ConnectionLinks);
        // Fisher-Yates shuffle: j is drawn from 0..i inclusive, which gives every order of the
        // links the same chance. A list of 0 or 1 items is left as is.
        for (var i = list.Count - 1; i > 0; i--)
        {
            var j = r.Next(i + 1);
            var tmp = list[i];
            list[i] = list[j];
            list[j] = tmp;
        }
        return new LocalRemoteConnections { ConnectionLinks = list.ToArray() };
    }

    /// <summary>
    /// Builds the cross product of filtered servers and services in server-major order. Example: 2
    /// servers and 3 services give 6 links: server1 with each service, then server2 with each.
    /// </summary>
    public static LocalRemoteConnections CreateLocalRemoteConnections(RemoteServices remoteServices)
    {
        var servers = GetServers(remoteServices.LicenseServers);
        var services = GetServices(remoteServices.LicenseServices);

        var returnList = new List<string>();
        foreach (var server in servers)
            returnList.AddRange(CreateHosts(server, services));

        var result = new LocalRemoteConnections();
        result.ConnectionLinks = returnList.ToArray();
        return result;
    }

    private static IEnumerable<LicenseServer> GetServers(IEnumerable<LicenseServer> list)
    {
        var listCopy = new List<LicenseServer>(list);
        var result = listCopy.FindAll(_serverPred).ToArray();
        return result;
    }

    private static LicenseService[] GetServices(IEnumerable<LicenseService> list)
    {
        var listCopy = new List<LicenseService>(list);
        var result = listCopy.FindAll(_servicePred).ToArray();
        return result;
    }

    private static IEnumerable<string> CreateHosts(LicenseServer server, IEnumerable<LicenseService> services)
    {
        var list = new List<string>();
        foreach (var service in services)
            list.Add(server.Host + service.RelativeUrl);

        IEnumerable<string> result = list.ToArray();
        return result;
    }
}

#endregion

#region ParseUpdateManager

internal sealed class ParseUpdateManager
{
    private readonly PlatformType _platformType;

    public ParseUpdateManager(PlatformType platformType)
    {
        this._platformType = platformType;
    }

    public bool ParseUpdates(string[] serviceUrls, RsaPublicKey masterKey, SymmetricKey symmetricKey, Guid appLicenseId)
    {
        // The RSA key pair must be the same instance later passed to TryUnwrapKey. Only its
        // private half can open the session key in the response.
        var csp = RsaService.CreateRsaKey();
        var req = new RequestBase { ClientRsaPublicKey = csp.ToPublicKey() };
        var sessionService = new SymmetricCipher();
        var sessionKey = sessionService.GetSymmetricKey();
        var clientReqBytes = MessageSerializer.SerializeRequest(RequestType.GetRemoteServices, req, sessionKey);
        // The outgoing session key is wrapped with the master public key. The reply's key is then
        // replaced by the one unwrapped from the response.
        var encryptedSessionKeyBytes = KeyWrapper.WrapKey(sessionKey, masterKey);
        var reqBytes = LicenseMessageCodec.WrapMessageWithGuid(RequestType.GetRemoteServices, encryptedSessionKeyBytes, clientReqBytes, appLicenseId);

        byte[] respBytes = null;
        // Tries each URL in order and stops at the first that returns a response. An empty URL
        // list falls through to the null check and returns false.
        foreach (string serviceUrl in serviceUrls)
        {
            if (this.DownloadXml(serviceUrl, reqBytes, out respBytes))
            {
                break;
            }
        }

        if (respBytes == null)
        {
            return false;
        }

        byte[] encryptedReqKeyBytes;
        byte[] encryptedRespBytes;
        if (!LicenseMessageCodec.TryUnwrapMessage(RequestType.GetRemoteServices, respBytes, out encryptedReqKeyBytes, out encryptedRespBytes))
        {
            return false;
        }

        object sessionKeyObj;
        if (!KeyWrapper.TryUnwrapKey(encryptedReqKeyBytes, csp, out sessionKeyObj))
        {
            return false;
        }
        sessionKey = (SymmetricKey)sessionKeyObj;

        object respObj;
        if (!MessageSerializer.TryDeserializeResponse(RequestType.GetRemoteServices, encryptedRespBytes,
            sessionKey, out respObj))
        {
            return false;
        }

        RemoteServicesResponse remoteServicesResponse = (RemoteServicesResponse)respObj;

        var applicationNetTypeManager = new ApplicationNetTypePersistent(this._platformType, appLicenseId);
        // The connections are stored under the caller's symmetric key, not the session key used on
        // the wire.
        if (!applicationNetTypeManager.SaveRemoteConnections(symmetricKey, remoteServicesResponse.RemoteServices))
        {
            return false;
        }

        return true;
    }

    private bool DownloadXml(string serviceUrl, byte[] reqBytes, out byte[] outputBytes)
    {
        outputBytes = null;

        WebRequestClient req = new WebRequestClient();
        req.ConfigureRequest(serviceUrl);
        List<KeyValuePair<string, string>> outputData = new List<KeyValuePair<string, string>>();
        outputData.Add(new KeyValuePair<string, string>(RequestType.GetRemoteServices.ToString(), Convert.ToBase64String(reqBytes)));
        if (!req.WriteForm(outputData, "none"))
            return false;

        Encoding dummy;
        // Responses are read with a limit of 65536. The text encoding it reports is not used.
        if (!req.ReadResponse(65536, out outputBytes, out dummy))
            return false;

        return true;
    }
}

#endregion

#region UpdatesPopup

internal sealed class UpdatesPopup : ApartmentRunner
{
    private readonly int _balloonMinSeconds;
    private readonly int _seconds;
    private readonly string _message;
    private readonly string _titleText;
    private readonly WorkerThread _workerThread = new WorkerThread();

    public UpdatesPopup(string message, string titleText, int balloonMinSeconds, int balloonMaxSeconds)
    {
        this._titleText = titleText;
        this._message = message;
        this._balloonMinSeconds = balloonMinSeconds;
        this._seconds = balloonMaxSeconds;
    }

    /// <summary>
    /// The wait value comes from Random.Next, whose upper bound is exclusive: 1000 and 3000 give
    /// 1000..2999. Next throws if the minimum is above the maximum.
    /// </summary>
    protected override void OnRun()
    {
        Random r = new Random();
        int seconds = r.Next(this._balloonMinSeconds, this._seconds);
        WorkerThread.Wait(this._workerThread, seconds);

        if (!string.IsNullOrEmpty(this._message))
        {
            using (FormMessageBox messageBox = new FormMessageBox(this._message, this._titleText, true))
            {
                messageBox.ShowDialog();
            }
        }

        // Always ends the process, even when the message is empty, so a Run of this popup never
        // returns control to the caller.
        Environment.Exit(0);
    }
}

#endregion

#region AlmelixArgs

internal sealed class AlmelixArgs
{
    private string[] _args;

    public AlmelixArgs()
    {
        this._args = Environment.GetCommandLineArgs();
    }

    public bool IsApps()
    {
        // args[0] is the executable path, so the switch is always the second element.
        if (this._args.Length < 2)
            return false;

        var arg = this._args[1];
        // Walks every enum value before All, which is only a bound, so a new switch must be added
        // before All to be recognised.
        for (var i = ((int)SilentRegisterType.ALMELIXSilentActivate) ; i < ((int)SilentRegisterType.All) ; i++)
        {
            // Switches are matched as "/" plus the enum name, ignoring case.
            var format = string.Format("/{0}", ((SilentRegisterType)i).ToString());
            if (string.Compare(arg, format, StringComparison.InvariantCultureIgnoreCase) == 0)
                return true;
        }
        return false;
    }

    public bool IsSilentActivate()
    {
        var result = IsApp(SilentRegisterType.ALMELIXSilentActivate);
        return result;
    }

    public bool IsSilentRegister(out string key)
    {
        return IsSilentRegisterValue(SilentRegisterType.ALMELIXSilentRegister, out key);
    }

    public bool IsSilentRenew(out string key, out string password)
    {
        return IsSilentRegisterValues(SilentRegisterType.ALMELIXSilentRenew, out key, out password);
    }

    public bool IsAlmelixVersion()
    {
        var result = IsApp(SilentRegisterType.ALMELIXVersion);
        return result;
    }

    /// <summary>
    /// Requires at least one argument after the executable path, because args[1] is read unchecked.
    /// </summary>
    private bool IsApp(SilentRegisterType keyStr)
    {
        var arg = this._args[1];

        var format = string.Format("/{0}", keyStr.ToString());
        var result = ((string.Compare(arg, format, StringComparison.InvariantCultureIgnoreCase) == 0) ? true : false);
        if (result)
            return true;
        return false;
    }

    /// <summary>
    /// Precondition: when the switch matches, the key must follow it as args[2].
    /// </summary>
    private bool IsSilentRegisterValue(SilentRegisterType keyStr, out string key)
    {
        key = string.Empty;

        var arg = this._args[1];

        var format = string.Format("/{0}", keyStr.ToString());
        var result = (string.Compare(arg, format, StringComparison.InvariantCultureIgnoreCase) == 0);
        if (result)
        {
            key = this._args[2];
            return true;
        }
        return false;
    }

    /// <summary>
    /// Precondition: when the switch matches, both key and password must follow it, as args[2] and
    /// args[3].
    /// </summary>
    private bool IsSilentRegisterValues(SilentRegisterType keyStr, out string key, out string password)
    {
        key = string.Empty;
        password = string.Empty;

        var first = this._args[1];

        var format = string.Format("/{0}", keyStr.ToString());
        var result = (string.Compare(first, format, StringComparison.InvariantCultureIgnoreCase) == 0);
        if (result)
        {
            key = this._args[2];
            password = this._args[3];
            return true;
        }
        return false;
    }

    #region SilentRegisterType

    private enum SilentRegisterType
    {
        ALMELIXSilentActivate,
        ALMELIXSilentRegister,
        ALMELIXSilentRenew,
        ALMELIXVersion,
        All
    }

    #endregion
}

#endregion

#region AppNetTypeDialog

internal sealed class AppNetTypeDialog : ApartmentRunner
{
    private readonly PopupType _popupType;
    private readonly Guid _appLicenseId;
    private readonly InputData _inputData;
    private readonly PlatformType _platformType;

    public AppNetTypeDialog(PlatformType platformType, PopupType popupType, Guid appLicenseId, InputData inputData)
    {
        this._popupType = popupType;
        this._platformType = platformType;
        this._appLicenseId = appLicenseId;
        this._inputData = inputData;

        // Windows Forms dialogs need a single-threaded apartment.
        base.SetApartment(System.Threading.ApartmentState.STA);
    }

    protected override void OnRun()
    {
        using (SoftwaresPersistentManager manager = new SoftwaresPersistentManager(this._platformType, this._appLicenseId, this._inputData.GetPluginsXml()))
        {
            // With no registration, CloseSoftware mode shows a message and exits. Other modes just
            // return without showing the popup.
            if (!manager.IsRegistered())
            {
                if (this._inputData.GetPluginsXml().HowToClose == PluginsXml.PopupCloseBehavior.CloseSoftware)
                {
                    MessageBox.Show(StringDecoder.ResolveString(152228354));
                    Environment.Exit(0);
                }
                return;
            }

            using (AppPopup form = new AppPopup(this._inputData, manager, this._popupType))
                form.ShowDialog();
        }
    }
}

#endregion

#region EmbeddedAssembly

internal static class EmbeddedAssembly
{
    private static readonly System.Reflection.Assembly _thisAssembly;
    private static volatile Dictionary<string, Item> _items;

    static EmbeddedAssembly()
    {
        _thisAssembly = typeof(EmbeddedAssembly).Assembly;
    }

    internal static void Load()
    {
        // The handler resolves only names listed in the table, and only when the request comes
        // from this assembly's own code. It returns null for everything else.
        AppDomain.CurrentDomain.ResourceResolve += delegate(object sender, ResolveEventArgs args)
        {
            Initialize();
            Item item;
            if (!_items.TryGetValue(args.Name, out item))
                return null;

            var runInUI = CheckCallingAssemblyFromUI();
            if (!runInUI)
                return null;

            return item.GetAssembly();
        };
    }

    private static void Initialize()
    {
        // Double-checked locking. _items is volatile, so a thread that sees it non-null also sees
        // the fully built dictionary.
        if (_items == null)
        {
            lock (_thisAssembly)
            {
                if (_items == null)
                {
                    var value = StringDecoder.ResolveString(152229349);
                    // The table text is entries separated by ':', each "path|name|name...". The
                    // first part is the assembly to load and every later part is a name that maps
                    // to it. A duplicate name makes Add throw.
                    string[] array = value.Split(new[] { ':' });
                    var count = array.Length;
                    var dictionary = new Dictionary<string, Item>(4, StringComparer.Ordinal);
                    for (var i = 0; i != count; i++)
                    {
                        var s = array[i];
                        var parts = s.Split(new[] { '|' });
                        var item = new Item(parts[0]);

                        for (int x = parts.Length, n = 1; n != x; n++)
                        {
                            var key = parts[n];
                            dictionary.Add(key, item);
                        }
                    }
                    _items = dictionary;
                }
            }
        }
    }

    private static bool CheckCallingAssemblyFromUI()
    {
        try
        {
            var frames = new System.Diagnostics.StackTrace().GetFrames();
            // Starts at frame 2 to skip this method and the resolve handler itself.
            for (var i = 2; i < frames.Length; i++)
            {
                System.Diagnostics.StackFrame stackFrame = frames[i];
                if (stackFrame.GetMethod().Module.Assembly == _thisAssembly)
                    return true;
            }
            return false;
        }
        catch
        {
            return true;
        }
    }

    private sealed class Item
    {
        private readonly string _path;
        private volatile System.Reflection.Assembly _assembly;

        internal Item(string path)
        {
            _path = path;
        }

        /// <summary>
        /// The assembly is loaded at most once per Item. Later calls return the cached instance.
        /// </summary>
        internal System.Reflection.Assembly GetAssembly()
        {
            if (_assembly == null)
            {
                lock (this)
                {
                    if (_assembly == null)
                    {
                        _assembly = System.Reflection.Assembly.Load(_path);
                    }
                }
            }
            return _assembly;
        }
    }
}

#endregion

#region FileHelper

internal sealed class FileHelper
{
    /// <summary>
    /// Errors are shown to the user in a message box and reported as false. They are never thrown.
    /// </summary>
    public static bool WriteFile(string path, byte[] data)
    {
        try
        {
            // FileMode.Create truncates an existing file. FileShare.None keeps other openers out
            // while the file is written.
            using (FileStream stream = File.Open(path, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                stream.Write(data, 0, data.Length);
            }
            // The time is applied only after the stream is closed, so the write does not change it
            // again.
            DirectoryAccess.SetTime(path);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
            return false;
        }
        return true;
    }

    public static bool ReadFile(string path, out byte[] data)
    {
        data = null;

        var exists = File.Exists(path);
        if (!exists)
            return false;

        try
        {
            // FileShare.ReadWrite lets the file be read while another process has it open for
            // writing.
            using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                data = new byte[(int)stream.Length];
                stream.Read(data, 0, data.Length);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
            return false;
        }
        return true;
    }
}

#endregion

#region BrowserHelper

internal sealed class BrowserHelper
{
    public static bool OpenBrowserDefault(string url)
    {
        try
        {
            using (System.Diagnostics.Process process = new System.Diagnostics.Process())
            {
                process.StartInfo.FileName = url;
                // UseShellExecute is what lets a URL be passed as FileName and opened by the
                // default handler.
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.RedirectStandardOutput = false;
                process.Start();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
            return false;
        }

        return true;
    }

    public sealed class FirefoxHelper
    {
        public static bool OpenFirefox(string url)
        {
            if (string.IsNullOrEmpty(url))
                return false;

            var keyPath = Microsoft.Win32.Registry.ClassesRoot + @"\FirefoxURL\shell\open\command";
            // The third argument is used only when the key or value is missing. It is not used
            // when the stored value is empty, which returns false.
            var cmd = (string)Microsoft.Win32.Registry.GetValue(keyPath, string.Empty, @"""C:\Program Files\Mozilla Firefox\firefox.exe""-url ""%1""");
            if (string.IsNullOrEmpty(cmd))
                return false;

            var newCommand = cmd.Trim('"').ToLower();
            const string firefox = @"\firefox.exe";
            var index = newCommand.IndexOf(firefox, StringComparison.InvariantCultureIgnoreCase);
            if (index < 0)
                return false;

            newCommand = newCommand.Substring(0, index + 4);

            try
            {
                using (System.Diagnostics.Process process = new System.Diagnostics.Process())
                {
                    process.StartInfo.FileName = newCommand;
                    process.StartInfo.Arguments = url;
                    process.StartInfo.UseShellExecute = true;
                    process.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            return true;
        }
    }
}

#endregion

#region ClientInfo

internal sealed partial class ClientInfo
{
    private static readonly string _licenseFileName;

    private static readonly string _appTypeNetFileName;

    private static readonly string _binaryAssemblyTypesValues;

    private static readonly string _home;

    private static readonly string _validation;

    private static readonly string _englishMessages;

    private static readonly string _errorMessageMl;

    private static readonly string _resourceNameRsaPublicKey;

    private static readonly string _registryKeyValue;

    /// <summary>
    /// All names are resolved once, when the type is first used.
    /// </summary>
    static ClientInfo()
    {
        _licenseFileName = StringDecoder.ResolveString(152238576);

        _appTypeNetFileName = StringDecoder.ResolveString(152238521);

        _binaryAssemblyTypesValues = StringDecoder.ResolveString(152238338);

        _home = StringDecoder.ResolveString(152238283);

        _validation = StringDecoder.ResolveString(152238228);

        _englishMessages = StringDecoder.ResolveString(152238173);

        _errorMessageMl = StringDecoder.ResolveString(152238118);

        _resourceNameRsaPublicKey = StringDecoder.ResolveString(152239087);

        _registryKeyValue = StringDecoder.ResolveString(152239016);

    }

    /// <summary>
    /// Only trailing spaces are removed. Null and empty values pass through unchanged.
    /// </summary>
    private static string ReturnTrimEndIfNecessary(string value)
    {
        if (string.IsNullOrEmpty(value))
            return value;
        else
            return value.TrimEnd(' ');
    }

    public static string GetLicenseFileName()
    {
        string result = ReturnTrimEndIfNecessary(_licenseFileName);
        return result;
    }

    public static string GetAppTypeNetFileName()
    {
        string result = ReturnTrimEndIfNecessary(_appTypeNetFileName);
        return result;
    }

    public static string GetBinaryAssemblyTypesValues()
    {
        string result = ReturnTrimEndIfNecessary(_binaryAssemblyTypesValues);
        return result;
    }

    public static string GetHome()
    {
        string result = ReturnTrimEndIfNecessary(_home);
        return result;
    }

    public static string GetValidation()
    {
        string result = ReturnTrimEndIfNecessary(_validation);
        return result;
    }

    public static string GetEnglishMessages()
    {
        string result = ReturnTrimEndIfNecessary(_englishMessages);
        return result;
    }

    public static string GetErrorMessageMl()
    {
        string result = ReturnTrimEndIfNecessary(_errorMessageMl);
        return result;
    }

    public static string GetResourceNameRsaPublicKey()
    {
        string result = ReturnTrimEndIfNecessary(_resourceNameRsaPublicKey);
        return result;
    }

    public static string GetRegistryKeyValue()
    {
        string result = ReturnTrimEndIfNecessary(_registryKeyValue);
        return result;
    }
}

#endregion

#region HashUtil

internal static class HashUtil
{
    private static readonly byte[] SBox = GenerateSBox();

    /// <summary>
    /// The MD5 hash of the bytes as one positive number, for a hex text of it.
    /// </summary>
    public static System.Numerics.BigInteger GetStringMd5(byte[] bytes)
    {
        using (var md5 = System.Security.Cryptography.MD5.Create())
        {
            byte[] hash = md5.ComputeHash(bytes);
            Array.Reverse(hash);
            byte[] positive = new byte[hash.Length + 1];
            Buffer.BlockCopy(hash, 0, positive, 0, hash.Length);
            return new System.Numerics.BigInteger(positive);
        }
    }

    public static byte CalculateChecksum(byte[] bytes)
    {
        byte result = 0;
        if (bytes == null || bytes.Length == 0)
            return result;

        foreach (byte t in bytes)
        {
            // Each byte is folded in through the table, so the result depends on byte order.
            // Example: the single byte 0x01 gives SBox[0 ^ 0x01] = 0xD5. A null or empty input
            // returns 0, the same as an all-zero input.
            result = SBox[result ^ t];
        }
        return result;
    }

    /// <summary>
    /// Builds a 256-entry table by shifting each index left eight times and XOR-ing with 0xD5
    /// whenever the top bit falls out. Example: 1 reaches 0x80 after seven shifts, and the eighth
    /// gives 0x100 ^ 0xD5, masked to 0xD5. Entry 0 stays 0.
    /// </summary>
    private static byte[] GenerateSBox()
    {
        byte[] sbox = new byte[256];
        for (int i = 0; i < 256; i++)
        {
            int current = i;
            for (int j = 0; j < 8; j++)
            {
                int high_bits = (current & 0x80) != 0 ? 1 : 0;
                current <<= 1;
                current = high_bits == 0 ? current : current ^ 0xd5;
                // The mask keeps the value to one byte after the shift, so every entry fits the
                // byte cast below.
                current &= 0xff;
            }
            sbox[i] = (byte)current;
        }
        return sbox;
    }
}

#endregion

#region XmlSerializationHelper

internal sealed class XmlSerializationHelper
{
    /// <summary>
    /// A null input or key returns false without touching the cipher. Decrypt or parse errors are
    /// shown in a message box and return false.
    /// </summary>
    public static bool OpenXmlFile(System.Xml.Serialization.XmlSerializer xs, byte[] xmlBytes, SymmetricKey key, out object obj)
    {
        obj = null;
        if (xmlBytes == null)
            return false;
        if (key == null)
            return false;
        try
        {
            SymmetricCipher enc = new SymmetricCipher(key);

            byte[] data = enc.Decrypt(xmlBytes);

            obj = SettingsFileIo.XmlDeserialize(data, xs);
        }
        catch (Exception ex)
        {
            System.Diagnostics.Debug.WriteLine(ex.Message);
            System.Windows.Forms.MessageBox.Show(ex.Message);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns null rather than throwing when either the object or the key is null.
    /// </summary>
    public static byte[] SaveXmlFile(System.Xml.Serialization.XmlSerializer xs, object obj, SymmetricKey key)
    {
        if (obj == null)
            return null;
        if (key == null)
            return null;

        byte[] data = SettingsFileIo.XmlSerialize(xs, obj);
        SymmetricCipher enc = new SymmetricCipher(key);

        byte[] encData = enc.Encrypt(data);

        return encData;
    }
}

#endregion

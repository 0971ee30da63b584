using System;
using System.IO;
using WeldaLio.Bo;

internal sealed class PathHelper
{
    private static string _inDir;

    public PathHelper()
    {
    }

    /// <summary>
    /// The folder name comes from the product id. The WindowsU3 case uses only the first 7
    /// characters of the formatted id, so two products whose ids share that prefix get the same
    /// folder.
    /// </summary>
    public static string GetPlatformDirectory(PlatformType platformType, Guid productId)
    {
        string res, name = string.Empty;

        var dir = GetUserDir(platformType);

        // Any platform type without a case below keeps the empty name, and the result is then the
        // user directory itself.
        name = string.Empty;

        switch (platformType)
        {
            case PlatformType.WindowsDesktop:
                name = string.Format(StringDecoder.ResolveString(152231691), productId.ToString(StringDecoder.ResolveString(152231711)));
                break;
            case PlatformType.WindowsUser:
                name = string.Format(StringDecoder.ResolveString(152231691), productId.ToString(StringDecoder.ResolveString(152231711)));
                break;
            case PlatformType.WindowsU3:
                name = string.Format(StringDecoder.ResolveString(152231691), productId.ToString(StringDecoder.ResolveString(152231711)).Remove(7));
                break;
        }

        res = Path.Combine(dir, name);

        // Ensures the folder exists and is marked every time it is requested, including when it
        // already exists.
        TryCreate(res);

        var result = res;

        return result;
    }

    private static void TryCreate(string path)
    {
        if (Directory.Exists(path))
        {
            DirectoryAccess.CreateMarkedDirectory(path);
        }
        else
        {
            var dirInfo = Directory.CreateDirectory(path);
            DirectoryAccess.CreateMarkedDirectory(dirInfo);
        }
    }

    public static string GetDataDirectory(PlatformType platformType, Guid productId)
    {
        var directory = GetPlatformDirectory(platformType, productId);
        var res = Path.Combine(directory, AppPaths.Files.DataFileName);

        // TryCreate makes a directory at this path, so the data file name becomes a folder, not a
        // file.
        TryCreate(res);

        var result = res;

        return result;
    }

    /// <summary>
    /// Any other platform type returns an empty path, which is then passed to TryCreate.
    /// </summary>
    private static string GetUserDir(PlatformType platformType)
    {
        string res = string.Empty, result;

        switch (platformType)
        {
            case PlatformType.WindowsDesktop:
                res = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), AppPaths.FolderName);
                break;
            case PlatformType.WindowsUser:
                res = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), AppPaths.FolderName);
                break;
            case PlatformType.WindowsU3:
                res = Path.Combine(GetApplicationDirectory(), AppPaths.FolderName);
                break;
        }

        TryCreate(res);

        result = res;

        return result;
    }

    public static string GetHostId()
    {
        // Drops the first three characters, which for a path with a drive letter is the root such
        // as "c:\", so the id does not change with the drive letter. This needs a path at least 3
        // characters long or Remove throws.
        var root = GetApplicationDirectory().Remove(0, 3);

        // Encoding.Default depends on the system code page, so the same path can hash differently
        // on machines with other code pages.
        var rootStr = HashUtil.GetStringMd5(System.Text.Encoding.Default.GetBytes(root)).ToString(StringDecoder.ResolveString(152231719)).ToLower();

        var u3Name = rootStr;

        return u3Name;
    }

    /// <summary>
    /// Cached after the first call, trimmed and lower-cased. An empty result is not cached and is
    /// worked out again on each call.
    /// </summary>
    public static string GetApplicationDirectory()
    {
        string result;

        if (!string.IsNullOrEmpty(_inDir))
            return _inDir;

        // CodeBase is used instead of Location so the folder is the one the assembly was loaded
        // from, even when it has been shadow-copied.
        var codeBase = System.Reflection.Assembly.GetExecutingAssembly().CodeBase;
        var uri = new Uri(codeBase);
        var dir = Path.GetDirectoryName(uri.LocalPath);

        if (string.IsNullOrEmpty(dir))
            dir = System.Windows.Forms.Application.StartupPath;

        if (dir == null)
            dir = string.Empty;

        _inDir = dir.Trim().ToLower();

        result = _inDir;

        return result;
    }
}

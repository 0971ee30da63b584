using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

/// <summary>
/// Класс для расчета кодов обнаруженных аппаратных компонентов
/// </summary>
internal sealed class HardwareInfo
{
    /// <summary>
    /// Путь к диску, на котором расположено приложение
    /// </summary>
    private readonly string _driveFullName;

    /// <summary>
    /// Ссылка на активный объект, представляющий диск
    /// </summary>
    private DriveInfo _driveInfo;

    /// <summary>
    /// Конструктор по-умолчанию
    /// </summary>
    public HardwareInfo()
    {
        // Only the root of the application directory is kept, for example "C:\" for an application
        // under C:\Program Files.
        this._driveFullName = Path.GetPathRoot(PathHelper.GetApplicationDirectory());
    }

    /// <summary>
    /// Инициализирует объект DriveInfo
    /// </summary>
    public void LoadDrive()
    {
        // LoadDrive must run before GetVolumeLabelBytes, GetDriveTypeBytes, GetDriveFormatBytes or
        // GetVolumeLabel. Until it does, _driveInfo is null and those methods throw.
        this._driveInfo = new DriveInfo(this._driveFullName);
    }

    /// <summary>
    /// Создает хеш-код aппаратного компонента Volume's serial number
    /// </summary>
    /// <returns>Байтовый массив хеш-кода</returns>
    public byte[] GetVolumeSerialBytes()
    {
        var volumeName = new StringBuilder(256);
        var fileSystemName = new StringBuilder(256);
        uint serialNumber, maxComponentLength;
        NativeLoader.VolumeFlags flags;

        // The call's return value is not checked, so the serial number hashed below is whatever
        // the out parameter holds afterwards. The lengths passed leave one character of each
        // buffer unused.
        NativeLoader.GetVolumeInformation(
                                _driveFullName,
                                volumeName,
                                (uint)volumeName.Capacity - 1,
                                out serialNumber,
                                out maxComponentLength,
                                out flags,
                                fileSystemName,
                                (uint)fileSystemName.Capacity - 1);

        // The serial is hashed as an invariant decimal string, so the hash does not depend on the
        // user's culture.
        byte[] result = HashHelper.ComputeHash(serialNumber.ToString(CultureInfo.InvariantCulture));
        return result;
    }

    /// <summary>
    /// Создает хеш-код компонента VolumeLabel
    /// </summary>
    /// <returns>Байтовый массив хеш-кода</returns>
    public byte[] GetVolumeLabelBytes()
    {
        byte[] result = HashHelper.ComputeHash(this._driveInfo.VolumeLabel);
        return result;
    }

    /// <summary>
    /// Создает хеш-код компонента DriveType
    /// </summary>
    /// <returns>Байтовый массив хеш-кода</returns>
    public byte[] GetDriveTypeBytes()
    {
        byte[] result = HashHelper.ComputeHash(this._driveInfo.DriveType.ToString());
        return result;
    }

    /// <summary>
    /// Создает хеш-код компонента DriveFormat
    /// </summary>
    /// <returns>Байтовый массив хеш-кода</returns>
    public byte[] GetDriveFormatBytes()
    {
        byte[] result = HashHelper.ComputeHash(this._driveInfo.DriveFormat);
        return result;
    }

    /// <summary>
    /// Получает строковое представление ярлыка выбранного диска
    /// </summary>
    /// <returns>Строковое представление ярлыка выбранного диска.</returns>
    public string GetVolumeLabel()
    {
        string volumeLabel = this._driveInfo.VolumeLabel;
        return volumeLabel;
    }

    /// <summary>
    /// Получает IPv4-адрес текущей машины
    /// </summary>
    /// <returns>IP-адрес текущей машины в строковом представлении</returns>
    public string GetLocalIpv4Address()
    {
        IPHostEntry hostEntry = Dns.GetHostEntry(Dns.GetHostName());
        
        // Only the first IPv4 address in DNS order is returned. IPv6 entries are skipped, and with
        // no IPv4 address the result is an empty string.
        for (int index = 0; index < hostEntry.AddressList.Length; index ++)
        {
            IPAddress ipAddress = hostEntry.AddressList[index];
            if (ipAddress.AddressFamily == AddressFamily.InterNetwork)
            {
                string result = ipAddress.ToString();
                return result;
            }
        }

        return string.Empty;
    }
}

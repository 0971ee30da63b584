using System;

namespace DorviNor.Bo
{
    /// <summary>
    /// Plain mutable data holder; it does no validation, so Version and the other strings may be
    /// null or empty until assigned.
    /// </summary>
    public class LocalProductUpdateInfo
    {
        /// <summary>
        /// Дата публикации новой версии продукта
        /// </summary>
        public DateTime PublishDate { get; set; }

        /// <summary>
        /// Новая версия продукта
        /// </summary>
        public String Version { get; set; }

        /// <summary>
        /// Ссылка на загрузку новой версии
        /// </summary>
        public string DownloadLink { get; set; }

        /// <summary>
        /// Список изменений новой версии
        /// </summary>
        public string Changes { get; set; }
    }
}

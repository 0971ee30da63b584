// Stand-in for the persistence library's (DevExpress.Xpo.Metadata) value converters.
using System;
using System.Drawing;
using System.IO;

namespace DevExpress.Xpo.Metadata {
    public abstract class ValueConverter {
        public abstract Type StorageType { get; }
        public abstract object ConvertToStorageType(object value);
        public abstract object ConvertFromStorageType(object value);
    }
    // Stores an image as PNG bytes.
    public class ImageValueConverter : ValueConverter {
        public override Type StorageType { get { return typeof(byte[]); } }
        public override object ConvertToStorageType(object value) {
            if (value == null) return null;
            using (var stream = new MemoryStream()) {
                ((Image)value).Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }
        public override object ConvertFromStorageType(object value) {
            return value == null ? null : Image.FromStream(new MemoryStream((byte[])value));
        }
    }
}

/*
 * Holds a mutable width and height that can be built from, updated from, or turned back into a
 * System.Drawing.Size, and is serializable so it can be persisted.
 */
using System;
using System.Drawing;

namespace WeldaLio.Bo.Core
{
    [Serializable]
    public class WindowSize
    {
        public WindowSize()
        {}
        public WindowSize(int width, int height)
        {
            Width = width;
            Height = height;
        }
        public WindowSize(Size size): this(size.Width, size.Height)
        {}

        public int Width { get; set; }
        public int Height { get; set; }

        public void Update(Size size)
        {
            Width = size.Width;
            Height = size.Height;
        }
        /// <summary>
        /// Copies both values in place, so holders of this instance see the change; a null argument
        /// throws.
        /// </summary>
        public void Update(WindowSize size)
        {
            Width = size.Width;
            Height = size.Height;
        }

        /// <summary>
        /// Size is a struct, so later changes to this object don't alter the returned value.
        /// </summary>
        public Size ToSize()
        {
            Size size = new Size(Width, Height);
            return size;
        }
    }
}

/*
 * Serializable settings that hold a single WindowSize as ClientSize, with no other state.
 */
using System;

namespace WeldaLio.Bo.Core
{
    [Serializable]
    public class PopupWindowSettings
    {
        public PopupWindowSettings()
        {
        }

        

        private WindowSize _ClientSize;
        public WindowSize ClientSize
        {
            get { return _ClientSize; }
            set { _ClientSize = value; }
        }
    }
}

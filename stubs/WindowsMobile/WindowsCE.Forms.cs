// Stand-in for Microsoft.WindowsCE.Forms (Compact Framework): the soft keyboard (InputPanel) of a
// handheld device. A desktop has a real keyboard, so the panel only keeps its state; nothing is drawn.
using System;
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
    public partial class InputPanel : Component
    {
        private bool enabled;

        public InputPanel() { }

        public InputPanel(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        /// <summary>Shows (true) or hides (false) the soft keyboard.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value) return;
                enabled = value;
                EventHandler h = EnabledChanged;
                if (h != null) h(this, EventArgs.Empty);
            }
        }

        public event EventHandler EnabledChanged;
    }
}

// Stand-in for the VSTO runtime (Microsoft.Office.Tools), which only exists inside Office on
// Windows: the add-in base class and task panes, each shown in a window of its own.
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools
{
    public abstract class AddInBase
    {
        public CustomTaskPaneCollection CustomTaskPanes { get; } = new CustomTaskPaneCollection();

        /// <summary>How the host asks the add-in for its ribbon.</summary>
        public IRibbonExtensibility GetRibbon()
        {
            return CreateRibbonExtensibilityObject();
        }

        protected virtual IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return null;
        }
    }

    public class CustomTaskPaneCollection
    {
        public CustomTaskPane Add(UserControl control, string title)
        {
            return new CustomTaskPane(control, title);
        }
    }

    public class CustomTaskPane
    {
        private readonly Form _window;

        internal CustomTaskPane(UserControl control, string title)
        {
            _window = new Form { Text = title, Width = 720, Height = 800 };
            control.Dock = DockStyle.Fill;
            _window.Controls.Add(control);
            // Closing the window hides the pane, as closing a task pane does in Office.
            _window.FormClosing += (s, e) =>
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    _window.Hide();
                }
            };
        }

        public bool Visible
        {
            get => _window.Visible;
            set => _window.Visible = value;
        }
    }
}

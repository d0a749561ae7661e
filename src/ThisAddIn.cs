using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using Excel = Microsoft.Office.Interop.Excel;

namespace DalsaRen
{
    /// <summary>
    /// The class the host creates when it loads the add-in, handing in its Excel Application.
    /// </summary>
    public partial class ThisAddIn : AddInBase
    {
        private CustomTaskPane _taskPane;

        public ThisAddIn(Excel.Application application)
        {
            Application = application;
            Globals.ThisAddIn = this;
        }

        internal Excel.Application Application { get; }

        public void ShowTaskPane()
        {
            // One pane per add-in: later clicks show the pane made by the first.
            if (_taskPane == null)
            {
                _taskPane = CustomTaskPanes.Add(new ResolverPaneControl(), "Name to Profile");
            }

            _taskPane.Visible = true;
        }

        protected override IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return new MainRibbon();
        }
    }
}

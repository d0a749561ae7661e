using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DalsaRen;
using Microsoft.Office.Core;
using ResolverService;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalsaRen.Tests
{
    /// <summary>
    /// The add-in as Excel loads it: a ThisAddIn over a stand-in Application with one worksheet, its
    /// pane opened through the ribbon, ApiClient pointed at the resolver service run in-process.
    /// Each session gets an empty settings folder of its own.
    /// </summary>
    internal sealed class AddInSession : IDisposable
    {
        internal static readonly ResolverServer Server;

        static AddInSession()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = new ResolverServer(port, new Dictionary<string, double> { ["key-a"] = 1000, ["key-b"] = 1000, ["key-c"] = 1000 });
            Server.Start();
            Environment.SetEnvironmentVariable("RESOLVER_API_BASE_URL", Server.BaseUrl);
        }

        internal AddInSession(string settingsFolder = null)
        {
            SettingsFolder = settingsFolder ?? Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", SettingsFolder);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            AddIn = new ThisAddIn(ExcelApp);
            ClickRibbonButton("Open Resolver");
            Window = Application.OpenForms.Cast<Form>().Single(form => form.Text == "Name to Profile");
            Pane = Window.Controls.OfType<ResolverPaneControl>().Single();
            WaitUntil(() => Find<Button>("saveApiKeyButton").Enabled);
        }

        internal string SettingsFolder { get; }
        internal Excel.Application ExcelApp { get; } = new Excel.Application();
        internal Excel.Worksheet Sheet { get; } = new Excel.Worksheet();
        internal ThisAddIn AddIn { get; }
        internal Form Window { get; }
        internal ResolverPaneControl Pane { get; }

        internal string Status => Text("statusValueLabel");

        internal string ApiKey
        {
            get => Text("apiKeyTextBox");
            set => Find<TextBox>("apiKeyTextBox").Text = value;
        }

        internal bool RegisterLinkShown => Find<LinkLabel>("registerLinkLabel").Visible;

        internal string[] Usage => new[] { "periodValueLabel", "usedValueLabel", "remainingValueLabel", "limitValueLabel" }.Select(Text).ToArray();

        internal T Find<T>(string name) where T : Control => (T)Pane.Controls.Find(name, true).Single();

        internal string Text(string name) => Find<Control>(name).Text;

        internal void ClickRibbonButton(string label)
        {
            IRibbonExtensibility ribbon = AddIn.GetRibbon();
            XElement button = XDocument.Parse(ribbon.GetCustomUI("Microsoft.Excel.Workbook")).Descendants()
                .Single(e => e.Name.LocalName == "button" && (string)e.Attribute("label") == label);
            ribbon.GetType().GetMethod((string)button.Attribute("onAction")).Invoke(ribbon, new object[] { new RibbonControl() });
        }

        internal void Select(int row, int column, int rows, int columns)
        {
            ExcelApp.Selection = new Excel.Range(Sheet, row, column, rows, columns);
        }

        internal object Cell(int row, int column) => Sheet.Cells[row, column].Value2;

        /// <summary>Clicks a pane button, waits for its action to finish and tells whether a message box was shown (and dismissed).</summary>
        internal bool Click(string buttonName)
        {
            bool messageBoxShown = false;
            using (var closer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                    {
                        messageBoxShown = true;
                        box.Close();
                    }
                };
                closer.Start();
                Find<Button>(buttonName).PerformClick();
                WaitUntil(() => Find<Button>(buttonName).Enabled);
            }

            return messageBoxShown;
        }

        internal void ClickLink(string linkName)
        {
            var link = Find<LinkLabel>(linkName);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        internal static void WaitUntil(Func<bool> done)
        {
            DateTime deadline = DateTime.UtcNow.AddSeconds(20);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
                Assert.True(DateTime.UtcNow < deadline, "Timed out waiting for the pane.");
            }
            while (!done());
        }

        public void Dispose()
        {
            Window.Dispose();
        }

        private sealed class RibbonControl : IRibbonControl
        {
        }
    }
}

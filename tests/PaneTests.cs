using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalsaRen.Tests
{
    public class PaneTests
    {
        private static readonly string Month = DateTime.UtcNow.ToString("yyyy-MM");

        [Fact]
        public void OpenResolverShowsOnePaneAndShowsItAgainAfterItIsClosed()
        {
            using (var session = new AddInSession())
            {
                Assert.True(session.Window.Visible);
                session.Window.Close();
                Assert.False(session.Window.Visible);

                session.ClickRibbonButton("Open Resolver");

                Assert.True(session.Window.Visible);
                Assert.Same(session.Pane, Application.OpenForms.Cast<Form>().Single(form => form.Text == "Name to Profile").Controls.OfType<ResolverPaneControl>().Single());
            }
        }

        [Fact]
        public void PaneLoadsTheStoredKeyAndFetchesUsageOnlyWhenOneIsStored()
        {
            string settings;
            using (var first = new AddInSession())
            {
                settings = first.SettingsFolder;
                Assert.Equal("", first.ApiKey);
                Assert.True(first.RegisterLinkShown);
                Assert.Equal("Ready.", first.Status);
                Assert.Equal(new[] { "-", "-", "-", "-" }, first.Usage);

                first.ApiKey = "key-a";
                first.Click("saveApiKeyButton");
            }

            using (var next = new AddInSession(settings))
            {
                Assert.Equal("key-a", next.ApiKey);
                Assert.False(next.RegisterLinkShown);
                Assert.Equal("Usage updated.", next.Status);
                Assert.Equal(Month, next.Usage[0]);
            }
        }

        [Fact]
        public void SaveApiKeyRefreshesUsageAndABlankKeyClearsTheStoredOne()
        {
            string settings;
            using (var session = new AddInSession())
            {
                settings = session.SettingsFolder;
                session.ApiKey = "  key-b ";
                Assert.False(session.Click("saveApiKeyButton"));
                Assert.Equal("Usage updated.", session.Status);
                Assert.Equal("1000", session.Usage[3]);

                session.ApiKey = " ";
                session.Click("saveApiKeyButton");
                Assert.Equal("API key saved.", session.Status);
                Assert.True(session.RegisterLinkShown);
                Assert.Equal("1000", session.Usage[3]);
            }

            using (var next = new AddInSession(settings))
            {
                Assert.Equal("", next.ApiKey);
            }
        }

        [Fact]
        public void RefreshStatusShowsTheServiceFiguresAndItsErrors()
        {
            using (var session = new AddInSession())
            {
                session.ApiKey = "key-c";
                Assert.False(session.Click("refreshUsageButton"));
                Assert.Equal(new[] { Month, "0", "1000", "1000" }, session.Usage);
                Assert.Equal("Usage updated.", session.Status);

                session.ApiKey = "unknown-key";
                Assert.True(session.Click("refreshUsageButton"));
                Assert.Equal("Invalid or missing API key.", session.Status);

                AddInSession.Server.Stop();
                try
                {
                    Assert.True(session.Click("refreshUsageButton"));
                    Assert.StartsWith("Request failed: ", session.Status);
                }
                finally
                {
                    AddInSession.Server.Start();
                }

                session.ApiKey = "";
                Assert.False(session.Click("refreshUsageButton"));
                Assert.Equal(new[] { "-", "-", "-", "-" }, session.Usage);
                Assert.Equal("Set API key first.", session.Status);
            }
        }

        [Fact]
        public void LinksOpenThroughTheDesktopAndTheRegisterLinkHidesWhileAKeyIsEntered()
        {
            string bin = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string opened = Path.Combine(bin, "opened.txt");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));

            using (var session = new AddInSession())
            {
                session.ClickLink("registerLinkLabel");
                session.ClickLink("websiteLinkLabel");
                session.ClickLink("supportLinkLabel");
                AddInSession.WaitUntil(() => File.Exists(opened) && File.ReadAllLines(opened).Length == 3);
                Assert.Equal(
                    new[] { "https://resolver-service.example/", "https://resolver-service.example/register.html", "mailto:support@resolver-service.example" },
                    File.ReadAllLines(opened).OrderBy(line => line, StringComparer.Ordinal).ToArray());

                session.ApiKey = "typed";
                Assert.False(session.RegisterLinkShown);
            }
        }
    }
}

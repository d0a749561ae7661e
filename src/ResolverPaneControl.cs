/*
 * Drives an Excel task pane that stores an API key, shows credit usage and sends a selected
 * worksheet range of names and links to a resolver service, writing each result back beside its
 * row. Every button action goes through RunBusyAsync, which locks the inputs, reports progress in
 * the status label and turns any exception into a status message and an error dialog. Control
 * access is routed through the RunOnUi helpers so the work can also run off the UI thread. One
 * ApiClient instance serves all requests.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace DalsaRen
{
    public partial class ResolverPaneControl : UserControl
    {
        private const int MaxItems = 100;
        private readonly ApiClient _apiClient = new ApiClient();

        /// <summary>
        /// Startup order matters: the controls must exist before the stored key is loaded into the
        /// text box. The register link is shown only while the key box is blank, and it is
        /// re-checked on every edit.
        /// </summary>
        public ResolverPaneControl()
        {
            InitializeComponent();

            apiKeyTextBox.Text = SettingsStore.LoadApiKey();
            registerLinkLabel.Visible = string.IsNullOrWhiteSpace(apiKeyTextBox.Text);
            apiKeyTextBox.TextChanged += (s, e) => RunOnUi(() => registerLinkLabel.Visible = string.IsNullOrWhiteSpace(apiKeyTextBox.Text));

            // These handlers are async void lambdas, so RunBusyAsync is the only place their
            // exceptions are caught.
            saveApiKeyButton.Click += async (s, e) => await RunBusyAsync("Saving API key...", SaveApiKeyAsync);
            refreshUsageButton.Click += async (s, e) => await RunBusyAsync("Fetching usage...", RefreshUsageAsync);
            resolveSelectionButton.Click += async (s, e) => await RunBusyAsync("Resolving selection...", ResolveSelectionAsync);
            registerLinkLabel.LinkClicked += (s, e) => OpenUrl("https://resolver-service.example/register.html");
            websiteLinkLabel.LinkClicked += (s, e) => OpenUrl("https://resolver-service.example/");
            supportLinkLabel.LinkClicked += (s, e) => OpenUrl("mailto:support@resolver-service.example");

            // Usage is fetched automatically when the control loads, but only if a key was already
            // stored.
            Load += async (s, e) =>
            {
                if (!string.IsNullOrWhiteSpace(GetApiKeyText()))
                {
                    await RunBusyAsync("Fetching usage...", RefreshUsageAsync);
                }
            };
        }

        /// <summary>
        /// The finally step passes a null status, so the message written by the action or by the
        /// catch block stays visible after the controls are re-enabled.
        /// </summary>
        private async Task RunBusyAsync(string status, Func<Task> action)
        {
            SetBusy(true, status);
            try
            {
                await action();
            }
            catch (Exception ex)
            {
                SetStatus(ex.Message);
                ShowError(ex.Message);
            }
            finally
            {
                SetBusy(false, null);
            }
        }

        /// <summary>
        /// Also locks the key box, so the key cannot change while a request is running. A null or
        /// blank status leaves the current label text unchanged.
        /// </summary>
        private void SetBusy(bool busy, string status)
        {
            RunOnUi(() =>
            {
                apiKeyTextBox.Enabled = !busy;
                saveApiKeyButton.Enabled = !busy;
                refreshUsageButton.Enabled = !busy;
                resolveSelectionButton.Enabled = !busy;
                Cursor = busy ? Cursors.WaitCursor : Cursors.Default;
                if (!string.IsNullOrWhiteSpace(status))
                {
                    statusValueLabel.Text = status;
                }
            });
        }

        private void SetStatus(string message)
        {
            RunOnUi(() => statusValueLabel.Text = message);
        }

        /// <summary>
        /// Returns null when the control is disposed. Callers test the result with
        /// IsNullOrWhiteSpace, so that case is treated as having no key.
        /// </summary>
        private string GetApiKeyText()
        {
            return RunOnUi(() => apiKeyTextBox.Text.Trim());
        }

        private Task SaveApiKeyAsync()
        {
            string apiKey = GetApiKeyText();
            SettingsStore.SaveApiKey(apiKey);
            RunOnUi(() => registerLinkLabel.Visible = string.IsNullOrWhiteSpace(apiKey));
            SetStatus("API key saved.");
            // A blank key is still saved, which clears the stored value, and no usage request
            // follows. A non-blank key triggers an immediate usage refresh inside the same busy
            // period.
            return string.IsNullOrWhiteSpace(apiKey) ? Task.CompletedTask : RefreshUsageAsync();
        }

        private async Task RefreshUsageAsync()
        {
            string apiKey = GetApiKeyText();
            if (string.IsNullOrWhiteSpace(apiKey))
            {
                SetUsage("-", "-", "-", "-");
                SetStatus("Set API key first.");
                return;
            }

            var usage = await _apiClient.FetchUsageAsync(apiKey);
            SetUsage(usage.yyyy_mm, usage.used_credits.ToString(), usage.remaining_credits.ToString(), usage.limit_credits.ToString());
            SetStatus("Usage updated.");
        }

        /// <summary>
        /// Invalid selections are reported by throwing InvalidOperationException, which
        /// RunBusyAsync turns into a status message and a dialog. A missing key only sets the
        /// status.
        /// </summary>
        private async Task ResolveSelectionAsync()
        {
            string apiKey = GetApiKeyText();
            if (string.IsNullOrWhiteSpace(apiKey))
            {
                SetStatus("Set API key first.");
                return;
            }

            var app = Globals.ThisAddIn.Application;
            var selection = app.Selection as Excel.Range;
            if (selection == null)
            {
                throw new InvalidOperationException("Select a worksheet range first.");
            }

            int rows = selection.Rows.Count;
            int cols = selection.Columns.Count;
            if (cols != 1 && cols != 2)
            {
                throw new InvalidOperationException("Selection must be 1 column (links) or 2 columns (name + link).");
            }

            var items = new List<ApiClient.BatchItem>();
            var rowOffsets = new List<int>();

            // Output always goes in the two columns right after the link column. Example: for
            // selection B2:C5, Column is 2, so linkColumn is 3 (C) and results go to D and E. For
            // selection C2:C5, linkColumn is also 3 and the name is read from column B.
            int linkColumn = selection.Column + (cols == 2 ? 1 : 0);

            for (int r = 1; r <= rows; r++)
            {
                string name = string.Empty;
                string link = string.Empty;

                if (cols == 2)
                {
                    name = CellText(selection.Cells[r, 1] as Excel.Range);
                    link = CellText(selection.Cells[r, 2] as Excel.Range);
                }
                else
                {
                    link = CellText(selection.Cells[r, 1] as Excel.Range);
                    if (selection.Column > 1)
                    {
                        // Uses worksheet-absolute coordinates because the name cell lies outside
                        // the selection. Row r of the selection is sheet row selection.Row + r -
                        // 1.
                        name = CellText(selection.Worksheet.Cells[selection.Row + r - 1, selection.Column - 1] as Excel.Range);
                    }
                }

                if (string.IsNullOrWhiteSpace(link))
                {
                    continue;
                }

                items.Add(new ApiClient.BatchItem
                {
                    name = name,
                    link = link
                });
                // Records where each kept item came from, because rows with blank links are
                // skipped. Example: if only rows 1 and 3 have links, the offsets are 0 and 2, so
                // results land on the correct rows.
                rowOffsets.Add(r - 1);
            }

            if (items.Count == 0)
            {
                throw new InvalidOperationException("No non-empty links found in the selection.");
            }

            // The limit is checked after blanks are dropped, so a larger selection with enough
            // empty rows still passes.
            if (items.Count > MaxItems)
            {
                throw new InvalidOperationException($"Max {MaxItems} items per request. Reduce selection.");
            }

            var response = await _apiClient.ResolveBatchAsync(apiKey, items);

            for (int i = 0; i < items.Count; i++)
            {
                int row = selection.Row + rowOffsets[i];
                // Assumes response.data has one entry per item, in the same order as the request.
                var result = response.data[i];
                // A URL wins over an error. If neither is present, the cell is set to an empty
                // string and the confidence to 0.
                string urlOrError = !string.IsNullOrWhiteSpace(result.url) ? result.url : result.error ?? string.Empty;
                double confidence = string.IsNullOrWhiteSpace(result.url) ? 0.0 : result.confidence;

                ((Excel.Range)selection.Worksheet.Cells[row, linkColumn + 1]).Value2 = urlOrError;
                ((Excel.Range)selection.Worksheet.Cells[row, linkColumn + 2]).Value2 = confidence;
            }

            // The batch response carries the same usage fields as the usage call, so the labels
            // refresh without a second request.
            SetUsage(response.yyyy_mm, response.used_credits.ToString(), response.remaining_credits.ToString(), response.limit_credits.ToString());
            SetStatus($"Done. Items: {items.Count} | Used: {response.used_credits} | Remaining: {response.remaining_credits}/{response.limit_credits}");
        }

        private void SetUsage(string period, string used, string remaining, string limit)
        {
            RunOnUi(() =>
            {
                periodValueLabel.Text = period;
                usedValueLabel.Text = used;
                remainingValueLabel.Text = remaining;
                limitValueLabel.Text = limit;
            });
        }

        private void ShowError(string message)
        {
            RunOnUi(() => MessageBox.Show(this, message, "Name to Profile", MessageBoxButtons.OK, MessageBoxIcon.Error));
        }

        /// <summary>
        /// Invoke runs synchronously, so the action has finished when this returns. Calls made
        /// after disposal are silently dropped.
        /// </summary>
        private void RunOnUi(Action action)
        {
            if (IsDisposed)
            {
                return;
            }

            if (InvokeRequired)
            {
                Invoke(action);
                return;
            }

            action();
        }

        private T RunOnUi<T>(Func<T> func)
        {
            if (IsDisposed)
            {
                return default(T);
            }

            if (InvokeRequired)
            {
                return (T)Invoke(func);
            }

            return func();
        }

        /// <summary>
        /// Value2 is null for an empty or missing cell and yields an empty string here. Numbers and
        /// other values become their ToString text, trimmed.
        /// </summary>
        private static string CellText(Excel.Range cell)
        {
            object value = cell?.Value2;
            return value == null ? string.Empty : value.ToString().Trim();
        }

        private static void OpenUrl(string url)
        {
            // Mono's shell execute on Linux never hands a URL to the desktop's handler, so
            // xdg-open is started directly there.
            bool unix = Environment.OSVersion.Platform == PlatformID.Unix;
            // On Unix the URL becomes the argument to xdg-open with shell execute off. Elsewhere
            // the URL itself is the file name, and shell execute is on so the system handler opens
            // it.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(unix ? "xdg-open" : url, unix ? url : string.Empty)
            {
                UseShellExecute = !unix
            });
        }

        private void subtitleLabel_Click(object sender, EventArgs e)
        {

        }
    }
}

using System.Windows.Forms;

namespace DalsaRen
{
    partial class ResolverPaneControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rootPanel = new System.Windows.Forms.Panel();
            this.linksGroupBox = new System.Windows.Forms.GroupBox();
            this.statusValueLabel = new System.Windows.Forms.Label();
            this.statusCaptionLabel = new System.Windows.Forms.Label();
            this.supportLinkLabel = new System.Windows.Forms.LinkLabel();
            this.websiteLinkLabel = new System.Windows.Forms.LinkLabel();
            this.resolverGroupBox = new System.Windows.Forms.GroupBox();
            this.outputLabel = new System.Windows.Forms.Label();
            this.billingRuleLabel = new System.Windows.Forms.Label();
            this.resolveSelectionButton = new System.Windows.Forms.Button();
            this.apiKeyGroupBox = new System.Windows.Forms.GroupBox();
            this.saveApiKeyButton = new System.Windows.Forms.Button();
            this.registerLinkLabel = new System.Windows.Forms.LinkLabel();
            this.apiKeyTextBox = new System.Windows.Forms.TextBox();
            this.apiKeyLabel = new System.Windows.Forms.Label();
            this.usageGroupBox = new System.Windows.Forms.GroupBox();
            this.refreshUsageButton = new System.Windows.Forms.Button();
            this.limitValueLabel = new System.Windows.Forms.Label();
            this.limitLabel = new System.Windows.Forms.Label();
            this.remainingValueLabel = new System.Windows.Forms.Label();
            this.remainingLabel = new System.Windows.Forms.Label();
            this.usedValueLabel = new System.Windows.Forms.Label();
            this.usedLabel = new System.Windows.Forms.Label();
            this.periodValueLabel = new System.Windows.Forms.Label();
            this.periodLabel = new System.Windows.Forms.Label();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.titleLabel = new System.Windows.Forms.Label();
            this.subtitleLabel = new System.Windows.Forms.Label();
            this.rootPanel.SuspendLayout();
            this.linksGroupBox.SuspendLayout();
            this.resolverGroupBox.SuspendLayout();
            this.apiKeyGroupBox.SuspendLayout();
            this.usageGroupBox.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // rootPanel
            // 
            this.rootPanel.AutoScroll = true;
            this.rootPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rootPanel.Controls.Add(this.linksGroupBox);
            this.rootPanel.Controls.Add(this.resolverGroupBox);
            this.rootPanel.Controls.Add(this.apiKeyGroupBox);
            this.rootPanel.Controls.Add(this.usageGroupBox);
            this.rootPanel.Controls.Add(this.headerPanel);
            this.rootPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rootPanel.Location = new System.Drawing.Point(0, 0);
            this.rootPanel.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.rootPanel.Name = "rootPanel";
            this.rootPanel.Padding = new System.Windows.Forms.Padding(24, 23, 24, 23);
            this.rootPanel.Size = new System.Drawing.Size(686, 1300);
            this.rootPanel.TabIndex = 0;
            // 
            // linksGroupBox
            // 
            this.linksGroupBox.Controls.Add(this.statusValueLabel);
            this.linksGroupBox.Controls.Add(this.statusCaptionLabel);
            this.linksGroupBox.Controls.Add(this.supportLinkLabel);
            this.linksGroupBox.Controls.Add(this.websiteLinkLabel);
            this.linksGroupBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.linksGroupBox.Location = new System.Drawing.Point(24, 1107);
            this.linksGroupBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.linksGroupBox.Name = "linksGroupBox";
            this.linksGroupBox.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.linksGroupBox.Size = new System.Drawing.Size(603, 247);
            this.linksGroupBox.TabIndex = 4;
            this.linksGroupBox.TabStop = false;
            this.linksGroupBox.Text = "Links";
            // 
            // statusValueLabel
            // 
            this.statusValueLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.statusValueLabel.Location = new System.Drawing.Point(31, 173);
            this.statusValueLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.statusValueLabel.Name = "statusValueLabel";
            this.statusValueLabel.Size = new System.Drawing.Size(538, 57);
            this.statusValueLabel.TabIndex = 3;
            this.statusValueLabel.Text = "Ready.";
            // 
            // statusCaptionLabel
            // 
            this.statusCaptionLabel.AutoSize = true;
            this.statusCaptionLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.statusCaptionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.statusCaptionLabel.Location = new System.Drawing.Point(31, 140);
            this.statusCaptionLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.statusCaptionLabel.Name = "statusCaptionLabel";
            this.statusCaptionLabel.Size = new System.Drawing.Size(83, 32);
            this.statusCaptionLabel.TabIndex = 2;
            this.statusCaptionLabel.Text = "Status";
            // 
            // supportLinkLabel
            // 
            this.supportLinkLabel.AutoSize = true;
            this.supportLinkLabel.LinkColor = System.Drawing.Color.RoyalBlue;
            this.supportLinkLabel.Location = new System.Drawing.Point(31, 90);
            this.supportLinkLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.supportLinkLabel.Name = "supportLinkLabel";
            this.supportLinkLabel.Size = new System.Drawing.Size(422, 37);
            this.supportLinkLabel.TabIndex = 1;
            this.supportLinkLabel.TabStop = true;
            this.supportLinkLabel.Text = "Support: support@resolver-service.example";
            this.supportLinkLabel.VisitedLinkColor = System.Drawing.Color.Purple;
            // 
            // websiteLinkLabel
            // 
            this.websiteLinkLabel.AutoSize = true;
            this.websiteLinkLabel.LinkColor = System.Drawing.Color.RoyalBlue;
            this.websiteLinkLabel.Location = new System.Drawing.Point(31, 50);
            this.websiteLinkLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.websiteLinkLabel.Name = "websiteLinkLabel";
            this.websiteLinkLabel.Size = new System.Drawing.Size(350, 37);
            this.websiteLinkLabel.TabIndex = 0;
            this.websiteLinkLabel.TabStop = true;
            this.websiteLinkLabel.Text = "Website: resolver-service.example";
            this.websiteLinkLabel.VisitedLinkColor = System.Drawing.Color.Purple;
            // 
            // resolverGroupBox
            // 
            this.resolverGroupBox.Controls.Add(this.outputLabel);
            this.resolverGroupBox.Controls.Add(this.billingRuleLabel);
            this.resolverGroupBox.Controls.Add(this.resolveSelectionButton);
            this.resolverGroupBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.resolverGroupBox.Location = new System.Drawing.Point(24, 793);
            this.resolverGroupBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.resolverGroupBox.Name = "resolverGroupBox";
            this.resolverGroupBox.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.resolverGroupBox.Size = new System.Drawing.Size(603, 293);
            this.resolverGroupBox.TabIndex = 3;
            this.resolverGroupBox.TabStop = false;
            this.resolverGroupBox.Text = "Resolver";
            // 
            // outputLabel
            // 
            this.outputLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.outputLabel.Location = new System.Drawing.Point(31, 203);
            this.outputLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.outputLabel.Name = "outputLabel";
            this.outputLabel.Size = new System.Drawing.Size(538, 70);
            this.outputLabel.TabIndex = 2;
            this.outputLabel.Text = "Writes output to the next two columns: url_or_error and confidence.";
            // 
            // billingRuleLabel
            // 
            this.billingRuleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(83)))), ((int)(((byte)(9)))));
            this.billingRuleLabel.Location = new System.Drawing.Point(31, 123);
            this.billingRuleLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.billingRuleLabel.Name = "billingRuleLabel";
            this.billingRuleLabel.Size = new System.Drawing.Size(538, 67);
            this.billingRuleLabel.TabIndex = 1;
            this.billingRuleLabel.Text = "Billing rule: each request costs at least 25 credits even for smaller runs.";
            // 
            // resolveSelectionButton
            // 
            this.resolveSelectionButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.resolveSelectionButton.Location = new System.Drawing.Point(31, 50);
            this.resolveSelectionButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.resolveSelectionButton.Name = "resolveSelectionButton";
            this.resolveSelectionButton.Size = new System.Drawing.Size(538, 57);
            this.resolveSelectionButton.TabIndex = 0;
            this.resolveSelectionButton.Text = "Resolve Selected";
            this.resolveSelectionButton.UseVisualStyleBackColor = true;
            // 
            // apiKeyGroupBox
            // 
            this.apiKeyGroupBox.Controls.Add(this.saveApiKeyButton);
            this.apiKeyGroupBox.Controls.Add(this.registerLinkLabel);
            this.apiKeyGroupBox.Controls.Add(this.apiKeyTextBox);
            this.apiKeyGroupBox.Controls.Add(this.apiKeyLabel);
            this.apiKeyGroupBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.apiKeyGroupBox.Location = new System.Drawing.Point(24, 513);
            this.apiKeyGroupBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.apiKeyGroupBox.Name = "apiKeyGroupBox";
            this.apiKeyGroupBox.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.apiKeyGroupBox.Size = new System.Drawing.Size(603, 260);
            this.apiKeyGroupBox.TabIndex = 2;
            this.apiKeyGroupBox.TabStop = false;
            this.apiKeyGroupBox.Text = "API Key";
            // 
            // saveApiKeyButton
            // 
            this.saveApiKeyButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.saveApiKeyButton.Location = new System.Drawing.Point(31, 193);
            this.saveApiKeyButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.saveApiKeyButton.Name = "saveApiKeyButton";
            this.saveApiKeyButton.Size = new System.Drawing.Size(538, 50);
            this.saveApiKeyButton.TabIndex = 3;
            this.saveApiKeyButton.Text = "Save API Key";
            this.saveApiKeyButton.UseVisualStyleBackColor = true;
            // 
            // registerLinkLabel
            // 
            this.registerLinkLabel.AutoSize = true;
            this.registerLinkLabel.LinkColor = System.Drawing.Color.RoyalBlue;
            this.registerLinkLabel.Location = new System.Drawing.Point(31, 147);
            this.registerLinkLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.registerLinkLabel.Name = "registerLinkLabel";
            this.registerLinkLabel.Size = new System.Drawing.Size(383, 37);
            this.registerLinkLabel.TabIndex = 2;
            this.registerLinkLabel.TabStop = true;
            this.registerLinkLabel.Text = "Need an API key? Register here";
            this.registerLinkLabel.VisitedLinkColor = System.Drawing.Color.Purple;
            // 
            // apiKeyTextBox
            // 
            this.apiKeyTextBox.Location = new System.Drawing.Point(31, 92);
            this.apiKeyTextBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.apiKeyTextBox.Name = "apiKeyTextBox";
            this.apiKeyTextBox.Size = new System.Drawing.Size(535, 43);
            this.apiKeyTextBox.TabIndex = 1;
            // 
            // apiKeyLabel
            // 
            this.apiKeyLabel.AutoSize = true;
            this.apiKeyLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.apiKeyLabel.Location = new System.Drawing.Point(31, 50);
            this.apiKeyLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.apiKeyLabel.Name = "apiKeyLabel";
            this.apiKeyLabel.Size = new System.Drawing.Size(137, 37);
            this.apiKeyLabel.TabIndex = 0;
            this.apiKeyLabel.Text = "X-API-Key";
            // 
            // usageGroupBox
            // 
            this.usageGroupBox.Controls.Add(this.refreshUsageButton);
            this.usageGroupBox.Controls.Add(this.limitValueLabel);
            this.usageGroupBox.Controls.Add(this.limitLabel);
            this.usageGroupBox.Controls.Add(this.remainingValueLabel);
            this.usageGroupBox.Controls.Add(this.remainingLabel);
            this.usageGroupBox.Controls.Add(this.usedValueLabel);
            this.usageGroupBox.Controls.Add(this.usedLabel);
            this.usageGroupBox.Controls.Add(this.periodValueLabel);
            this.usageGroupBox.Controls.Add(this.periodLabel);
            this.usageGroupBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.usageGroupBox.Location = new System.Drawing.Point(24, 193);
            this.usageGroupBox.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.usageGroupBox.Name = "usageGroupBox";
            this.usageGroupBox.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.usageGroupBox.Size = new System.Drawing.Size(603, 300);
            this.usageGroupBox.TabIndex = 1;
            this.usageGroupBox.TabStop = false;
            this.usageGroupBox.Text = "Credit Status";
            // 
            // refreshUsageButton
            // 
            this.refreshUsageButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.refreshUsageButton.Location = new System.Drawing.Point(31, 230);
            this.refreshUsageButton.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.refreshUsageButton.Name = "refreshUsageButton";
            this.refreshUsageButton.Size = new System.Drawing.Size(538, 50);
            this.refreshUsageButton.TabIndex = 8;
            this.refreshUsageButton.Text = "Refresh Status";
            this.refreshUsageButton.UseVisualStyleBackColor = true;
            // 
            // limitValueLabel
            // 
            this.limitValueLabel.AutoSize = true;
            this.limitValueLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.limitValueLabel.Location = new System.Drawing.Point(240, 183);
            this.limitValueLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.limitValueLabel.Name = "limitValueLabel";
            this.limitValueLabel.Size = new System.Drawing.Size(28, 37);
            this.limitValueLabel.TabIndex = 7;
            this.limitValueLabel.Text = "-";
            // 
            // limitLabel
            // 
            this.limitLabel.AutoSize = true;
            this.limitLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.limitLabel.Location = new System.Drawing.Point(31, 183);
            this.limitLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.limitLabel.Name = "limitLabel";
            this.limitLabel.Size = new System.Drawing.Size(82, 37);
            this.limitLabel.TabIndex = 6;
            this.limitLabel.Text = "Limit:";
            // 
            // remainingValueLabel
            // 
            this.remainingValueLabel.AutoSize = true;
            this.remainingValueLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.remainingValueLabel.Location = new System.Drawing.Point(240, 140);
            this.remainingValueLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.remainingValueLabel.Name = "remainingValueLabel";
            this.remainingValueLabel.Size = new System.Drawing.Size(28, 37);
            this.remainingValueLabel.TabIndex = 5;
            this.remainingValueLabel.Text = "-";
            // 
            // remainingLabel
            // 
            this.remainingLabel.AutoSize = true;
            this.remainingLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.remainingLabel.Location = new System.Drawing.Point(31, 140);
            this.remainingLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.remainingLabel.Name = "remainingLabel";
            this.remainingLabel.Size = new System.Drawing.Size(149, 37);
            this.remainingLabel.TabIndex = 4;
            this.remainingLabel.Text = "Remaining:";
            // 
            // usedValueLabel
            // 
            this.usedValueLabel.AutoSize = true;
            this.usedValueLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.usedValueLabel.Location = new System.Drawing.Point(240, 97);
            this.usedValueLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.usedValueLabel.Name = "usedValueLabel";
            this.usedValueLabel.Size = new System.Drawing.Size(28, 37);
            this.usedValueLabel.TabIndex = 3;
            this.usedValueLabel.Text = "-";
            // 
            // usedLabel
            // 
            this.usedLabel.AutoSize = true;
            this.usedLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.usedLabel.Location = new System.Drawing.Point(31, 97);
            this.usedLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.usedLabel.Name = "usedLabel";
            this.usedLabel.Size = new System.Drawing.Size(83, 37);
            this.usedLabel.TabIndex = 2;
            this.usedLabel.Text = "Used:";
            // 
            // periodValueLabel
            // 
            this.periodValueLabel.AutoSize = true;
            this.periodValueLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.periodValueLabel.Location = new System.Drawing.Point(240, 53);
            this.periodValueLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.periodValueLabel.Name = "periodValueLabel";
            this.periodValueLabel.Size = new System.Drawing.Size(28, 37);
            this.periodValueLabel.TabIndex = 1;
            this.periodValueLabel.Text = "-";
            // 
            // periodLabel
            // 
            this.periodLabel.AutoSize = true;
            this.periodLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.periodLabel.Location = new System.Drawing.Point(31, 53);
            this.periodLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Size = new System.Drawing.Size(99, 37);
            this.periodLabel.TabIndex = 0;
            this.periodLabel.Text = "Period:";
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(43)))), ((int)(((byte)(94)))));
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Controls.Add(this.subtitleLabel);
            this.headerPanel.Location = new System.Drawing.Point(24, 23);
            this.headerPanel.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(603, 147);
            this.headerPanel.TabIndex = 0;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.titleLabel.ForeColor = System.Drawing.Color.White;
            this.titleLabel.Location = new System.Drawing.Point(31, 23);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(384, 65);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Name to Profile";
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.AutoSize = true;
            this.subtitleLabel.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.subtitleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.subtitleLabel.Location = new System.Drawing.Point(34, 87);
            this.subtitleLabel.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.subtitleLabel.Name = "subtitleLabel";
            this.subtitleLabel.Size = new System.Drawing.Size(165, 37);
            this.subtitleLabel.TabIndex = 1;
            this.subtitleLabel.Text = "Excel Add-in";
            this.subtitleLabel.Click += new System.EventHandler(this.subtitleLabel_Click);
            // 
            // ResolverPaneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.rootPanel);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "ResolverPaneControl";
            this.Size = new System.Drawing.Size(686, 1300);
            this.rootPanel.ResumeLayout(false);
            this.linksGroupBox.ResumeLayout(false);
            this.linksGroupBox.PerformLayout();
            this.resolverGroupBox.ResumeLayout(false);
            this.apiKeyGroupBox.ResumeLayout(false);
            this.apiKeyGroupBox.PerformLayout();
            this.usageGroupBox.ResumeLayout(false);
            this.usageGroupBox.PerformLayout();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel rootPanel;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label subtitleLabel;
        private System.Windows.Forms.GroupBox usageGroupBox;
        private System.Windows.Forms.Label periodLabel;
        private System.Windows.Forms.Label periodValueLabel;
        private System.Windows.Forms.Label usedLabel;
        private System.Windows.Forms.Label usedValueLabel;
        private System.Windows.Forms.Label remainingLabel;
        private System.Windows.Forms.Label remainingValueLabel;
        private System.Windows.Forms.Label limitLabel;
        private System.Windows.Forms.Label limitValueLabel;
        private System.Windows.Forms.Button refreshUsageButton;
        private System.Windows.Forms.GroupBox apiKeyGroupBox;
        private System.Windows.Forms.Label apiKeyLabel;
        private System.Windows.Forms.TextBox apiKeyTextBox;
        private System.Windows.Forms.LinkLabel registerLinkLabel;
        private System.Windows.Forms.Button saveApiKeyButton;
        private System.Windows.Forms.GroupBox resolverGroupBox;
        private System.Windows.Forms.Button resolveSelectionButton;
        private System.Windows.Forms.Label billingRuleLabel;
        private System.Windows.Forms.Label outputLabel;
        private System.Windows.Forms.GroupBox linksGroupBox;
        private System.Windows.Forms.LinkLabel websiteLinkLabel;
        private System.Windows.Forms.LinkLabel supportLinkLabel;
        private System.Windows.Forms.Label statusCaptionLabel;
        private System.Windows.Forms.Label statusValueLabel;
    }
}

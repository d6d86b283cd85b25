using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Management;

namespace VDianUpload
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds every control with layout suspended, so sizes and anchors settle once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.resultGrid = new DataGridView();
            this.brandColumn = new DataGridViewTextBoxColumn();
            this.descriptionColumn = new DataGridViewTextBoxColumn();
            this.tagsColumn = new DataGridViewTextBoxColumn();
            this.categoryColumn = new DataGridViewTextBoxColumn();
            this.imageColumn = new DataGridViewTextBoxColumn();
            this.statusColumn = new DataGridViewTextBoxColumn();
            this.urlColumn = new DataGridViewTextBoxColumn();
            this.shippingColumn = new DataGridViewTextBoxColumn();
            this.browseButton = new Button();
            this.statusLabel = new Label();
            this.saveButton = new Button();
            this.exportDialog = new SaveFileDialog();
            this.urlLabel = new Label();
            this.accountLabel = new Label();
            this.titleLabel = new Label();
            this.loginBrowser = new WebBrowser();
            this.delayUpDown = new NumericUpDown();
            this.delayLabel = new Label();
            this.loginButton = new Button();
            this.autoPublishCheck = new CheckBox();
            this.hiddenOptionCheck = new CheckBox();
            this.mainTabs = new TabControl();
            this.settingsTab = new TabPage();
            this.categoryCombo = new ComboBox();
            this.startButton = new Button();
            this.stopButton = new Button();
            this.pauseButton = new Button();
            this.importButton = new Button();
            this.showPasswordCheck = new CheckBox();
            this.addProductButton = new Button();
            this.productGrid = new DataGridView();
            this.publishColumn = new DataGridViewCheckBoxColumn();
            this.errorColumn = new DataGridViewTextBoxColumn();
            this.timeColumn = new DataGridViewTextBoxColumn();
            this.idColumn = new DataGridViewTextBoxColumn();
            this.titleColumn = new DataGridViewTextBoxColumn();
            this.linkColumn = new DataGridViewTextBoxColumn();
            this.messageColumn = new DataGridViewTextBoxColumn();
            this.passwordBox = new TextBox();
            this.descriptionTextBox = new TextBox();
            this.priceLabel = new Label();
            this.resultLabel = new Label();
            this.categoryLabel = new Label();
            this.logTab = new TabPage();
            this.editTemplateButton = new Button();
            this.batchModeRadio = new RadioButton();
            this.singleModeRadio = new RadioButton();
            this.sortButton = new Button();
            this.selectAllButton = new Button();
            this.copyButton = new Button();
            this.pasteButton = new Button();
            this.moveDownButton = new Button();
            this.removeRowButton = new Button();
            this.moveUpButton = new Button();
            this.filterButton = new Button();
            this.clearLogButton = new Button();
            this.refreshButton = new Button();
            this.linesBox = new TextBox();
            this.downloadGrid = new DataGridView();
            this.selectColumn = new DataGridViewCheckBoxColumn();
            this.nameColumn = new DataGridViewTextBoxColumn();
            this.codeColumn = new DataGridViewTextBoxColumn();
            this.priceColumn = new DataGridViewTextBoxColumn();
            this.stockColumn = new DataGridViewTextBoxColumn();
            this.skuColumn = new DataGridViewTextBoxColumn();
            this.weightColumn = new DataGridViewTextBoxColumn();
            this.sizeColumn = new DataGridViewTextBoxColumn();
            this.colorColumn = new DataGridViewTextBoxColumn();
            this.productTab = new TabPage();
            this.exportButton = new Button();
            this.browseFolderButton = new Button();
            this.testProxyButton = new Button();
            this.fixedAccount = new TextBox();
            this.logBox = new TextBox();
            this.proxyHostTextBox = new TextBox();
            this.proxyPortTextBox = new TextBox();
            this.fixedPrice = new NumericUpDown();
            this.delayUpDown2 = new NumericUpDown();
            this.debugModeCheck = new CheckBox();
            this.fixedPriceCheck = new CheckBox();
            this.enableProxyCheck = new CheckBox();
            this.proxyLabel = new Label();
            this.templateTab = new TabPage();
            this.statusLabel2 = new Label();
            this.downloadImagesCheck = new CheckBox();
            this.uploadStopButton = new Button();
            this.chooseTemplateButton = new Button();
            this.loadTemplateButton = new Button();
            this.saveTemplateButton = new Button();
            this.deleteTemplateButton = new Button();
            this.resultGrid2 = new DataGridView();
            this.overwriteColumn = new DataGridViewCheckBoxColumn();
            this.fieldColumn = new DataGridViewTextBoxColumn();
            this.thumbnailColumn = new DataGridViewImageColumn();
            this.valueColumn = new DataGridViewTextBoxColumn();
            this.labelColumn = new DataGridViewTextBoxColumn();
            this.orderColumn = new DataGridViewTextBoxColumn();
            this.groupColumn = new DataGridViewTextBoxColumn();
            this.typeColumn = new DataGridViewTextBoxColumn();
            this.formatColumn = new DataGridViewTextBoxColumn();
            this.hiddenColumn = new DataGridViewTextBoxColumn();
            this.previewButton = new Button();
            this.categoryBox = new ComboBox();
            this.templateLabel = new Label();
            this.openFileDialog = new OpenFileDialog();
            this.folderDialog = new FolderBrowserDialog();
            ((ISupportInitialize)this.resultGrid).BeginInit();
            ((ISupportInitialize)this.delayUpDown).BeginInit();
            this.mainTabs.SuspendLayout();
            this.settingsTab.SuspendLayout();
            ((ISupportInitialize)this.productGrid).BeginInit();
            this.logTab.SuspendLayout();
            ((ISupportInitialize)this.downloadGrid).BeginInit();
            this.productTab.SuspendLayout();
            ((ISupportInitialize)this.fixedPrice).BeginInit();
            ((ISupportInitialize)this.delayUpDown2).BeginInit();
            this.templateTab.SuspendLayout();
            ((ISupportInitialize)this.resultGrid2).BeginInit();
            this.SuspendLayout();
            // 
            // resultGrid
            // 
            this.resultGrid.AllowUserToAddRows = false;
            this.resultGrid.AllowUserToDeleteRows = false;
            this.resultGrid.AllowUserToResizeRows = false;
            this.resultGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.resultGrid.BackgroundColor = SystemColors.Control;
            this.resultGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.resultGrid.Columns.AddRange(new DataGridViewColumn[] {
                this.brandColumn,
                this.descriptionColumn,
                this.tagsColumn,
                this.categoryColumn,
                this.imageColumn,
                this.statusColumn,
                this.urlColumn,
                this.shippingColumn});
            this.resultGrid.Location = new Point(6, 86);
            this.resultGrid.Name = StringTable.Strings.Get(5438);
            this.resultGrid.RowHeadersVisible = false;
            this.resultGrid.RowTemplate.Height = 23;
            this.resultGrid.Size = new Size(866, 216);
            this.resultGrid.TabIndex = 0;
            this.resultGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.OnResultCellClick);
            // 
            // brandColumn
            // 
            this.brandColumn.DataPropertyName = StringTable.Strings.Get(5456);
            this.brandColumn.HeaderText = "";
            this.brandColumn.Name = StringTable.Strings.Get(5464);
            this.brandColumn.ReadOnly = true;
            this.brandColumn.Width = 35;
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.DataPropertyName = StringTable.Strings.Get(5474);
            this.descriptionColumn.HeaderText = StringTable.Strings.Get(5492);
            this.descriptionColumn.Name = StringTable.Strings.Get(5506);
            this.descriptionColumn.Width = 150;
            // 
            // tagsColumn
            // 
            this.tagsColumn.DataPropertyName = StringTable.Strings.Get(5524);
            this.tagsColumn.HeaderText = StringTable.Strings.Get(5546);
            this.tagsColumn.Name = StringTable.Strings.Get(5582);
            this.tagsColumn.Width = 200;
            // 
            // categoryColumn
            // 
            this.categoryColumn.DataPropertyName = StringTable.Strings.Get(5600);
            this.categoryColumn.HeaderText = StringTable.Strings.Get(5626);
            this.categoryColumn.Name = StringTable.Strings.Get(5634);
            this.categoryColumn.Width = 200;
            // 
            // imageColumn
            // 
            this.imageColumn.DataPropertyName = StringTable.Strings.Get(5660);
            this.imageColumn.HeaderText = StringTable.Strings.Get(5674);
            this.imageColumn.Name = StringTable.Strings.Get(5682);
            this.imageColumn.Width = 60;
            // 
            // statusColumn
            // 
            this.statusColumn.DataPropertyName = StringTable.Strings.Get(5698);
            this.statusColumn.FillWeight = 120F;
            this.statusColumn.HeaderText = StringTable.Strings.Get(5720);
            this.statusColumn.Name = StringTable.Strings.Get(5728);
            this.statusColumn.Width = 60;
            // 
            // urlColumn
            // 
            this.urlColumn.DataPropertyName = StringTable.Strings.Get(5748);
            this.urlColumn.HeaderText = StringTable.Strings.Get(5766);
            this.urlColumn.Name = StringTable.Strings.Get(5778);
            // 
            // shippingColumn
            // 
            this.shippingColumn.DataPropertyName = StringTable.Strings.Get(5796);
            this.shippingColumn.HeaderText = StringTable.Strings.Get(5818);
            this.shippingColumn.Name = StringTable.Strings.Get(5826);
            // 
            // browseButton
            // 
            this.browseButton.BackColor = Color.SpringGreen;
            this.browseButton.Location = new Point(743, 6);
            this.browseButton.Name = StringTable.Strings.Get(5844);
            this.browseButton.Size = new Size(78, 23);
            this.browseButton.TabIndex = 3;
            this.browseButton.Text = StringTable.Strings.Get(5860);
            this.browseButton.UseVisualStyleBackColor = false;
            this.browseButton.Click += new EventHandler(this.StartSearch_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new Point(541, -11);
            this.statusLabel.Name = StringTable.Strings.Get(5872);
            this.statusLabel.Size = new Size(0, 12);
            this.statusLabel.TabIndex = 1;
            // 
            // saveButton
            // 
            this.saveButton.BackColor = Color.Tomato;
            this.saveButton.Enabled = false;
            this.saveButton.Location = new Point(827, 6);
            this.saveButton.Name = StringTable.Strings.Get(5896);
            this.saveButton.Size = new Size(41, 23);
            this.saveButton.TabIndex = 3;
            this.saveButton.Text = StringTable.Strings.Get(5914);
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new EventHandler(this.StopAndClose_Click);
            // 
            // urlLabel
            // 
            this.urlLabel.AutoSize = true;
            this.urlLabel.Location = new Point(10, 64);
            this.urlLabel.Name = StringTable.Strings.Get(5922);
            this.urlLabel.Size = new Size(65, 12);
            this.urlLabel.TabIndex = 8;
            this.urlLabel.Text = StringTable.Strings.Get(5938);
            // 
            // accountLabel
            // 
            this.accountLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.accountLabel.AutoSize = true;
            this.accountLabel.Location = new Point(729, 504);
            this.accountLabel.Name = StringTable.Strings.Get(5952);
            this.accountLabel.Size = new Size(53, 12);
            this.accountLabel.TabIndex = 10;
            this.accountLabel.Text = StringTable.Strings.Get(5968);
            // 
            // titleLabel
            // 
            this.titleLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new Point(788, 504);
            this.titleLabel.Name = StringTable.Strings.Get(5980);
            this.titleLabel.Size = new Size(0, 12);
            this.titleLabel.TabIndex = 10;
            // 
            // loginBrowser
            // 
            this.loginBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.loginBrowser.IsWebBrowserContextMenuEnabled = false;
            this.loginBrowser.Location = new Point(0, 0);
            this.loginBrowser.MinimumSize = new Size(20, 20);
            this.loginBrowser.Name = StringTable.Strings.Get(6014);
            this.loginBrowser.ScrollBarsEnabled = false;
            this.loginBrowser.Size = new Size(886, 88);
            this.loginBrowser.TabIndex = 15;
            // 
            // delayUpDown
            // 
            this.delayUpDown.Location = new Point(541, 32);
            this.delayUpDown.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.delayUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.delayUpDown.Name = StringTable.Strings.Get(6038);
            this.delayUpDown.Size = new Size(46, 21);
            this.delayUpDown.TabIndex = 18;
            this.delayUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // delayLabel
            // 
            this.delayLabel.AutoSize = true;
            this.delayLabel.Location = new Point(404, 37);
            this.delayLabel.Name = StringTable.Strings.Get(6064);
            this.delayLabel.Size = new Size(131, 12);
            this.delayLabel.TabIndex = 17;
            this.delayLabel.Text = StringTable.Strings.Get(6080);
            // 
            // loginButton
            // 
            this.loginButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.loginButton.Location = new Point(575, 499);
            this.loginButton.Name = StringTable.Strings.Get(6106);
            this.loginButton.Size = new Size(148, 23);
            this.loginButton.TabIndex = 3;
            this.loginButton.Text = StringTable.Strings.Get(6132);
            this.loginButton.UseVisualStyleBackColor = true;
            this.loginButton.Click += new EventHandler(this.LoginButton_Click);
            // 
            // autoPublishCheck
            // 
            this.autoPublishCheck.AutoSize = true;
            this.autoPublishCheck.Location = new Point(745, 35);
            this.autoPublishCheck.Name = StringTable.Strings.Get(6144);
            this.autoPublishCheck.Size = new Size(120, 16);
            this.autoPublishCheck.TabIndex = 6;
            this.autoPublishCheck.Text = StringTable.Strings.Get(6196);
            this.autoPublishCheck.UseVisualStyleBackColor = true;
            // 
            // hiddenOptionCheck
            // 
            this.hiddenOptionCheck.AutoSize = true;
            this.hiddenOptionCheck.Location = new Point(595, 35);
            this.hiddenOptionCheck.Name = StringTable.Strings.Get(6216);
            this.hiddenOptionCheck.Size = new Size(144, 16);
            this.hiddenOptionCheck.TabIndex = 6;
            this.hiddenOptionCheck.Text = StringTable.Strings.Get(6262);
            this.hiddenOptionCheck.UseVisualStyleBackColor = true;
            this.hiddenOptionCheck.Visible = false;
            // 
            // mainTabs
            // 
            this.mainTabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mainTabs.Controls.Add(this.settingsTab);
            this.mainTabs.Controls.Add(this.logTab);
            this.mainTabs.Controls.Add(this.productTab);
            this.mainTabs.Controls.Add(this.templateTab);
            this.mainTabs.Location = new Point(0, 94);
            this.mainTabs.Name = StringTable.Strings.Get(6286);
            this.mainTabs.SelectedIndex = 0;
            this.mainTabs.Size = new Size(886, 399);
            this.mainTabs.TabIndex = 19;
            // 
            // settingsTab
            // 
            this.settingsTab.BackColor = SystemColors.Control;
            this.settingsTab.Controls.Add(this.categoryCombo);
            this.settingsTab.Controls.Add(this.startButton);
            this.settingsTab.Controls.Add(this.stopButton);
            this.settingsTab.Controls.Add(this.pauseButton);
            this.settingsTab.Controls.Add(this.importButton);
            this.settingsTab.Controls.Add(this.showPasswordCheck);
            this.settingsTab.Controls.Add(this.addProductButton);
            this.settingsTab.Controls.Add(this.productGrid);
            this.settingsTab.Controls.Add(this.passwordBox);
            this.settingsTab.Controls.Add(this.descriptionTextBox);
            this.settingsTab.Controls.Add(this.priceLabel);
            this.settingsTab.Controls.Add(this.resultLabel);
            this.settingsTab.Controls.Add(this.categoryLabel);
            this.settingsTab.Location = new Point(4, 21);
            this.settingsTab.Name = StringTable.Strings.Get(6312);
            this.settingsTab.Padding = new Padding(3);
            this.settingsTab.Size = new Size(878, 374);
            this.settingsTab.TabIndex = 1;
            this.settingsTab.Text = StringTable.Strings.Get(6332);
            // 
            // categoryCombo
            // 
            this.categoryCombo.FormattingEnabled = true;
            this.categoryCombo.Location = new Point(45, 7);
            this.categoryCombo.Name = StringTable.Strings.Get(6348);
            this.categoryCombo.Size = new Size(180, 20);
            this.categoryCombo.TabIndex = 33;
            // 
            // startButton
            // 
            this.startButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.startButton.Location = new Point(201, 348);
            this.startButton.Name = StringTable.Strings.Get(6372);
            this.startButton.Size = new Size(150, 23);
            this.startButton.TabIndex = 32;
            this.startButton.Text = StringTable.Strings.Get(6418);
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new EventHandler(this.DeleteSelectedRecords);
            // 
            // stopButton
            // 
            this.stopButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.stopButton.Location = new Point(357, 348);
            this.stopButton.Name = StringTable.Strings.Get(6438);
            this.stopButton.Size = new Size(150, 23);
            this.stopButton.TabIndex = 31;
            this.stopButton.Text = StringTable.Strings.Get(6484);
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new EventHandler(this.SaveAllRecords);
            // 
            // pauseButton
            // 
            this.pauseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pauseButton.Location = new Point(67, 348);
            this.pauseButton.Name = StringTable.Strings.Get(6504);
            this.pauseButton.Size = new Size(50, 23);
            this.pauseButton.TabIndex = 29;
            this.pauseButton.Text = StringTable.Strings.Get(6544);
            this.pauseButton.UseVisualStyleBackColor = true;
            this.pauseButton.Click += new EventHandler(this.ExportRecords);
            // 
            // importButton
            // 
            this.importButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.importButton.Location = new Point(11, 348);
            this.importButton.Name = StringTable.Strings.Get(6554);
            this.importButton.Size = new Size(50, 23);
            this.importButton.TabIndex = 30;
            this.importButton.Text = StringTable.Strings.Get(6596);
            this.importButton.UseVisualStyleBackColor = true;
            this.importButton.Click += new EventHandler(this.PrintRecords);
            // 
            // showPasswordCheck
            // 
            this.showPasswordCheck.AutoSize = true;
            this.showPasswordCheck.Checked = true;
            this.showPasswordCheck.CheckState = CheckState.Checked;
            this.showPasswordCheck.Location = new Point(668, 10);
            this.showPasswordCheck.Name = StringTable.Strings.Get(6604);
            this.showPasswordCheck.Size = new Size(96, 16);
            this.showPasswordCheck.TabIndex = 4;
            this.showPasswordCheck.Text = StringTable.Strings.Get(6636);
            this.showPasswordCheck.UseVisualStyleBackColor = true;
            this.showPasswordCheck.CheckedChanged += new EventHandler(this.TogglePasswordDisplay);
            // 
            // addProductButton
            // 
            this.addProductButton.Location = new Point(770, 6);
            this.addProductButton.Name = StringTable.Strings.Get(6652);
            this.addProductButton.Size = new Size(100, 23);
            this.addProductButton.TabIndex = 3;
            this.addProductButton.Text = StringTable.Strings.Get(6688);
            this.addProductButton.UseVisualStyleBackColor = true;
            this.addProductButton.Click += new EventHandler(this.AddEntry);
            // 
            // productGrid
            // 
            this.productGrid.AllowUserToAddRows = false;
            this.productGrid.AllowUserToDeleteRows = false;
            this.productGrid.AllowUserToResizeRows = false;
            this.productGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.productGrid.BackgroundColor = SystemColors.Control;
            this.productGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.productGrid.Columns.AddRange(new DataGridViewColumn[] {
                this.publishColumn,
                this.errorColumn,
                this.timeColumn,
                this.idColumn,
                this.titleColumn,
                this.linkColumn,
                this.messageColumn});
            this.productGrid.Location = new Point(10, 34);
            this.productGrid.Name = StringTable.Strings.Get(6704);
            this.productGrid.RowHeadersVisible = false;
            this.productGrid.RowTemplate.Height = 23;
            this.productGrid.Size = new Size(865, 308);
            this.productGrid.TabIndex = 2;
            // 
            // publishColumn
            // 
            this.publishColumn.DataPropertyName = StringTable.Strings.Get(6738);
            this.publishColumn.HeaderText = "";
            this.publishColumn.Name = StringTable.Strings.Get(6756);
            this.publishColumn.Width = 35;
            // 
            // errorColumn
            // 
            this.errorColumn.DataPropertyName = StringTable.Strings.Get(6774);
            this.errorColumn.HeaderText = "";
            this.errorColumn.Name = StringTable.Strings.Get(6782);
            this.errorColumn.ReadOnly = true;
            this.errorColumn.Width = 35;
            // 
            // timeColumn
            // 
            this.timeColumn.DataPropertyName = StringTable.Strings.Get(6838);
            this.timeColumn.HeaderText = StringTable.Strings.Get(6856);
            this.timeColumn.Name = StringTable.Strings.Get(6864);
            this.timeColumn.ReadOnly = true;
            this.timeColumn.Width = 150;
            // 
            // idColumn
            // 
            this.idColumn.DataPropertyName = StringTable.Strings.Get(6882);
            this.idColumn.HeaderText = StringTable.Strings.Get(6904);
            this.idColumn.Name = StringTable.Strings.Get(6916);
            this.idColumn.Width = 150;
            // 
            // titleColumn
            // 
            this.titleColumn.DataPropertyName = StringTable.Strings.Get(6972);
            this.titleColumn.HeaderText = StringTable.Strings.Get(6992);
            this.titleColumn.Name = StringTable.Strings.Get(7004);
            this.titleColumn.Visible = false;
            this.titleColumn.Width = 150;
            // 
            // linkColumn
            // 
            this.linkColumn.DataPropertyName = StringTable.Strings.Get(7060);
            this.linkColumn.HeaderText = StringTable.Strings.Get(7088);
            this.linkColumn.Name = StringTable.Strings.Get(7116);
            this.linkColumn.Visible = false;
            // 
            // messageColumn
            // 
            this.messageColumn.DataPropertyName = StringTable.Strings.Get(7134);
            this.messageColumn.FillWeight = 120F;
            this.messageColumn.HeaderText = StringTable.Strings.Get(7150);
            this.messageColumn.Name = StringTable.Strings.Get(7158);
            this.messageColumn.Width = 200;
            // 
            // passwordBox
            // 
            this.passwordBox.Location = new Point(511, 7);
            this.passwordBox.Name = StringTable.Strings.Get(7214);
            this.passwordBox.PasswordChar = '*';
            this.passwordBox.Size = new Size(150, 21);
            this.passwordBox.TabIndex = 1;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Location = new Point(296, 7);
            this.descriptionTextBox.Name = StringTable.Strings.Get(7240);
            this.descriptionTextBox.Size = new Size(150, 21);
            this.descriptionTextBox.TabIndex = 1;
            // 
            // priceLabel
            // 
            this.priceLabel.AutoSize = true;
            this.priceLabel.Location = new Point(452, 10);
            this.priceLabel.Name = StringTable.Strings.Get(7266);
            this.priceLabel.Size = new Size(53, 12);
            this.priceLabel.TabIndex = 0;
            this.priceLabel.Text = StringTable.Strings.Get(7282);
            // 
            // resultLabel
            // 
            this.resultLabel.AutoSize = true;
            this.resultLabel.Location = new Point(9, 11);
            this.resultLabel.Name = StringTable.Strings.Get(7294);
            this.resultLabel.Size = new Size(29, 12);
            this.resultLabel.TabIndex = 0;
            this.resultLabel.Text = StringTable.Strings.Get(7310);
            // 
            // categoryLabel
            // 
            this.categoryLabel.AutoSize = true;
            this.categoryLabel.Location = new Point(237, 10);
            this.categoryLabel.Name = StringTable.Strings.Get(7318);
            this.categoryLabel.Size = new Size(53, 12);
            this.categoryLabel.TabIndex = 0;
            this.categoryLabel.Text = StringTable.Strings.Get(7334);
            // 
            // logTab
            // 
            this.logTab.BackColor = SystemColors.Control;
            this.logTab.Controls.Add(this.editTemplateButton);
            this.logTab.Controls.Add(this.batchModeRadio);
            this.logTab.Controls.Add(this.singleModeRadio);
            this.logTab.Controls.Add(this.sortButton);
            this.logTab.Controls.Add(this.selectAllButton);
            this.logTab.Controls.Add(this.copyButton);
            this.logTab.Controls.Add(this.pasteButton);
            this.logTab.Controls.Add(this.moveDownButton);
            this.logTab.Controls.Add(this.removeRowButton);
            this.logTab.Controls.Add(this.moveUpButton);
            this.logTab.Controls.Add(this.filterButton);
            this.logTab.Controls.Add(this.clearLogButton);
            this.logTab.Controls.Add(this.refreshButton);
            this.logTab.Controls.Add(this.linesBox);
            this.logTab.Controls.Add(this.downloadGrid);
            this.logTab.Location = new Point(4, 21);
            this.logTab.Name = StringTable.Strings.Get(7346);
            this.logTab.Size = new Size(878, 374);
            this.logTab.TabIndex = 2;
            this.logTab.Text = StringTable.Strings.Get(7378);
            // 
            // editTemplateButton
            // 
            this.editTemplateButton.Location = new Point(191, 60);
            this.editTemplateButton.Name = StringTable.Strings.Get(7424);
            this.editTemplateButton.Size = new Size(150, 23);
            this.editTemplateButton.TabIndex = 35;
            this.editTemplateButton.Text = StringTable.Strings.Get(7458);
            this.editTemplateButton.UseVisualStyleBackColor = true;
            this.editTemplateButton.Click += new EventHandler(this.ImportRecords);
            // 
            // batchModeRadio
            // 
            this.batchModeRadio.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.batchModeRadio.AutoSize = true;
            this.batchModeRadio.Location = new Point(583, 348);
            this.batchModeRadio.Name = StringTable.Strings.Get(7476);
            this.batchModeRadio.Size = new Size(119, 16);
            this.batchModeRadio.TabIndex = 34;
            this.batchModeRadio.Text = StringTable.Strings.Get(7508);
            this.batchModeRadio.UseVisualStyleBackColor = true;
            // 
            // singleModeRadio
            // 
            this.singleModeRadio.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.singleModeRadio.AutoSize = true;
            this.singleModeRadio.Checked = true;
            this.singleModeRadio.Location = new Point(583, 326);
            this.singleModeRadio.Name = StringTable.Strings.Get(7528);
            this.singleModeRadio.Size = new Size(131, 16);
            this.singleModeRadio.TabIndex = 34;
            this.singleModeRadio.TabStop = true;
            this.singleModeRadio.Text = StringTable.Strings.Get(7560);
            this.singleModeRadio.UseVisualStyleBackColor = true;
            // 
            // sortButton
            // 
            this.sortButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.sortButton.Location = new Point(377, 333);
            this.sortButton.Name = StringTable.Strings.Get(7582);
            this.sortButton.Size = new Size(200, 23);
            this.sortButton.TabIndex = 33;
            this.sortButton.Text = StringTable.Strings.Get(7624);
            this.sortButton.UseVisualStyleBackColor = true;
            this.sortButton.Click += new EventHandler(this.TransferToResult);
            // 
            // selectAllButton
            // 
            this.selectAllButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.selectAllButton.Location = new Point(118, 326);
            this.selectAllButton.Name = StringTable.Strings.Get(7656);
            this.selectAllButton.Size = new Size(150, 23);
            this.selectAllButton.TabIndex = 33;
            this.selectAllButton.Text = StringTable.Strings.Get(7692);
            this.selectAllButton.UseVisualStyleBackColor = true;
            this.selectAllButton.Click += new EventHandler(this.DeleteImportRows);
            // 
            // copyButton
            // 
            this.copyButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.copyButton.Location = new Point(62, 326);
            this.copyButton.Name = StringTable.Strings.Get(7716);
            this.copyButton.Size = new Size(50, 23);
            this.copyButton.TabIndex = 31;
            this.copyButton.Text = StringTable.Strings.Get(7746);
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.Click += new EventHandler(this.ExportImport);
            // 
            // pasteButton
            // 
            this.pasteButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pasteButton.Location = new Point(6, 326);
            this.pasteButton.Name = StringTable.Strings.Get(7756);
            this.pasteButton.Size = new Size(50, 23);
            this.pasteButton.TabIndex = 32;
            this.pasteButton.Text = StringTable.Strings.Get(7788);
            this.pasteButton.UseVisualStyleBackColor = true;
            this.pasteButton.Click += new EventHandler(this.PrintImport);
            // 
            // moveDownButton
            // 
            this.moveDownButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.moveDownButton.BackColor = SystemColors.Control;
            this.moveDownButton.Location = new Point(643, 60);
            this.moveDownButton.Name = StringTable.Strings.Get(7796);
            this.moveDownButton.Size = new Size(180, 23);
            this.moveDownButton.TabIndex = 27;
            this.moveDownButton.Text = StringTable.Strings.Get(7832);
            this.moveDownButton.UseVisualStyleBackColor = false;
            this.moveDownButton.Click += new EventHandler(this.ProcessUrls_Click);
            // 
            // removeRowButton
            // 
            this.removeRowButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.removeRowButton.BackColor = SystemColors.Control;
            this.removeRowButton.Enabled = false;
            this.removeRowButton.Location = new Point(829, 60);
            this.removeRowButton.Name = StringTable.Strings.Get(7860);
            this.removeRowButton.Size = new Size(41, 23);
            this.removeRowButton.TabIndex = 26;
            this.removeRowButton.Text = StringTable.Strings.Get(7888);
            this.removeRowButton.UseVisualStyleBackColor = false;
            this.removeRowButton.Click += new EventHandler(this.CancelDownload_Click);
            // 
            // moveUpButton
            // 
            this.moveUpButton.Location = new Point(110, 60);
            this.moveUpButton.Name = StringTable.Strings.Get(7896);
            this.moveUpButton.Size = new Size(75, 23);
            this.moveUpButton.TabIndex = 25;
            this.moveUpButton.Text = StringTable.Strings.Get(7934);
            this.moveUpButton.UseVisualStyleBackColor = true;
            this.moveUpButton.Click += new EventHandler(this.ClearImport);
            // 
            // filterButton
            // 
            this.filterButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.filterButton.Location = new Point(720, 333);
            this.filterButton.Name = StringTable.Strings.Get(7946);
            this.filterButton.Size = new Size(150, 23);
            this.filterButton.TabIndex = 25;
            this.filterButton.Text = StringTable.Strings.Get(7982);
            this.filterButton.UseVisualStyleBackColor = true;
            this.filterButton.Click += new EventHandler(this.ExportSelectedRows);
            // 
            // clearLogButton
            // 
            this.clearLogButton.Location = new Point(6, 60);
            this.clearLogButton.Name = StringTable.Strings.Get(8010);
            this.clearLogButton.Size = new Size(100, 23);
            this.clearLogButton.TabIndex = 25;
            this.clearLogButton.Text = StringTable.Strings.Get(8044);
            this.clearLogButton.UseVisualStyleBackColor = true;
            this.clearLogButton.Click += new EventHandler(this.AddImportRow);
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new Point(8, 6);
            this.refreshButton.Name = StringTable.Strings.Get(8060);
            this.refreshButton.Size = new Size(150, 23);
            this.refreshButton.TabIndex = 25;
            this.refreshButton.Text = StringTable.Strings.Get(8094);
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new EventHandler(this.LoadTextLines);
            // 
            // linesBox
            // 
            this.linesBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.linesBox.BackColor = Color.White;
            this.linesBox.Location = new Point(164, 6);
            this.linesBox.MaxLength = 99999999;
            this.linesBox.Multiline = true;
            this.linesBox.Name = StringTable.Strings.Get(8114);
            this.linesBox.ScrollBars = ScrollBars.Vertical;
            this.linesBox.Size = new Size(706, 48);
            this.linesBox.TabIndex = 22;
            // 
            // downloadGrid
            // 
            this.downloadGrid.AllowUserToAddRows = false;
            this.downloadGrid.AllowUserToDeleteRows = false;
            this.downloadGrid.AllowUserToResizeRows = false;
            this.downloadGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.downloadGrid.BackgroundColor = SystemColors.Control;
            this.downloadGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.downloadGrid.Columns.AddRange(new DataGridViewColumn[] {
                this.selectColumn,
                this.nameColumn,
                this.codeColumn,
                this.priceColumn,
                this.stockColumn,
                this.skuColumn,
                this.weightColumn,
                this.sizeColumn,
                this.colorColumn});
            this.downloadGrid.Location = new Point(6, 89);
            this.downloadGrid.Name = StringTable.Strings.Get(8140);
            this.downloadGrid.RowHeadersVisible = false;
            this.downloadGrid.RowTemplate.Height = 23;
            this.downloadGrid.Size = new Size(866, 231);
            this.downloadGrid.TabIndex = 1;
            this.downloadGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.ResultsGrid_CellClick);
            // 
            // selectColumn
            // 
            this.selectColumn.DataPropertyName = StringTable.Strings.Get(8168);
            this.selectColumn.HeaderText = "";
            this.selectColumn.Name = StringTable.Strings.Get(8186);
            this.selectColumn.Resizable = DataGridViewTriState.True;
            this.selectColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            this.selectColumn.Width = 35;
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = StringTable.Strings.Get(8204);
            this.nameColumn.HeaderText = "";
            this.nameColumn.Name = StringTable.Strings.Get(8212);
            this.nameColumn.ReadOnly = true;
            this.nameColumn.Width = 35;
            // 
            // codeColumn
            // 
            this.codeColumn.DataPropertyName = StringTable.Strings.Get(8268);
            this.codeColumn.HeaderText = StringTable.Strings.Get(8286);
            this.codeColumn.Name = StringTable.Strings.Get(8318);
            this.codeColumn.Width = 200;
            // 
            // priceColumn
            // 
            this.priceColumn.DataPropertyName = StringTable.Strings.Get(8374);
            this.priceColumn.HeaderText = StringTable.Strings.Get(8396);
            this.priceColumn.Name = StringTable.Strings.Get(8432);
            this.priceColumn.Width = 200;
            // 
            // stockColumn
            // 
            this.stockColumn.DataPropertyName = StringTable.Strings.Get(8488);
            this.stockColumn.HeaderText = StringTable.Strings.Get(8514);
            this.stockColumn.Name = StringTable.Strings.Get(8522);
            this.stockColumn.Width = 200;
            // 
            // skuColumn
            // 
            this.skuColumn.DataPropertyName = StringTable.Strings.Get(8578);
            this.skuColumn.HeaderText = StringTable.Strings.Get(8592);
            this.skuColumn.Name = StringTable.Strings.Get(8600);
            this.skuColumn.Width = 60;
            // 
            // weightColumn
            // 
            this.weightColumn.DataPropertyName = StringTable.Strings.Get(8656);
            this.weightColumn.FillWeight = 120F;
            this.weightColumn.HeaderText = StringTable.Strings.Get(8678);
            this.weightColumn.Name = StringTable.Strings.Get(8686);
            this.weightColumn.Width = 60;
            // 
            // sizeColumn
            // 
            this.sizeColumn.DataPropertyName = StringTable.Strings.Get(8744);
            this.sizeColumn.HeaderText = StringTable.Strings.Get(8762);
            this.sizeColumn.Name = StringTable.Strings.Get(8774);
            // 
            // colorColumn
            // 
            this.colorColumn.DataPropertyName = StringTable.Strings.Get(8832);
            this.colorColumn.HeaderText = StringTable.Strings.Get(8854);
            this.colorColumn.Name = StringTable.Strings.Get(8862);
            // 
            // productTab
            // 
            this.productTab.BackColor = SystemColors.Control;
            this.productTab.Controls.Add(this.exportButton);
            this.productTab.Controls.Add(this.browseFolderButton);
            this.productTab.Controls.Add(this.testProxyButton);
            this.productTab.Controls.Add(this.fixedAccount);
            this.productTab.Controls.Add(this.logBox);
            this.productTab.Controls.Add(this.proxyHostTextBox);
            this.productTab.Controls.Add(this.proxyPortTextBox);
            this.productTab.Controls.Add(this.fixedPrice);
            this.productTab.Controls.Add(this.delayUpDown2);
            this.productTab.Controls.Add(this.debugModeCheck);
            this.productTab.Controls.Add(this.fixedPriceCheck);
            this.productTab.Controls.Add(this.enableProxyCheck);
            this.productTab.Controls.Add(this.resultGrid);
            this.productTab.Controls.Add(this.delayUpDown);
            this.productTab.Controls.Add(this.statusLabel);
            this.productTab.Controls.Add(this.delayLabel);
            this.productTab.Controls.Add(this.browseButton);
            this.productTab.Controls.Add(this.saveButton);
            this.productTab.Controls.Add(this.proxyLabel);
            this.productTab.Controls.Add(this.urlLabel);
            this.productTab.Controls.Add(this.autoPublishCheck);
            this.productTab.Controls.Add(this.hiddenOptionCheck);
            this.productTab.Location = new Point(4, 21);
            this.productTab.Name = StringTable.Strings.Get(8920);
            this.productTab.Padding = new Padding(3);
            this.productTab.Size = new Size(878, 374);
            this.productTab.TabIndex = 0;
            this.productTab.Text = StringTable.Strings.Get(8942);
            // 
            // exportButton
            // 
            this.exportButton.Location = new Point(323, 32);
            this.exportButton.Name = StringTable.Strings.Get(8958);
            this.exportButton.Size = new Size(75, 23);
            this.exportButton.TabIndex = 25;
            this.exportButton.Text = StringTable.Strings.Get(8986);
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new EventHandler(this.BrowseFolder_Click);
            // 
            // browseFolderButton
            // 
            this.browseFolderButton.Location = new Point(8, 6);
            this.browseFolderButton.Name = StringTable.Strings.Get(9000);
            this.browseFolderButton.Size = new Size(150, 23);
            this.browseFolderButton.TabIndex = 24;
            this.browseFolderButton.Text = StringTable.Strings.Get(9024);
            this.browseFolderButton.UseVisualStyleBackColor = true;
            this.browseFolderButton.Click += new EventHandler(this.ImportFile_Click);
            // 
            // testProxyButton
            // 
            this.testProxyButton.Location = new Point(576, 58);
            this.testProxyButton.Name = StringTable.Strings.Get(9046);
            this.testProxyButton.Size = new Size(75, 23);
            this.testProxyButton.TabIndex = 22;
            this.testProxyButton.Text = StringTable.Strings.Get(9080);
            this.testProxyButton.UseVisualStyleBackColor = true;
            this.testProxyButton.Click += new EventHandler(this.ReplaceAll_Click);
            // 
            // fixedAccount
            // 
            this.fixedAccount.Location = new Point(117, 33);
            this.fixedAccount.Name = StringTable.Strings.Get(9088);
            this.fixedAccount.Size = new Size(200, 21);
            this.fixedAccount.TabIndex = 21;
            this.fixedAccount.TextChanged += new EventHandler(this.SaveFolderSetting_Click);
            // 
            // logBox
            // 
            this.logBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.logBox.BackColor = SystemColors.Control;
            this.logBox.Location = new Point(6, 308);
            this.logBox.Multiline = true;
            this.logBox.Name = StringTable.Strings.Get(9110);
            this.logBox.ScrollBars = ScrollBars.Vertical;
            this.logBox.Size = new Size(866, 60);
            this.logBox.TabIndex = 21;
            // 
            // proxyHostTextBox
            // 
            this.proxyHostTextBox.Location = new Point(370, 60);
            this.proxyHostTextBox.Name = StringTable.Strings.Get(9132);
            this.proxyHostTextBox.Size = new Size(200, 21);
            this.proxyHostTextBox.TabIndex = 21;
            this.proxyHostTextBox.TextChanged += new EventHandler(this.SaveReplaceSetting_Click);
            // 
            // proxyPortTextBox
            // 
            this.proxyPortTextBox.Location = new Point(81, 60);
            this.proxyPortTextBox.Name = StringTable.Strings.Get(9176);
            this.proxyPortTextBox.Size = new Size(200, 21);
            this.proxyPortTextBox.TabIndex = 0;
            this.proxyPortTextBox.TextChanged += new EventHandler(this.SaveSearchSetting_Click);
            // 
            // fixedPrice
            // 
            this.fixedPrice.Location = new Point(447, 8);
            this.fixedPrice.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.fixedPrice.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.fixedPrice.Name = StringTable.Strings.Get(9210);
            this.fixedPrice.Size = new Size(70, 21);
            this.fixedPrice.TabIndex = 20;
            this.fixedPrice.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // delayUpDown2
            // 
            this.delayUpDown2.DecimalPlaces = 2;
            this.delayUpDown2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.delayUpDown2.Location = new Point(247, 8);
            this.delayUpDown2.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.delayUpDown2.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.delayUpDown2.Name = StringTable.Strings.Get(9226);
            this.delayUpDown2.Size = new Size(70, 21);
            this.delayUpDown2.TabIndex = 20;
            this.delayUpDown2.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // debugModeCheck
            // 
            this.debugModeCheck.AutoSize = true;
            this.debugModeCheck.Location = new Point(10, 36);
            this.debugModeCheck.Name = StringTable.Strings.Get(9246);
            this.debugModeCheck.Size = new Size(108, 16);
            this.debugModeCheck.TabIndex = 19;
            this.debugModeCheck.Text = StringTable.Strings.Get(9272);
            this.debugModeCheck.UseVisualStyleBackColor = true;
            // 
            // fixedPriceCheck
            // 
            this.fixedPriceCheck.AutoSize = true;
            this.fixedPriceCheck.Location = new Point(375, 9);
            this.fixedPriceCheck.Name = StringTable.Strings.Get(9290);
            this.fixedPriceCheck.Size = new Size(72, 16);
            this.fixedPriceCheck.TabIndex = 19;
            this.fixedPriceCheck.Text = StringTable.Strings.Get(9310);
            this.fixedPriceCheck.UseVisualStyleBackColor = true;
            // 
            // enableProxyCheck
            // 
            this.enableProxyCheck.AutoSize = true;
            this.enableProxyCheck.Location = new Point(175, 9);
            this.enableProxyCheck.Name = StringTable.Strings.Get(9322);
            this.enableProxyCheck.Size = new Size(72, 16);
            this.enableProxyCheck.TabIndex = 19;
            this.enableProxyCheck.Text = StringTable.Strings.Get(9346);
            this.enableProxyCheck.UseVisualStyleBackColor = true;
            // 
            // proxyLabel
            // 
            this.proxyLabel.AutoSize = true;
            this.proxyLabel.Location = new Point(287, 64);
            this.proxyLabel.Name = StringTable.Strings.Get(9358);
            this.proxyLabel.Size = new Size(77, 12);
            this.proxyLabel.TabIndex = 8;
            this.proxyLabel.Text = StringTable.Strings.Get(9374);
            // 
            // templateTab
            // 
            this.templateTab.BackColor = SystemColors.Control;
            this.templateTab.Controls.Add(this.statusLabel2);
            this.templateTab.Controls.Add(this.downloadImagesCheck);
            this.templateTab.Controls.Add(this.uploadStopButton);
            this.templateTab.Controls.Add(this.chooseTemplateButton);
            this.templateTab.Controls.Add(this.loadTemplateButton);
            this.templateTab.Controls.Add(this.saveTemplateButton);
            this.templateTab.Controls.Add(this.deleteTemplateButton);
            this.templateTab.Controls.Add(this.resultGrid2);
            this.templateTab.Controls.Add(this.previewButton);
            this.templateTab.Controls.Add(this.categoryBox);
            this.templateTab.Controls.Add(this.templateLabel);
            this.templateTab.Location = new Point(4, 21);
            this.templateTab.Name = StringTable.Strings.Get(9390);
            this.templateTab.Size = new Size(878, 374);
            this.templateTab.TabIndex = 3;
            this.templateTab.Text = StringTable.Strings.Get(9412);
            // 
            // statusLabel2
            // 
            this.statusLabel2.AutoSize = true;
            this.statusLabel2.ForeColor = Color.Fuchsia;
            this.statusLabel2.Location = new Point(520, 349);
            this.statusLabel2.Name = StringTable.Strings.Get(9430);
            this.statusLabel2.Size = new Size(41, 12);
            this.statusLabel2.TabIndex = 43;
            this.statusLabel2.Text = StringTable.Strings.Get(9464);
            // 
            // downloadImagesCheck
            // 
            this.downloadImagesCheck.AutoSize = true;
            this.downloadImagesCheck.Checked = true;
            this.downloadImagesCheck.CheckState = CheckState.Checked;
            this.downloadImagesCheck.Location = new Point(362, 8);
            this.downloadImagesCheck.Name = StringTable.Strings.Get(9474);
            this.downloadImagesCheck.Size = new Size(120, 16);
            this.downloadImagesCheck.TabIndex = 42;
            this.downloadImagesCheck.Text = StringTable.Strings.Get(9512);
            this.downloadImagesCheck.UseVisualStyleBackColor = true;
            // 
            // uploadStopButton
            // 
            this.uploadStopButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uploadStopButton.BackColor = SystemColors.Control;
            this.uploadStopButton.Enabled = false;
            this.uploadStopButton.Location = new Point(473, 344);
            this.uploadStopButton.Name = StringTable.Strings.Get(9534);
            this.uploadStopButton.Size = new Size(41, 23);
            this.uploadStopButton.TabIndex = 41;
            this.uploadStopButton.Text = StringTable.Strings.Get(9564);
            this.uploadStopButton.UseVisualStyleBackColor = false;
            this.uploadStopButton.Click += new EventHandler(this.StopUpload);
            // 
            // chooseTemplateButton
            // 
            this.chooseTemplateButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chooseTemplateButton.Location = new Point(161, 344);
            this.chooseTemplateButton.Name = StringTable.Strings.Get(9572);
            this.chooseTemplateButton.Size = new Size(150, 23);
            this.chooseTemplateButton.TabIndex = 40;
            this.chooseTemplateButton.Text = StringTable.Strings.Get(9598);
            this.chooseTemplateButton.UseVisualStyleBackColor = true;
            this.chooseTemplateButton.Click += new EventHandler(this.SubmitSelectedRecords);
            // 
            // loadTemplateButton
            // 
            this.loadTemplateButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.loadTemplateButton.Location = new Point(317, 344);
            this.loadTemplateButton.Name = StringTable.Strings.Get(9618);
            this.loadTemplateButton.Size = new Size(150, 23);
            this.loadTemplateButton.TabIndex = 40;
            this.loadTemplateButton.Text = StringTable.Strings.Get(9648);
            this.loadTemplateButton.UseVisualStyleBackColor = true;
            this.loadTemplateButton.Click += new EventHandler(this.SubmitSelectedRecords);
            // 
            // saveTemplateButton
            // 
            this.saveTemplateButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.saveTemplateButton.Location = new Point(65, 344);
            this.saveTemplateButton.Name = StringTable.Strings.Get(9668);
            this.saveTemplateButton.Size = new Size(50, 23);
            this.saveTemplateButton.TabIndex = 38;
            this.saveTemplateButton.Text = StringTable.Strings.Get(9702);
            this.saveTemplateButton.UseVisualStyleBackColor = true;
            this.saveTemplateButton.Click += new EventHandler(this.ClearAllSelections);
            // 
            // deleteTemplateButton
            // 
            this.deleteTemplateButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.deleteTemplateButton.Location = new Point(9, 344);
            this.deleteTemplateButton.Name = StringTable.Strings.Get(9712);
            this.deleteTemplateButton.Size = new Size(50, 23);
            this.deleteTemplateButton.TabIndex = 39;
            this.deleteTemplateButton.Text = StringTable.Strings.Get(9750);
            this.deleteTemplateButton.UseVisualStyleBackColor = true;
            this.deleteTemplateButton.Click += new EventHandler(this.SelectAllRows);
            // 
            // resultGrid2
            // 
            this.resultGrid2.AllowUserToAddRows = false;
            this.resultGrid2.AllowUserToDeleteRows = false;
            this.resultGrid2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.resultGrid2.BackgroundColor = SystemColors.Control;
            this.resultGrid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.resultGrid2.Columns.AddRange(new DataGridViewColumn[] {
                this.overwriteColumn,
                this.fieldColumn,
                this.thumbnailColumn,
                this.valueColumn,
                this.labelColumn,
                this.orderColumn,
                this.groupColumn,
                this.typeColumn,
                this.formatColumn,
                this.hiddenColumn});
            this.resultGrid2.Location = new Point(8, 30);
            this.resultGrid2.Name = StringTable.Strings.Get(9758);
            this.resultGrid2.RowHeadersVisible = false;
            this.resultGrid2.RowTemplate.Height = 23;
            this.resultGrid2.Size = new Size(865, 308);
            this.resultGrid2.TabIndex = 37;
            // 
            // overwriteColumn
            // 
            this.overwriteColumn.DataPropertyName = StringTable.Strings.Get(9792);
            this.overwriteColumn.HeaderText = "";
            this.overwriteColumn.Name = StringTable.Strings.Get(9810);
            this.overwriteColumn.Width = 35;
            // 
            // fieldColumn
            // 
            this.fieldColumn.DataPropertyName = StringTable.Strings.Get(9858);
            this.fieldColumn.HeaderText = "";
            this.fieldColumn.Name = StringTable.Strings.Get(9866);
            this.fieldColumn.ReadOnly = true;
            this.fieldColumn.Width = 35;
            // 
            // thumbnailColumn
            // 
            this.thumbnailColumn.HeaderText = StringTable.Strings.Get(9924);
            this.thumbnailColumn.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.thumbnailColumn.Name = StringTable.Strings.Get(9932);
            this.thumbnailColumn.Width = 50;
            // 
            // valueColumn
            // 
            this.valueColumn.DataPropertyName = StringTable.Strings.Get(9952);
            this.valueColumn.HeaderText = StringTable.Strings.Get(9974);
            this.valueColumn.Name = StringTable.Strings.Get(9986);
            this.valueColumn.Visible = false;
            this.valueColumn.Width = 150;
            // 
            // labelColumn
            // 
            this.labelColumn.DataPropertyName = StringTable.Strings.Get(10044);
            this.labelColumn.FillWeight = 120F;
            this.labelColumn.HeaderText = StringTable.Strings.Get(10068);
            this.labelColumn.Name = StringTable.Strings.Get(10076);
            this.labelColumn.Width = 400;
            // 
            // orderColumn
            // 
            this.orderColumn.DataPropertyName = StringTable.Strings.Get(10134);
            this.orderColumn.HeaderText = StringTable.Strings.Get(10148);
            this.orderColumn.Name = StringTable.Strings.Get(10156);
            this.orderColumn.ReadOnly = true;
            this.orderColumn.Width = 60;
            // 
            // groupColumn
            // 
            this.groupColumn.DataPropertyName = StringTable.Strings.Get(10174);
            this.groupColumn.HeaderText = StringTable.Strings.Get(10194);
            this.groupColumn.Name = StringTable.Strings.Get(10202);
            this.groupColumn.ReadOnly = true;
            this.groupColumn.Width = 60;
            // 
            // typeColumn
            // 
            this.typeColumn.DataPropertyName = StringTable.Strings.Get(10222);
            this.typeColumn.HeaderText = StringTable.Strings.Get(10244);
            this.typeColumn.Name = StringTable.Strings.Get(10252);
            this.typeColumn.ReadOnly = true;
            this.typeColumn.Width = 60;
            // 
            // formatColumn
            // 
            this.formatColumn.DataPropertyName = StringTable.Strings.Get(10272);
            this.formatColumn.HeaderText = StringTable.Strings.Get(10298);
            this.formatColumn.Name = StringTable.Strings.Get(10310);
            this.formatColumn.ReadOnly = true;
            this.formatColumn.Width = 130;
            // 
            // hiddenColumn
            // 
            this.hiddenColumn.DataPropertyName = StringTable.Strings.Get(10330);
            this.hiddenColumn.HeaderText = StringTable.Strings.Get(10348);
            this.hiddenColumn.Name = StringTable.Strings.Get(10366);
            this.hiddenColumn.Visible = false;
            // 
            // previewButton
            // 
            this.previewButton.Location = new Point(251, 3);
            this.previewButton.Name = StringTable.Strings.Get(10402);
            this.previewButton.Size = new Size(105, 23);
            this.previewButton.TabIndex = 36;
            this.previewButton.Text = StringTable.Strings.Get(10432);
            this.previewButton.UseVisualStyleBackColor = true;
            this.previewButton.Click += new EventHandler(this.SearchRecords);
            // 
            // categoryBox
            // 
            this.categoryBox.FormattingEnabled = true;
            this.categoryBox.Location = new Point(65, 4);
            this.categoryBox.Name = StringTable.Strings.Get(10448);
            this.categoryBox.Size = new Size(180, 20);
            this.categoryBox.TabIndex = 35;
            // 
            // templateLabel
            // 
            this.templateLabel.AutoSize = true;
            this.templateLabel.Location = new Point(6, 7);
            this.templateLabel.Name = StringTable.Strings.Get(10486);
            this.templateLabel.Size = new Size(53, 12);
            this.templateLabel.TabIndex = 34;
            this.templateLabel.Text = StringTable.Strings.Get(10502);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = StringTable.Strings.Get(10514);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(886, 528);
            this.Controls.Add(this.mainTabs);
            this.Controls.Add(this.loginButton);
            this.Controls.Add(this.loginBrowser);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.accountLabel);
            this.Name = StringTable.Strings.Get(10540);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.Strings.Get(10554);
            this.Load += new EventHandler(this.OnFormLoad);
            ((ISupportInitialize)this.resultGrid).EndInit();
            ((ISupportInitialize)this.delayUpDown).EndInit();
            this.mainTabs.ResumeLayout(false);
            this.settingsTab.ResumeLayout(false);
            this.settingsTab.PerformLayout();
            ((ISupportInitialize)this.productGrid).EndInit();
            this.logTab.ResumeLayout(false);
            this.logTab.PerformLayout();
            ((ISupportInitialize)this.downloadGrid).EndInit();
            this.productTab.ResumeLayout(false);
            this.productTab.PerformLayout();
            ((ISupportInitialize)this.fixedPrice).EndInit();
            ((ISupportInitialize)this.delayUpDown2).EndInit();
            this.templateTab.ResumeLayout(false);
            this.templateTab.PerformLayout();
            ((ISupportInitialize)this.resultGrid2).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

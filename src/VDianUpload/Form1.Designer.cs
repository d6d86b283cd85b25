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
            this.publishGrid = new DataGridView();
            this.brandColumn = new DataGridViewTextBoxColumn();
            this.descriptionColumn = new DataGridViewTextBoxColumn();
            this.tagsColumn = new DataGridViewTextBoxColumn();
            this.categoryColumn = new DataGridViewTextBoxColumn();
            this.imageColumn = new DataGridViewTextBoxColumn();
            this.statusColumn = new DataGridViewTextBoxColumn();
            this.urlColumn = new DataGridViewTextBoxColumn();
            this.shippingColumn = new DataGridViewTextBoxColumn();
            this.startPublishButton = new Button();
            this.statusLabel = new Label();
            this.stopPublishButton = new Button();
            this.exportDialog = new SaveFileDialog();
            this.findLabel = new Label();
            this.expiryCaptionLabel = new Label();
            this.titleLabel = new Label();
            this.noticeBrowser = new WebBrowser();
            this.retryCountUpDown = new NumericUpDown();
            this.retryCountLabel = new Label();
            this.registerButton = new Button();
            this.stopOnErrorCheck = new CheckBox();
            this.hiddenOptionCheck = new CheckBox();
            this.mainTabs = new TabControl();
            this.accountTab = new TabPage();
            this.categoryCombo = new ComboBox();
            this.deleteAccountsButton = new Button();
            this.saveAccountsButton = new Button();
            this.uncheckAllAccountsButton = new Button();
            this.checkAllAccountsButton = new Button();
            this.hidePasswordCheck = new CheckBox();
            this.addAccountButton = new Button();
            this.accountGrid = new DataGridView();
            this.publishColumn = new DataGridViewCheckBoxColumn();
            this.errorColumn = new DataGridViewTextBoxColumn();
            this.timeColumn = new DataGridViewTextBoxColumn();
            this.idColumn = new DataGridViewTextBoxColumn();
            this.titleColumn = new DataGridViewTextBoxColumn();
            this.linkColumn = new DataGridViewTextBoxColumn();
            this.messageColumn = new DataGridViewTextBoxColumn();
            this.passwordBox = new TextBox();
            this.accountTextBox = new TextBox();
            this.priceLabel = new Label();
            this.resultLabel = new Label();
            this.categoryLabel = new Label();
            this.collectTab = new TabPage();
            this.importCollectButton = new Button();
            this.replaceRadio = new RadioButton();
            this.appendRadio = new RadioButton();
            this.moveToPublishButton = new Button();
            this.deleteCollectRowsButton = new Button();
            this.uncheckAllCollectButton = new Button();
            this.checkAllCollectButton = new Button();
            this.startCollectButton = new Button();
            this.stopCollectButton = new Button();
            this.clearCollectButton = new Button();
            this.exportCollectButton = new Button();
            this.addCollectRowButton = new Button();
            this.importUrlsButton = new Button();
            this.urlsTextBox = new TextBox();
            this.collectGrid = new DataGridView();
            this.selectColumn = new DataGridViewCheckBoxColumn();
            this.nameColumn = new DataGridViewTextBoxColumn();
            this.codeColumn = new DataGridViewTextBoxColumn();
            this.priceColumn = new DataGridViewTextBoxColumn();
            this.stockColumn = new DataGridViewTextBoxColumn();
            this.skuColumn = new DataGridViewTextBoxColumn();
            this.weightColumn = new DataGridViewTextBoxColumn();
            this.sizeColumn = new DataGridViewTextBoxColumn();
            this.colorColumn = new DataGridViewTextBoxColumn();
            this.publishTab = new TabPage();
            this.browseFolderButton = new Button();
            this.importPublishButton = new Button();
            this.replaceButton = new Button();
            this.imageFolderTextBox = new TextBox();
            this.logBox = new TextBox();
            this.replaceWithTextBox = new TextBox();
            this.findTextBox = new TextBox();
            this.deliveryTemplateUpDown = new NumericUpDown();
            this.priceUpDown = new NumericUpDown();
            this.unifyFolderCheck = new CheckBox();
            this.unifyDeliveryTemplateCheck = new CheckBox();
            this.unifyPriceCheck = new CheckBox();
            this.proxyLabel = new Label();
            this.grabTab = new TabPage();
            this.grabStatusLabel = new Label();
            this.skipThumbnailsCheck = new CheckBox();
            this.stopGrabButton = new Button();
            this.moveSelectedButton = new Button();
            this.moveSelectedButton2 = new Button();
            this.uncheckAllGrabButton = new Button();
            this.checkAllGrabButton = new Button();
            this.grabGrid = new DataGridView();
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
            this.grabButton = new Button();
            this.grabTaskBox = new ComboBox();
            this.templateLabel = new Label();
            this.openFileDialog = new OpenFileDialog();
            this.folderDialog = new FolderBrowserDialog();
            ((ISupportInitialize)this.publishGrid).BeginInit();
            ((ISupportInitialize)this.retryCountUpDown).BeginInit();
            this.mainTabs.SuspendLayout();
            this.accountTab.SuspendLayout();
            ((ISupportInitialize)this.accountGrid).BeginInit();
            this.collectTab.SuspendLayout();
            ((ISupportInitialize)this.collectGrid).BeginInit();
            this.publishTab.SuspendLayout();
            ((ISupportInitialize)this.deliveryTemplateUpDown).BeginInit();
            ((ISupportInitialize)this.priceUpDown).BeginInit();
            this.grabTab.SuspendLayout();
            ((ISupportInitialize)this.grabGrid).BeginInit();
            this.SuspendLayout();
            // 
            // publishGrid
            // 
            this.publishGrid.AllowUserToAddRows = false;
            this.publishGrid.AllowUserToDeleteRows = false;
            this.publishGrid.AllowUserToResizeRows = false;
            this.publishGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.publishGrid.BackgroundColor = SystemColors.Control;
            this.publishGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.publishGrid.Columns.AddRange(new DataGridViewColumn[] {
                this.brandColumn,
                this.descriptionColumn,
                this.tagsColumn,
                this.categoryColumn,
                this.imageColumn,
                this.statusColumn,
                this.urlColumn,
                this.shippingColumn});
            this.publishGrid.Location = new Point(6, 86);
            this.publishGrid.Name = StringTable.Strings.Get(5438);
            this.publishGrid.RowHeadersVisible = false;
            this.publishGrid.RowTemplate.Height = 23;
            this.publishGrid.Size = new Size(866, 216);
            this.publishGrid.TabIndex = 0;
            this.publishGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.PublishGrid_CellDoubleClick);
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
            // startPublishButton
            // 
            this.startPublishButton.BackColor = Color.SpringGreen;
            this.startPublishButton.Location = new Point(743, 6);
            this.startPublishButton.Name = StringTable.Strings.Get(5844);
            this.startPublishButton.Size = new Size(78, 23);
            this.startPublishButton.TabIndex = 3;
            this.startPublishButton.Text = StringTable.Strings.Get(5860);
            this.startPublishButton.UseVisualStyleBackColor = false;
            this.startPublishButton.Click += new EventHandler(this.StartPublish_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new Point(541, -11);
            this.statusLabel.Name = StringTable.Strings.Get(5872);
            this.statusLabel.Size = new Size(0, 12);
            this.statusLabel.TabIndex = 1;
            // 
            // stopPublishButton
            // 
            this.stopPublishButton.BackColor = Color.Tomato;
            this.stopPublishButton.Enabled = false;
            this.stopPublishButton.Location = new Point(827, 6);
            this.stopPublishButton.Name = StringTable.Strings.Get(5896);
            this.stopPublishButton.Size = new Size(41, 23);
            this.stopPublishButton.TabIndex = 3;
            this.stopPublishButton.Text = StringTable.Strings.Get(5914);
            this.stopPublishButton.UseVisualStyleBackColor = false;
            this.stopPublishButton.Click += new EventHandler(this.StopPublish_Click);
            // 
            // findLabel
            // 
            this.findLabel.AutoSize = true;
            this.findLabel.Location = new Point(10, 64);
            this.findLabel.Name = StringTable.Strings.Get(5922);
            this.findLabel.Size = new Size(65, 12);
            this.findLabel.TabIndex = 8;
            this.findLabel.Text = StringTable.Strings.Get(5938);
            // 
            // expiryCaptionLabel
            // 
            this.expiryCaptionLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.expiryCaptionLabel.AutoSize = true;
            this.expiryCaptionLabel.Location = new Point(729, 504);
            this.expiryCaptionLabel.Name = StringTable.Strings.Get(5952);
            this.expiryCaptionLabel.Size = new Size(53, 12);
            this.expiryCaptionLabel.TabIndex = 10;
            this.expiryCaptionLabel.Text = StringTable.Strings.Get(5968);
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
            // noticeBrowser
            // 
            this.noticeBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.noticeBrowser.IsWebBrowserContextMenuEnabled = false;
            this.noticeBrowser.Location = new Point(0, 0);
            this.noticeBrowser.MinimumSize = new Size(20, 20);
            this.noticeBrowser.Name = StringTable.Strings.Get(6014);
            this.noticeBrowser.ScrollBarsEnabled = false;
            this.noticeBrowser.Size = new Size(886, 88);
            this.noticeBrowser.TabIndex = 15;
            // 
            // retryCountUpDown
            // 
            this.retryCountUpDown.Location = new Point(541, 32);
            this.retryCountUpDown.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.retryCountUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.retryCountUpDown.Name = StringTable.Strings.Get(6038);
            this.retryCountUpDown.Size = new Size(46, 21);
            this.retryCountUpDown.TabIndex = 18;
            this.retryCountUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // retryCountLabel
            // 
            this.retryCountLabel.AutoSize = true;
            this.retryCountLabel.Location = new Point(404, 37);
            this.retryCountLabel.Name = StringTable.Strings.Get(6064);
            this.retryCountLabel.Size = new Size(131, 12);
            this.retryCountLabel.TabIndex = 17;
            this.retryCountLabel.Text = StringTable.Strings.Get(6080);
            // 
            // registerButton
            // 
            this.registerButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.registerButton.Location = new Point(575, 499);
            this.registerButton.Name = StringTable.Strings.Get(6106);
            this.registerButton.Size = new Size(148, 23);
            this.registerButton.TabIndex = 3;
            this.registerButton.Text = StringTable.Strings.Get(6132);
            this.registerButton.UseVisualStyleBackColor = true;
            this.registerButton.Click += new EventHandler(this.RegisterButton_Click);
            // 
            // stopOnErrorCheck
            // 
            this.stopOnErrorCheck.AutoSize = true;
            this.stopOnErrorCheck.Location = new Point(745, 35);
            this.stopOnErrorCheck.Name = StringTable.Strings.Get(6144);
            this.stopOnErrorCheck.Size = new Size(120, 16);
            this.stopOnErrorCheck.TabIndex = 6;
            this.stopOnErrorCheck.Text = StringTable.Strings.Get(6196);
            this.stopOnErrorCheck.UseVisualStyleBackColor = true;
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
            this.mainTabs.Controls.Add(this.accountTab);
            this.mainTabs.Controls.Add(this.collectTab);
            this.mainTabs.Controls.Add(this.publishTab);
            this.mainTabs.Controls.Add(this.grabTab);
            this.mainTabs.Location = new Point(0, 94);
            this.mainTabs.Name = StringTable.Strings.Get(6286);
            this.mainTabs.SelectedIndex = 0;
            this.mainTabs.Size = new Size(886, 399);
            this.mainTabs.TabIndex = 19;
            // 
            // accountTab
            // 
            this.accountTab.BackColor = SystemColors.Control;
            this.accountTab.Controls.Add(this.categoryCombo);
            this.accountTab.Controls.Add(this.deleteAccountsButton);
            this.accountTab.Controls.Add(this.saveAccountsButton);
            this.accountTab.Controls.Add(this.uncheckAllAccountsButton);
            this.accountTab.Controls.Add(this.checkAllAccountsButton);
            this.accountTab.Controls.Add(this.hidePasswordCheck);
            this.accountTab.Controls.Add(this.addAccountButton);
            this.accountTab.Controls.Add(this.accountGrid);
            this.accountTab.Controls.Add(this.passwordBox);
            this.accountTab.Controls.Add(this.accountTextBox);
            this.accountTab.Controls.Add(this.priceLabel);
            this.accountTab.Controls.Add(this.resultLabel);
            this.accountTab.Controls.Add(this.categoryLabel);
            this.accountTab.Location = new Point(4, 21);
            this.accountTab.Name = StringTable.Strings.Get(6312);
            this.accountTab.Padding = new Padding(3);
            this.accountTab.Size = new Size(878, 374);
            this.accountTab.TabIndex = 1;
            this.accountTab.Text = StringTable.Strings.Get(6332);
            // 
            // categoryCombo
            // 
            this.categoryCombo.FormattingEnabled = true;
            this.categoryCombo.Location = new Point(45, 7);
            this.categoryCombo.Name = StringTable.Strings.Get(6348);
            this.categoryCombo.Size = new Size(180, 20);
            this.categoryCombo.TabIndex = 33;
            // 
            // deleteAccountsButton
            // 
            this.deleteAccountsButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.deleteAccountsButton.Location = new Point(201, 348);
            this.deleteAccountsButton.Name = StringTable.Strings.Get(6372);
            this.deleteAccountsButton.Size = new Size(150, 23);
            this.deleteAccountsButton.TabIndex = 32;
            this.deleteAccountsButton.Text = StringTable.Strings.Get(6418);
            this.deleteAccountsButton.UseVisualStyleBackColor = true;
            this.deleteAccountsButton.Click += new EventHandler(this.DeleteSelectedAccounts);
            // 
            // saveAccountsButton
            // 
            this.saveAccountsButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.saveAccountsButton.Location = new Point(357, 348);
            this.saveAccountsButton.Name = StringTable.Strings.Get(6438);
            this.saveAccountsButton.Size = new Size(150, 23);
            this.saveAccountsButton.TabIndex = 31;
            this.saveAccountsButton.Text = StringTable.Strings.Get(6484);
            this.saveAccountsButton.UseVisualStyleBackColor = true;
            this.saveAccountsButton.Click += new EventHandler(this.SaveAllAccounts);
            // 
            // uncheckAllAccountsButton
            // 
            this.uncheckAllAccountsButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.uncheckAllAccountsButton.Location = new Point(67, 348);
            this.uncheckAllAccountsButton.Name = StringTable.Strings.Get(6504);
            this.uncheckAllAccountsButton.Size = new Size(50, 23);
            this.uncheckAllAccountsButton.TabIndex = 29;
            this.uncheckAllAccountsButton.Text = StringTable.Strings.Get(6544);
            this.uncheckAllAccountsButton.UseVisualStyleBackColor = true;
            this.uncheckAllAccountsButton.Click += new EventHandler(this.UncheckAllAccounts);
            // 
            // checkAllAccountsButton
            // 
            this.checkAllAccountsButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.checkAllAccountsButton.Location = new Point(11, 348);
            this.checkAllAccountsButton.Name = StringTable.Strings.Get(6554);
            this.checkAllAccountsButton.Size = new Size(50, 23);
            this.checkAllAccountsButton.TabIndex = 30;
            this.checkAllAccountsButton.Text = StringTable.Strings.Get(6596);
            this.checkAllAccountsButton.UseVisualStyleBackColor = true;
            this.checkAllAccountsButton.Click += new EventHandler(this.CheckAllAccounts);
            // 
            // hidePasswordCheck
            // 
            this.hidePasswordCheck.AutoSize = true;
            this.hidePasswordCheck.Checked = true;
            this.hidePasswordCheck.CheckState = CheckState.Checked;
            this.hidePasswordCheck.Location = new Point(668, 10);
            this.hidePasswordCheck.Name = StringTable.Strings.Get(6604);
            this.hidePasswordCheck.Size = new Size(96, 16);
            this.hidePasswordCheck.TabIndex = 4;
            this.hidePasswordCheck.Text = StringTable.Strings.Get(6636);
            this.hidePasswordCheck.UseVisualStyleBackColor = true;
            this.hidePasswordCheck.CheckedChanged += new EventHandler(this.TogglePasswordDisplay);
            // 
            // addAccountButton
            // 
            this.addAccountButton.Location = new Point(770, 6);
            this.addAccountButton.Name = StringTable.Strings.Get(6652);
            this.addAccountButton.Size = new Size(100, 23);
            this.addAccountButton.TabIndex = 3;
            this.addAccountButton.Text = StringTable.Strings.Get(6688);
            this.addAccountButton.UseVisualStyleBackColor = true;
            this.addAccountButton.Click += new EventHandler(this.AddAccount);
            // 
            // accountGrid
            // 
            this.accountGrid.AllowUserToAddRows = false;
            this.accountGrid.AllowUserToDeleteRows = false;
            this.accountGrid.AllowUserToResizeRows = false;
            this.accountGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.accountGrid.BackgroundColor = SystemColors.Control;
            this.accountGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.accountGrid.Columns.AddRange(new DataGridViewColumn[] {
                this.publishColumn,
                this.errorColumn,
                this.timeColumn,
                this.idColumn,
                this.titleColumn,
                this.linkColumn,
                this.messageColumn});
            this.accountGrid.Location = new Point(10, 34);
            this.accountGrid.Name = StringTable.Strings.Get(6704);
            this.accountGrid.RowHeadersVisible = false;
            this.accountGrid.RowTemplate.Height = 23;
            this.accountGrid.Size = new Size(865, 308);
            this.accountGrid.TabIndex = 2;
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
            // accountTextBox
            // 
            this.accountTextBox.Location = new Point(296, 7);
            this.accountTextBox.Name = StringTable.Strings.Get(7240);
            this.accountTextBox.Size = new Size(150, 21);
            this.accountTextBox.TabIndex = 1;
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
            // collectTab
            // 
            this.collectTab.BackColor = SystemColors.Control;
            this.collectTab.Controls.Add(this.importCollectButton);
            this.collectTab.Controls.Add(this.replaceRadio);
            this.collectTab.Controls.Add(this.appendRadio);
            this.collectTab.Controls.Add(this.moveToPublishButton);
            this.collectTab.Controls.Add(this.deleteCollectRowsButton);
            this.collectTab.Controls.Add(this.uncheckAllCollectButton);
            this.collectTab.Controls.Add(this.checkAllCollectButton);
            this.collectTab.Controls.Add(this.startCollectButton);
            this.collectTab.Controls.Add(this.stopCollectButton);
            this.collectTab.Controls.Add(this.clearCollectButton);
            this.collectTab.Controls.Add(this.exportCollectButton);
            this.collectTab.Controls.Add(this.addCollectRowButton);
            this.collectTab.Controls.Add(this.importUrlsButton);
            this.collectTab.Controls.Add(this.urlsTextBox);
            this.collectTab.Controls.Add(this.collectGrid);
            this.collectTab.Location = new Point(4, 21);
            this.collectTab.Name = StringTable.Strings.Get(7346);
            this.collectTab.Size = new Size(878, 374);
            this.collectTab.TabIndex = 2;
            this.collectTab.Text = StringTable.Strings.Get(7378);
            // 
            // importCollectButton
            // 
            this.importCollectButton.Location = new Point(191, 60);
            this.importCollectButton.Name = StringTable.Strings.Get(7424);
            this.importCollectButton.Size = new Size(150, 23);
            this.importCollectButton.TabIndex = 35;
            this.importCollectButton.Text = StringTable.Strings.Get(7458);
            this.importCollectButton.UseVisualStyleBackColor = true;
            this.importCollectButton.Click += new EventHandler(this.ImportCollectRows);
            // 
            // replaceRadio
            // 
            this.replaceRadio.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.replaceRadio.AutoSize = true;
            this.replaceRadio.Location = new Point(583, 348);
            this.replaceRadio.Name = StringTable.Strings.Get(7476);
            this.replaceRadio.Size = new Size(119, 16);
            this.replaceRadio.TabIndex = 34;
            this.replaceRadio.Text = StringTable.Strings.Get(7508);
            this.replaceRadio.UseVisualStyleBackColor = true;
            // 
            // appendRadio
            // 
            this.appendRadio.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.appendRadio.AutoSize = true;
            this.appendRadio.Checked = true;
            this.appendRadio.Location = new Point(583, 326);
            this.appendRadio.Name = StringTable.Strings.Get(7528);
            this.appendRadio.Size = new Size(131, 16);
            this.appendRadio.TabIndex = 34;
            this.appendRadio.TabStop = true;
            this.appendRadio.Text = StringTable.Strings.Get(7560);
            this.appendRadio.UseVisualStyleBackColor = true;
            // 
            // moveToPublishButton
            // 
            this.moveToPublishButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.moveToPublishButton.Location = new Point(377, 333);
            this.moveToPublishButton.Name = StringTable.Strings.Get(7582);
            this.moveToPublishButton.Size = new Size(200, 23);
            this.moveToPublishButton.TabIndex = 33;
            this.moveToPublishButton.Text = StringTable.Strings.Get(7624);
            this.moveToPublishButton.UseVisualStyleBackColor = true;
            this.moveToPublishButton.Click += new EventHandler(this.MoveToPublish);
            // 
            // deleteCollectRowsButton
            // 
            this.deleteCollectRowsButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.deleteCollectRowsButton.Location = new Point(118, 326);
            this.deleteCollectRowsButton.Name = StringTable.Strings.Get(7656);
            this.deleteCollectRowsButton.Size = new Size(150, 23);
            this.deleteCollectRowsButton.TabIndex = 33;
            this.deleteCollectRowsButton.Text = StringTable.Strings.Get(7692);
            this.deleteCollectRowsButton.UseVisualStyleBackColor = true;
            this.deleteCollectRowsButton.Click += new EventHandler(this.DeleteCollectRows);
            // 
            // uncheckAllCollectButton
            // 
            this.uncheckAllCollectButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.uncheckAllCollectButton.Location = new Point(62, 326);
            this.uncheckAllCollectButton.Name = StringTable.Strings.Get(7716);
            this.uncheckAllCollectButton.Size = new Size(50, 23);
            this.uncheckAllCollectButton.TabIndex = 31;
            this.uncheckAllCollectButton.Text = StringTable.Strings.Get(7746);
            this.uncheckAllCollectButton.UseVisualStyleBackColor = true;
            this.uncheckAllCollectButton.Click += new EventHandler(this.UncheckAllCollectRows);
            // 
            // checkAllCollectButton
            // 
            this.checkAllCollectButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.checkAllCollectButton.Location = new Point(6, 326);
            this.checkAllCollectButton.Name = StringTable.Strings.Get(7756);
            this.checkAllCollectButton.Size = new Size(50, 23);
            this.checkAllCollectButton.TabIndex = 32;
            this.checkAllCollectButton.Text = StringTable.Strings.Get(7788);
            this.checkAllCollectButton.UseVisualStyleBackColor = true;
            this.checkAllCollectButton.Click += new EventHandler(this.CheckAllCollectRows);
            // 
            // startCollectButton
            // 
            this.startCollectButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.startCollectButton.BackColor = SystemColors.Control;
            this.startCollectButton.Location = new Point(643, 60);
            this.startCollectButton.Name = StringTable.Strings.Get(7796);
            this.startCollectButton.Size = new Size(180, 23);
            this.startCollectButton.TabIndex = 27;
            this.startCollectButton.Text = StringTable.Strings.Get(7832);
            this.startCollectButton.UseVisualStyleBackColor = false;
            this.startCollectButton.Click += new EventHandler(this.StartCollect_Click);
            // 
            // stopCollectButton
            // 
            this.stopCollectButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.stopCollectButton.BackColor = SystemColors.Control;
            this.stopCollectButton.Enabled = false;
            this.stopCollectButton.Location = new Point(829, 60);
            this.stopCollectButton.Name = StringTable.Strings.Get(7860);
            this.stopCollectButton.Size = new Size(41, 23);
            this.stopCollectButton.TabIndex = 26;
            this.stopCollectButton.Text = StringTable.Strings.Get(7888);
            this.stopCollectButton.UseVisualStyleBackColor = false;
            this.stopCollectButton.Click += new EventHandler(this.StopCollect_Click);
            // 
            // clearCollectButton
            // 
            this.clearCollectButton.Location = new Point(110, 60);
            this.clearCollectButton.Name = StringTable.Strings.Get(7896);
            this.clearCollectButton.Size = new Size(75, 23);
            this.clearCollectButton.TabIndex = 25;
            this.clearCollectButton.Text = StringTable.Strings.Get(7934);
            this.clearCollectButton.UseVisualStyleBackColor = true;
            this.clearCollectButton.Click += new EventHandler(this.ClearCollectRows);
            // 
            // exportCollectButton
            // 
            this.exportCollectButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.exportCollectButton.Location = new Point(720, 333);
            this.exportCollectButton.Name = StringTable.Strings.Get(7946);
            this.exportCollectButton.Size = new Size(150, 23);
            this.exportCollectButton.TabIndex = 25;
            this.exportCollectButton.Text = StringTable.Strings.Get(7982);
            this.exportCollectButton.UseVisualStyleBackColor = true;
            this.exportCollectButton.Click += new EventHandler(this.ExportCollectRows);
            // 
            // addCollectRowButton
            // 
            this.addCollectRowButton.Location = new Point(6, 60);
            this.addCollectRowButton.Name = StringTable.Strings.Get(8010);
            this.addCollectRowButton.Size = new Size(100, 23);
            this.addCollectRowButton.TabIndex = 25;
            this.addCollectRowButton.Text = StringTable.Strings.Get(8044);
            this.addCollectRowButton.UseVisualStyleBackColor = true;
            this.addCollectRowButton.Click += new EventHandler(this.AddCollectRow);
            // 
            // importUrlsButton
            // 
            this.importUrlsButton.Location = new Point(8, 6);
            this.importUrlsButton.Name = StringTable.Strings.Get(8060);
            this.importUrlsButton.Size = new Size(150, 23);
            this.importUrlsButton.TabIndex = 25;
            this.importUrlsButton.Text = StringTable.Strings.Get(8094);
            this.importUrlsButton.UseVisualStyleBackColor = true;
            this.importUrlsButton.Click += new EventHandler(this.ImportUrls);
            // 
            // urlsTextBox
            // 
            this.urlsTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.urlsTextBox.BackColor = Color.White;
            this.urlsTextBox.Location = new Point(164, 6);
            this.urlsTextBox.MaxLength = 99999999;
            this.urlsTextBox.Multiline = true;
            this.urlsTextBox.Name = StringTable.Strings.Get(8114);
            this.urlsTextBox.ScrollBars = ScrollBars.Vertical;
            this.urlsTextBox.Size = new Size(706, 48);
            this.urlsTextBox.TabIndex = 22;
            // 
            // collectGrid
            // 
            this.collectGrid.AllowUserToAddRows = false;
            this.collectGrid.AllowUserToDeleteRows = false;
            this.collectGrid.AllowUserToResizeRows = false;
            this.collectGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.collectGrid.BackgroundColor = SystemColors.Control;
            this.collectGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.collectGrid.Columns.AddRange(new DataGridViewColumn[] {
                this.selectColumn,
                this.nameColumn,
                this.codeColumn,
                this.priceColumn,
                this.stockColumn,
                this.skuColumn,
                this.weightColumn,
                this.sizeColumn,
                this.colorColumn});
            this.collectGrid.Location = new Point(6, 89);
            this.collectGrid.Name = StringTable.Strings.Get(8140);
            this.collectGrid.RowHeadersVisible = false;
            this.collectGrid.RowTemplate.Height = 23;
            this.collectGrid.Size = new Size(866, 231);
            this.collectGrid.TabIndex = 1;
            this.collectGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.CollectGrid_CellDoubleClick);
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
            // publishTab
            // 
            this.publishTab.BackColor = SystemColors.Control;
            this.publishTab.Controls.Add(this.browseFolderButton);
            this.publishTab.Controls.Add(this.importPublishButton);
            this.publishTab.Controls.Add(this.replaceButton);
            this.publishTab.Controls.Add(this.imageFolderTextBox);
            this.publishTab.Controls.Add(this.logBox);
            this.publishTab.Controls.Add(this.replaceWithTextBox);
            this.publishTab.Controls.Add(this.findTextBox);
            this.publishTab.Controls.Add(this.deliveryTemplateUpDown);
            this.publishTab.Controls.Add(this.priceUpDown);
            this.publishTab.Controls.Add(this.unifyFolderCheck);
            this.publishTab.Controls.Add(this.unifyDeliveryTemplateCheck);
            this.publishTab.Controls.Add(this.unifyPriceCheck);
            this.publishTab.Controls.Add(this.publishGrid);
            this.publishTab.Controls.Add(this.retryCountUpDown);
            this.publishTab.Controls.Add(this.statusLabel);
            this.publishTab.Controls.Add(this.retryCountLabel);
            this.publishTab.Controls.Add(this.startPublishButton);
            this.publishTab.Controls.Add(this.stopPublishButton);
            this.publishTab.Controls.Add(this.proxyLabel);
            this.publishTab.Controls.Add(this.findLabel);
            this.publishTab.Controls.Add(this.stopOnErrorCheck);
            this.publishTab.Controls.Add(this.hiddenOptionCheck);
            this.publishTab.Location = new Point(4, 21);
            this.publishTab.Name = StringTable.Strings.Get(8920);
            this.publishTab.Padding = new Padding(3);
            this.publishTab.Size = new Size(878, 374);
            this.publishTab.TabIndex = 0;
            this.publishTab.Text = StringTable.Strings.Get(8942);
            // 
            // browseFolderButton
            // 
            this.browseFolderButton.Location = new Point(323, 32);
            this.browseFolderButton.Name = StringTable.Strings.Get(8958);
            this.browseFolderButton.Size = new Size(75, 23);
            this.browseFolderButton.TabIndex = 25;
            this.browseFolderButton.Text = StringTable.Strings.Get(8986);
            this.browseFolderButton.UseVisualStyleBackColor = true;
            this.browseFolderButton.Click += new EventHandler(this.BrowseFolder_Click);
            // 
            // importPublishButton
            // 
            this.importPublishButton.Location = new Point(8, 6);
            this.importPublishButton.Name = StringTable.Strings.Get(9000);
            this.importPublishButton.Size = new Size(150, 23);
            this.importPublishButton.TabIndex = 24;
            this.importPublishButton.Text = StringTable.Strings.Get(9024);
            this.importPublishButton.UseVisualStyleBackColor = true;
            this.importPublishButton.Click += new EventHandler(this.ImportFile_Click);
            // 
            // replaceButton
            // 
            this.replaceButton.Location = new Point(576, 58);
            this.replaceButton.Name = StringTable.Strings.Get(9046);
            this.replaceButton.Size = new Size(75, 23);
            this.replaceButton.TabIndex = 22;
            this.replaceButton.Text = StringTable.Strings.Get(9080);
            this.replaceButton.UseVisualStyleBackColor = true;
            this.replaceButton.Click += new EventHandler(this.ReplaceAll_Click);
            // 
            // imageFolderTextBox
            // 
            this.imageFolderTextBox.Location = new Point(117, 33);
            this.imageFolderTextBox.Name = StringTable.Strings.Get(9088);
            this.imageFolderTextBox.Size = new Size(200, 21);
            this.imageFolderTextBox.TabIndex = 21;
            this.imageFolderTextBox.TextChanged += new EventHandler(this.SaveFolderSetting_Click);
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
            // replaceWithTextBox
            // 
            this.replaceWithTextBox.Location = new Point(370, 60);
            this.replaceWithTextBox.Name = StringTable.Strings.Get(9132);
            this.replaceWithTextBox.Size = new Size(200, 21);
            this.replaceWithTextBox.TabIndex = 21;
            this.replaceWithTextBox.TextChanged += new EventHandler(this.SaveReplaceSetting_Click);
            // 
            // findTextBox
            // 
            this.findTextBox.Location = new Point(81, 60);
            this.findTextBox.Name = StringTable.Strings.Get(9176);
            this.findTextBox.Size = new Size(200, 21);
            this.findTextBox.TabIndex = 0;
            this.findTextBox.TextChanged += new EventHandler(this.SaveFindSetting_Click);
            // 
            // deliveryTemplateUpDown
            // 
            this.deliveryTemplateUpDown.Location = new Point(447, 8);
            this.deliveryTemplateUpDown.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.deliveryTemplateUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.deliveryTemplateUpDown.Name = StringTable.Strings.Get(9210);
            this.deliveryTemplateUpDown.Size = new Size(70, 21);
            this.deliveryTemplateUpDown.TabIndex = 20;
            this.deliveryTemplateUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // priceUpDown
            // 
            this.priceUpDown.DecimalPlaces = 2;
            this.priceUpDown.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.priceUpDown.Location = new Point(247, 8);
            this.priceUpDown.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.priceUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.priceUpDown.Name = StringTable.Strings.Get(9226);
            this.priceUpDown.Size = new Size(70, 21);
            this.priceUpDown.TabIndex = 20;
            this.priceUpDown.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // unifyFolderCheck
            // 
            this.unifyFolderCheck.AutoSize = true;
            this.unifyFolderCheck.Location = new Point(10, 36);
            this.unifyFolderCheck.Name = StringTable.Strings.Get(9246);
            this.unifyFolderCheck.Size = new Size(108, 16);
            this.unifyFolderCheck.TabIndex = 19;
            this.unifyFolderCheck.Text = StringTable.Strings.Get(9272);
            this.unifyFolderCheck.UseVisualStyleBackColor = true;
            // 
            // unifyDeliveryTemplateCheck
            // 
            this.unifyDeliveryTemplateCheck.AutoSize = true;
            this.unifyDeliveryTemplateCheck.Location = new Point(375, 9);
            this.unifyDeliveryTemplateCheck.Name = StringTable.Strings.Get(9290);
            this.unifyDeliveryTemplateCheck.Size = new Size(72, 16);
            this.unifyDeliveryTemplateCheck.TabIndex = 19;
            this.unifyDeliveryTemplateCheck.Text = StringTable.Strings.Get(9310);
            this.unifyDeliveryTemplateCheck.UseVisualStyleBackColor = true;
            // 
            // unifyPriceCheck
            // 
            this.unifyPriceCheck.AutoSize = true;
            this.unifyPriceCheck.Location = new Point(175, 9);
            this.unifyPriceCheck.Name = StringTable.Strings.Get(9322);
            this.unifyPriceCheck.Size = new Size(72, 16);
            this.unifyPriceCheck.TabIndex = 19;
            this.unifyPriceCheck.Text = StringTable.Strings.Get(9346);
            this.unifyPriceCheck.UseVisualStyleBackColor = true;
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
            // grabTab
            // 
            this.grabTab.BackColor = SystemColors.Control;
            this.grabTab.Controls.Add(this.grabStatusLabel);
            this.grabTab.Controls.Add(this.skipThumbnailsCheck);
            this.grabTab.Controls.Add(this.stopGrabButton);
            this.grabTab.Controls.Add(this.moveSelectedButton);
            this.grabTab.Controls.Add(this.moveSelectedButton2);
            this.grabTab.Controls.Add(this.uncheckAllGrabButton);
            this.grabTab.Controls.Add(this.checkAllGrabButton);
            this.grabTab.Controls.Add(this.grabGrid);
            this.grabTab.Controls.Add(this.grabButton);
            this.grabTab.Controls.Add(this.grabTaskBox);
            this.grabTab.Controls.Add(this.templateLabel);
            this.grabTab.Location = new Point(4, 21);
            this.grabTab.Name = StringTable.Strings.Get(9390);
            this.grabTab.Size = new Size(878, 374);
            this.grabTab.TabIndex = 3;
            this.grabTab.Text = StringTable.Strings.Get(9412);
            // 
            // grabStatusLabel
            // 
            this.grabStatusLabel.AutoSize = true;
            this.grabStatusLabel.ForeColor = Color.Fuchsia;
            this.grabStatusLabel.Location = new Point(520, 349);
            this.grabStatusLabel.Name = StringTable.Strings.Get(9430);
            this.grabStatusLabel.Size = new Size(41, 12);
            this.grabStatusLabel.TabIndex = 43;
            this.grabStatusLabel.Text = StringTable.Strings.Get(9464);
            // 
            // skipThumbnailsCheck
            // 
            this.skipThumbnailsCheck.AutoSize = true;
            this.skipThumbnailsCheck.Checked = true;
            this.skipThumbnailsCheck.CheckState = CheckState.Checked;
            this.skipThumbnailsCheck.Location = new Point(362, 8);
            this.skipThumbnailsCheck.Name = StringTable.Strings.Get(9474);
            this.skipThumbnailsCheck.Size = new Size(120, 16);
            this.skipThumbnailsCheck.TabIndex = 42;
            this.skipThumbnailsCheck.Text = StringTable.Strings.Get(9512);
            this.skipThumbnailsCheck.UseVisualStyleBackColor = true;
            // 
            // stopGrabButton
            // 
            this.stopGrabButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.stopGrabButton.BackColor = SystemColors.Control;
            this.stopGrabButton.Enabled = false;
            this.stopGrabButton.Location = new Point(473, 344);
            this.stopGrabButton.Name = StringTable.Strings.Get(9534);
            this.stopGrabButton.Size = new Size(41, 23);
            this.stopGrabButton.TabIndex = 41;
            this.stopGrabButton.Text = StringTable.Strings.Get(9564);
            this.stopGrabButton.UseVisualStyleBackColor = false;
            this.stopGrabButton.Click += new EventHandler(this.StopGrab);
            // 
            // moveSelectedButton
            // 
            this.moveSelectedButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.moveSelectedButton.Location = new Point(161, 344);
            this.moveSelectedButton.Name = StringTable.Strings.Get(9572);
            this.moveSelectedButton.Size = new Size(150, 23);
            this.moveSelectedButton.TabIndex = 40;
            this.moveSelectedButton.Text = StringTable.Strings.Get(9598);
            this.moveSelectedButton.UseVisualStyleBackColor = true;
            this.moveSelectedButton.Click += new EventHandler(this.MoveSelectedItems);
            // 
            // moveSelectedButton2
            // 
            this.moveSelectedButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.moveSelectedButton2.Location = new Point(317, 344);
            this.moveSelectedButton2.Name = StringTable.Strings.Get(9618);
            this.moveSelectedButton2.Size = new Size(150, 23);
            this.moveSelectedButton2.TabIndex = 40;
            this.moveSelectedButton2.Text = StringTable.Strings.Get(9648);
            this.moveSelectedButton2.UseVisualStyleBackColor = true;
            this.moveSelectedButton2.Click += new EventHandler(this.MoveSelectedItems);
            // 
            // uncheckAllGrabButton
            // 
            this.uncheckAllGrabButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.uncheckAllGrabButton.Location = new Point(65, 344);
            this.uncheckAllGrabButton.Name = StringTable.Strings.Get(9668);
            this.uncheckAllGrabButton.Size = new Size(50, 23);
            this.uncheckAllGrabButton.TabIndex = 38;
            this.uncheckAllGrabButton.Text = StringTable.Strings.Get(9702);
            this.uncheckAllGrabButton.UseVisualStyleBackColor = true;
            this.uncheckAllGrabButton.Click += new EventHandler(this.UncheckAllGrabRows);
            // 
            // checkAllGrabButton
            // 
            this.checkAllGrabButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.checkAllGrabButton.Location = new Point(9, 344);
            this.checkAllGrabButton.Name = StringTable.Strings.Get(9712);
            this.checkAllGrabButton.Size = new Size(50, 23);
            this.checkAllGrabButton.TabIndex = 39;
            this.checkAllGrabButton.Text = StringTable.Strings.Get(9750);
            this.checkAllGrabButton.UseVisualStyleBackColor = true;
            this.checkAllGrabButton.Click += new EventHandler(this.CheckAllGrabRows);
            // 
            // grabGrid
            // 
            this.grabGrid.AllowUserToAddRows = false;
            this.grabGrid.AllowUserToDeleteRows = false;
            this.grabGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grabGrid.BackgroundColor = SystemColors.Control;
            this.grabGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grabGrid.Columns.AddRange(new DataGridViewColumn[] {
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
            this.grabGrid.Location = new Point(8, 30);
            this.grabGrid.Name = StringTable.Strings.Get(9758);
            this.grabGrid.RowHeadersVisible = false;
            this.grabGrid.RowTemplate.Height = 23;
            this.grabGrid.Size = new Size(865, 308);
            this.grabGrid.TabIndex = 37;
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
            // grabButton
            // 
            this.grabButton.Location = new Point(251, 3);
            this.grabButton.Name = StringTable.Strings.Get(10402);
            this.grabButton.Size = new Size(105, 23);
            this.grabButton.TabIndex = 36;
            this.grabButton.Text = StringTable.Strings.Get(10432);
            this.grabButton.UseVisualStyleBackColor = true;
            this.grabButton.Click += new EventHandler(this.GrabItems);
            // 
            // grabTaskBox
            // 
            this.grabTaskBox.FormattingEnabled = true;
            this.grabTaskBox.Location = new Point(65, 4);
            this.grabTaskBox.Name = StringTable.Strings.Get(10448);
            this.grabTaskBox.Size = new Size(180, 20);
            this.grabTaskBox.TabIndex = 35;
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
            this.Controls.Add(this.registerButton);
            this.Controls.Add(this.noticeBrowser);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.expiryCaptionLabel);
            this.Name = StringTable.Strings.Get(10540);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.Strings.Get(10554);
            this.Load += new EventHandler(this.OnFormLoad);
            ((ISupportInitialize)this.publishGrid).EndInit();
            ((ISupportInitialize)this.retryCountUpDown).EndInit();
            this.mainTabs.ResumeLayout(false);
            this.accountTab.ResumeLayout(false);
            this.accountTab.PerformLayout();
            ((ISupportInitialize)this.accountGrid).EndInit();
            this.collectTab.ResumeLayout(false);
            this.collectTab.PerformLayout();
            ((ISupportInitialize)this.collectGrid).EndInit();
            this.publishTab.ResumeLayout(false);
            this.publishTab.PerformLayout();
            ((ISupportInitialize)this.deliveryTemplateUpDown).EndInit();
            ((ISupportInitialize)this.priceUpDown).EndInit();
            this.grabTab.ResumeLayout(false);
            this.grabTab.PerformLayout();
            ((ISupportInitialize)this.grabGrid).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

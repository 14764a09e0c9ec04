namespace Talvaria
{
    partial class Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form));
            this.balanceField = new System.Windows.Forms.Label();
            this.itemPanel = new System.Windows.Forms.Panel();
            this.searchRes = new System.Windows.Forms.Label();
            this.cleanSearchField = new System.Windows.Forms.Button();
            this.searchButton = new System.Windows.Forms.Button();
            this.searchField = new System.Windows.Forms.TextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.MKlink = new System.Windows.Forms.LinkLabel();
            this.rightWalk = new System.Windows.Forms.Button();
            this.BSlink = new System.Windows.Forms.LinkLabel();
            this.leftWalk = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.fieldDealsMK = new System.Windows.Forms.Label();
            this.fieldDealsBS = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.fieldAvgMK = new System.Windows.Forms.Label();
            this.fieldAvgBS = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.fieldQuantityMK = new System.Windows.Forms.Label();
            this.fieldPriceMK = new System.Windows.Forms.Label();
            this.fieldQuantityBS = new System.Windows.Forms.Label();
            this.fieldPriceBS = new System.Windows.Forms.Label();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.headerLabel = new System.Windows.Forms.Label();
            this.itemImage = new System.Windows.Forms.PictureBox();
            this.itemNameField = new System.Windows.Forms.Label();
            this.timeField = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.File = new System.Windows.Forms.ToolStripDropDownButton();
            this.saveListExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsUpdateBalance = new System.Windows.Forms.ToolStripMenuItem();
            this.toggleCurrencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aPIKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertGoogleSecurityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Settings = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSortByDeals = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSortByPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSortByPriceTalvaria = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSortByPriceSteam = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSortByAsc = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSortByDesc = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lowestPriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.randomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.bavgFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tsPrgStatus = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.itemPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemImage)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // balanceField
            // 
            this.balanceField.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.balanceField.AllowDrop = true;
            resources.ApplyResources(this.balanceField, "balanceField");
            this.balanceField.BackColor = System.Drawing.Color.Black;
            this.balanceField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.balanceField.ForeColor = System.Drawing.Color.LimeGreen;
            this.balanceField.Name = "balanceField";
            this.balanceField.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // itemPanel
            // 
            this.itemPanel.BackColor = System.Drawing.Color.DimGray;
            this.itemPanel.Controls.Add(this.searchRes);
            this.itemPanel.Controls.Add(this.cleanSearchField);
            this.itemPanel.Controls.Add(this.searchButton);
            this.itemPanel.Controls.Add(this.searchField);
            this.itemPanel.Controls.Add(this.linkLabel1);
            this.itemPanel.Controls.Add(this.MKlink);
            this.itemPanel.Controls.Add(this.rightWalk);
            this.itemPanel.Controls.Add(this.BSlink);
            this.itemPanel.Controls.Add(this.leftWalk);
            this.itemPanel.Controls.Add(this.button1);
            this.itemPanel.Controls.Add(this.fieldDealsMK);
            this.itemPanel.Controls.Add(this.fieldDealsBS);
            this.itemPanel.Controls.Add(this.label5);
            this.itemPanel.Controls.Add(this.fieldAvgMK);
            this.itemPanel.Controls.Add(this.fieldAvgBS);
            this.itemPanel.Controls.Add(this.label8);
            this.itemPanel.Controls.Add(this.fieldQuantityMK);
            this.itemPanel.Controls.Add(this.fieldPriceMK);
            this.itemPanel.Controls.Add(this.fieldQuantityBS);
            this.itemPanel.Controls.Add(this.fieldPriceBS);
            this.itemPanel.Controls.Add(this.quantityLabel);
            this.itemPanel.Controls.Add(this.headerLabel);
            this.itemPanel.Controls.Add(this.itemImage);
            this.itemPanel.Controls.Add(this.itemNameField);
            resources.ApplyResources(this.itemPanel, "itemPanel");
            this.itemPanel.Name = "itemPanel";
            this.itemPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // searchRes
            // 
            resources.ApplyResources(this.searchRes, "searchRes");
            this.searchRes.Name = "searchRes";
            // 
            // cleanSearchField
            // 
            this.cleanSearchField.BackColor = System.Drawing.SystemColors.Window;
            this.cleanSearchField.BackgroundImage = global::Talvaria.Properties.Resources.exiticon;
            resources.ApplyResources(this.cleanSearchField, "cleanSearchField");
            this.cleanSearchField.FlatAppearance.BorderSize = 0;
            this.cleanSearchField.Name = "cleanSearchField";
            this.cleanSearchField.UseVisualStyleBackColor = false;
            this.cleanSearchField.Click += new System.EventHandler(this.CleanSearchField_Click);
            // 
            // searchButton
            // 
            resources.ApplyResources(this.searchButton, "searchButton");
            this.searchButton.Name = "searchButton";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // searchField
            // 
            resources.ApplyResources(this.searchField, "searchField");
            this.searchField.Name = "searchField";
            this.searchField.Tag = "";
            this.searchField.Click += new System.EventHandler(this.SearchField_Click);
            this.searchField.TextChanged += new System.EventHandler(this.SearchField_TextChanged);
            this.searchField.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SearchField_PreviewKeyDown);
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.Gray;
            this.linkLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
            this.linkLabel1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // MKlink
            // 
            this.MKlink.BackColor = System.Drawing.Color.Gray;
            this.MKlink.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.MKlink, "MKlink");
            this.MKlink.Name = "MKlink";
            this.MKlink.TabStop = true;
            this.MKlink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MKlink_LinkClicked);
            this.MKlink.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // rightWalk
            // 
            this.rightWalk.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.rightWalk.BackgroundImage = global::Talvaria.Properties.Resources.rightarrow;
            resources.ApplyResources(this.rightWalk, "rightWalk");
            this.rightWalk.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.rightWalk.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.rightWalk.Name = "rightWalk";
            this.rightWalk.TabStop = false;
            this.rightWalk.UseVisualStyleBackColor = false;
            this.rightWalk.Click += new System.EventHandler(this.RightWalk_Click);
            this.rightWalk.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // BSlink
            // 
            this.BSlink.BackColor = System.Drawing.Color.Gray;
            this.BSlink.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.BSlink, "BSlink");
            this.BSlink.Name = "BSlink";
            this.BSlink.TabStop = true;
            this.BSlink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BSlink_LinkClicked);
            this.BSlink.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // leftWalk
            // 
            this.leftWalk.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.leftWalk.BackgroundImage = global::Talvaria.Properties.Resources.leftarrow;
            resources.ApplyResources(this.leftWalk, "leftWalk");
            this.leftWalk.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.leftWalk.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.leftWalk.Name = "leftWalk";
            this.leftWalk.TabStop = false;
            this.leftWalk.UseVisualStyleBackColor = false;
            this.leftWalk.Click += new System.EventHandler(this.LeftWalk_Click);
            this.leftWalk.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button1, "button1");
            this.button1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.button1.Name = "button1";
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            this.button1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // fieldDealsMK
            // 
            this.fieldDealsMK.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.fieldDealsMK, "fieldDealsMK");
            this.fieldDealsMK.ForeColor = System.Drawing.Color.Black;
            this.fieldDealsMK.Name = "fieldDealsMK";
            this.fieldDealsMK.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // fieldDealsBS
            // 
            this.fieldDealsBS.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.fieldDealsBS, "fieldDealsBS");
            this.fieldDealsBS.ForeColor = System.Drawing.Color.Black;
            this.fieldDealsBS.Name = "fieldDealsBS";
            this.fieldDealsBS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            this.label5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // fieldAvgMK
            // 
            this.fieldAvgMK.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.fieldAvgMK, "fieldAvgMK");
            this.fieldAvgMK.ForeColor = System.Drawing.Color.Black;
            this.fieldAvgMK.Name = "fieldAvgMK";
            this.fieldAvgMK.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // fieldAvgBS
            // 
            this.fieldAvgBS.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.fieldAvgBS, "fieldAvgBS");
            this.fieldAvgBS.ForeColor = System.Drawing.Color.Black;
            this.fieldAvgBS.Name = "fieldAvgBS";
            this.fieldAvgBS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Name = "label8";
            this.label8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // fieldQuantityMK
            // 
            this.fieldQuantityMK.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.fieldQuantityMK, "fieldQuantityMK");
            this.fieldQuantityMK.ForeColor = System.Drawing.Color.Black;
            this.fieldQuantityMK.Name = "fieldQuantityMK";
            this.fieldQuantityMK.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // fieldPriceMK
            // 
            this.fieldPriceMK.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.fieldPriceMK, "fieldPriceMK");
            this.fieldPriceMK.ForeColor = System.Drawing.Color.Black;
            this.fieldPriceMK.Name = "fieldPriceMK";
            this.fieldPriceMK.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // fieldQuantityBS
            // 
            this.fieldQuantityBS.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.fieldQuantityBS, "fieldQuantityBS");
            this.fieldQuantityBS.ForeColor = System.Drawing.Color.Black;
            this.fieldQuantityBS.Name = "fieldQuantityBS";
            this.fieldQuantityBS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // fieldPriceBS
            // 
            this.fieldPriceBS.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.fieldPriceBS, "fieldPriceBS");
            this.fieldPriceBS.ForeColor = System.Drawing.Color.Black;
            this.fieldPriceBS.Name = "fieldPriceBS";
            this.fieldPriceBS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // quantityLabel
            // 
            this.quantityLabel.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.quantityLabel, "quantityLabel");
            this.quantityLabel.ForeColor = System.Drawing.Color.Black;
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // headerLabel
            // 
            this.headerLabel.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.headerLabel, "headerLabel");
            this.headerLabel.ForeColor = System.Drawing.Color.Black;
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // itemImage
            // 
            this.itemImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.itemImage.BackgroundImage = global::Talvaria.Properties.Resources.missingicon;
            resources.ApplyResources(this.itemImage, "itemImage");
            this.itemImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.itemImage.Name = "itemImage";
            this.itemImage.TabStop = false;
            this.itemImage.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // itemNameField
            // 
            resources.ApplyResources(this.itemNameField, "itemNameField");
            this.itemNameField.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.itemNameField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.itemNameField.ForeColor = System.Drawing.Color.LimeGreen;
            this.itemNameField.Name = "itemNameField";
            this.itemNameField.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // timeField
            // 
            resources.ApplyResources(this.timeField, "timeField");
            this.timeField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeField.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.timeField.Name = "timeField";
            this.timeField.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.panelTop.Controls.Add(this.pictureBox1);
            this.panelTop.Controls.Add(this.button3);
            this.panelTop.Controls.Add(this.button2);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.balanceField);
            resources.ApplyResources(this.panelTop, "panelTop");
            this.panelTop.Name = "panelTop";
            this.panelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTop_MouseDown);
            this.panelTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelTop_MouseMove);
            this.panelTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PanelTop_MouseUp);
            this.panelTop.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::Talvaria.Properties.Resources.stonksHead;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // button3
            // 
            this.button3.BackgroundImage = global::Talvaria.Properties.Resources.minimize3;
            resources.ApplyResources(this.button3, "button3");
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.Button3_Click);
            this.button3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // button2
            // 
            this.button2.BackgroundImage = global::Talvaria.Properties.Resources.exiticon2;
            resources.ApplyResources(this.button2, "button2");
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Button2_Click);
            this.button2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Name = "label1";
            this.label1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Walk_PreviewKeyDown);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.File,
            this.Settings,
            this.toolStripSeparator1,
            this.tsProgressBar,
            this.tsPrgStatus});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // File
            // 
            this.File.AutoToolTip = false;
            this.File.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveListExcelToolStripMenuItem,
            this.tsUpdateBalance,
            this.toggleCurrencyToolStripMenuItem,
            this.downloadItemsToolStripMenuItem,
            this.aPIKeyToolStripMenuItem,
            this.insertGoogleSecurityToolStripMenuItem});
            resources.ApplyResources(this.File, "File");
            this.File.Name = "File";
            this.File.ShowDropDownArrow = false;
            // 
            // saveListExcelToolStripMenuItem
            // 
            resources.ApplyResources(this.saveListExcelToolStripMenuItem, "saveListExcelToolStripMenuItem");
            this.saveListExcelToolStripMenuItem.Image = global::Talvaria.Properties.Resources.xcel;
            this.saveListExcelToolStripMenuItem.Name = "saveListExcelToolStripMenuItem";
            this.saveListExcelToolStripMenuItem.Click += new System.EventHandler(this.Button1_Click);
            // 
            // tsUpdateBalance
            // 
            resources.ApplyResources(this.tsUpdateBalance, "tsUpdateBalance");
            this.tsUpdateBalance.Image = global::Talvaria.Properties.Resources.updMiddle;
            this.tsUpdateBalance.Name = "tsUpdateBalance";
            this.tsUpdateBalance.Click += new System.EventHandler(this.TsUpdateBalance_Click);
            // 
            // toggleCurrencyToolStripMenuItem
            // 
            this.toggleCurrencyToolStripMenuItem.Image = global::Talvaria.Properties.Resources.swapCurrIcon1;
            this.toggleCurrencyToolStripMenuItem.Name = "toggleCurrencyToolStripMenuItem";
            resources.ApplyResources(this.toggleCurrencyToolStripMenuItem, "toggleCurrencyToolStripMenuItem");
            this.toggleCurrencyToolStripMenuItem.Click += new System.EventHandler(this.ToggleCurrencyToolStripMenuItem_Click);
            // 
            // downloadItemsToolStripMenuItem
            // 
            this.downloadItemsToolStripMenuItem.Image = global::Talvaria.Properties.Resources.dwld;
            this.downloadItemsToolStripMenuItem.Name = "downloadItemsToolStripMenuItem";
            resources.ApplyResources(this.downloadItemsToolStripMenuItem, "downloadItemsToolStripMenuItem");
            this.downloadItemsToolStripMenuItem.Click += new System.EventHandler(this.DownloadButton_Click);
            // 
            // aPIKeyToolStripMenuItem
            // 
            this.aPIKeyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox1});
            this.aPIKeyToolStripMenuItem.Image = global::Talvaria.Properties.Resources.bitskins_icon;
            this.aPIKeyToolStripMenuItem.Name = "aPIKeyToolStripMenuItem";
            resources.ApplyResources(this.aPIKeyToolStripMenuItem, "aPIKeyToolStripMenuItem");
            // 
            // insertGoogleSecurityToolStripMenuItem
            // 
            this.insertGoogleSecurityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox2});
            this.insertGoogleSecurityToolStripMenuItem.Image = global::Talvaria.Properties.Resources.google_auth;
            this.insertGoogleSecurityToolStripMenuItem.Name = "insertGoogleSecurityToolStripMenuItem";
            resources.ApplyResources(this.insertGoogleSecurityToolStripMenuItem, "insertGoogleSecurityToolStripMenuItem");
            // 
            // Settings
            // 
            this.Settings.AutoToolTip = false;
            this.Settings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Settings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.downloadOrderToolStripMenuItem,
            this.filterToolStripMenuItem});
            resources.ApplyResources(this.Settings, "Settings");
            this.Settings.Name = "Settings";
            this.Settings.ShowDropDownArrow = false;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSortByDeals,
            this.tsSortByPrice,
            this.toolStripSeparator2,
            this.tsSortByAsc,
            this.tsSortByDesc});
            this.toolStripMenuItem1.Image = global::Talvaria.Properties.Resources.sortingIcon;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // tsSortByDeals
            // 
            this.tsSortByDeals.Checked = true;
            this.tsSortByDeals.CheckOnClick = true;
            this.tsSortByDeals.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsSortByDeals.Name = "tsSortByDeals";
            resources.ApplyResources(this.tsSortByDeals, "tsSortByDeals");
            this.tsSortByDeals.CheckStateChanged += new System.EventHandler(this.TsSortByDeals_CheckStateChanged);
            // 
            // tsSortByPrice
            // 
            this.tsSortByPrice.CheckOnClick = true;
            this.tsSortByPrice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSortByPriceTalvaria,
            this.tsSortByPriceSteam});
            this.tsSortByPrice.Name = "tsSortByPrice";
            resources.ApplyResources(this.tsSortByPrice, "tsSortByPrice");
            this.tsSortByPrice.CheckStateChanged += new System.EventHandler(this.TsSortByPrice_CheckStateChanged);
            // 
            // tsSortByPriceTalvaria
            // 
            this.tsSortByPriceTalvaria.Checked = true;
            this.tsSortByPriceTalvaria.CheckOnClick = true;
            this.tsSortByPriceTalvaria.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsSortByPriceTalvaria.Name = "tsSortByPriceTalvaria";
            resources.ApplyResources(this.tsSortByPriceTalvaria, "tsSortByPriceTalvaria");
            this.tsSortByPriceTalvaria.CheckStateChanged += new System.EventHandler(this.TsSortByPriceTalvaria_CheckStateChanged);
            // 
            // tsSortByPriceSteam
            // 
            this.tsSortByPriceSteam.CheckOnClick = true;
            this.tsSortByPriceSteam.Name = "tsSortByPriceSteam";
            resources.ApplyResources(this.tsSortByPriceSteam, "tsSortByPriceSteam");
            this.tsSortByPriceSteam.CheckStateChanged += new System.EventHandler(this.TsSortByPriceSteam_CheckStateChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tsSortByAsc
            // 
            this.tsSortByAsc.CheckOnClick = true;
            this.tsSortByAsc.Name = "tsSortByAsc";
            resources.ApplyResources(this.tsSortByAsc, "tsSortByAsc");
            this.tsSortByAsc.CheckStateChanged += new System.EventHandler(this.AscendingToolStripMenuItem_CheckStateChanged);
            // 
            // tsSortByDesc
            // 
            this.tsSortByDesc.Checked = true;
            this.tsSortByDesc.CheckOnClick = true;
            this.tsSortByDesc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsSortByDesc.Name = "tsSortByDesc";
            resources.ApplyResources(this.tsSortByDesc, "tsSortByDesc");
            this.tsSortByDesc.CheckStateChanged += new System.EventHandler(this.DescendingToolStripMenuItem_CheckStateChanged);
            // 
            // downloadOrderToolStripMenuItem
            // 
            this.downloadOrderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lowestPriceToolStripMenuItem,
            this.randomToolStripMenuItem});
            this.downloadOrderToolStripMenuItem.Name = "downloadOrderToolStripMenuItem";
            resources.ApplyResources(this.downloadOrderToolStripMenuItem, "downloadOrderToolStripMenuItem");
            // 
            // lowestPriceToolStripMenuItem
            // 
            this.lowestPriceToolStripMenuItem.Checked = true;
            this.lowestPriceToolStripMenuItem.CheckOnClick = true;
            this.lowestPriceToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lowestPriceToolStripMenuItem.Name = "lowestPriceToolStripMenuItem";
            resources.ApplyResources(this.lowestPriceToolStripMenuItem, "lowestPriceToolStripMenuItem");
            this.lowestPriceToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.LowestPriceToolStripMenuItem_CheckStateChanged);
            // 
            // randomToolStripMenuItem
            // 
            this.randomToolStripMenuItem.CheckOnClick = true;
            this.randomToolStripMenuItem.Name = "randomToolStripMenuItem";
            resources.ApplyResources(this.randomToolStripMenuItem, "randomToolStripMenuItem");
            this.randomToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.RandomToolStripMenuItem_CheckStateChanged);
            // 
            // filterToolStripMenuItem
            // 
            this.filterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalFilter,
            this.bavgFilter});
            this.filterToolStripMenuItem.Name = "filterToolStripMenuItem";
            resources.ApplyResources(this.filterToolStripMenuItem, "filterToolStripMenuItem");
            // 
            // normalFilter
            // 
            this.normalFilter.Checked = true;
            this.normalFilter.CheckOnClick = true;
            this.normalFilter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.normalFilter.Name = "normalFilter";
            resources.ApplyResources(this.normalFilter, "normalFilter");
            this.normalFilter.CheckStateChanged += new System.EventHandler(this.NormalFilter_CheckStateChanged);
            // 
            // bavgFilter
            // 
            this.bavgFilter.CheckOnClick = true;
            this.bavgFilter.Name = "bavgFilter";
            resources.ApplyResources(this.bavgFilter, "bavgFilter");
            this.bavgFilter.CheckStateChanged += new System.EventHandler(this.BavgFilter_CheckStateChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tsProgressBar
            // 
            this.tsProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsProgressBar.Name = "tsProgressBar";
            resources.ApplyResources(this.tsProgressBar, "tsProgressBar");
            // 
            // tsPrgStatus
            // 
            this.tsPrgStatus.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsPrgStatus.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tsPrgStatus, "tsPrgStatus");
            this.tsPrgStatus.Name = "tsPrgStatus";
            // 
            // toolStripTextBox1
            // 
            resources.ApplyResources(this.toolStripTextBox1, "toolStripTextBox1");
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.ReadOnly = true;
            // 
            // toolStripTextBox2
            // 
            resources.ApplyResources(this.toolStripTextBox2, "toolStripTextBox2");
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.ReadOnly = true;
            // 
            // Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.BackgroundImage = global::Talvaria.Properties.Resources.stonks2;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.timeField);
            this.Controls.Add(this.itemPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Form";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_FormClosed);
            this.Load += new System.EventHandler(this.Form_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            this.itemPanel.ResumeLayout(false);
            this.itemPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemImage)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label balanceField;
        private System.Windows.Forms.Panel itemPanel;
        private System.Windows.Forms.Label itemNameField;
        private System.Windows.Forms.PictureBox itemImage;
        private System.Windows.Forms.Label quantityLabel;
        private System.Windows.Forms.Label headerLabel;
        private System.Windows.Forms.Label timeField;
        private System.Windows.Forms.Label fieldQuantityBS;
        private System.Windows.Forms.Label fieldPriceBS;
        private System.Windows.Forms.Label fieldQuantityMK;
        private System.Windows.Forms.Label fieldPriceMK;
        private System.Windows.Forms.Label fieldAvgMK;
        private System.Windows.Forms.Label fieldAvgBS;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label fieldDealsMK;
        private System.Windows.Forms.Label fieldDealsBS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel MKlink;
        private System.Windows.Forms.LinkLabel BSlink;
        private System.Windows.Forms.Button leftWalk;
        private System.Windows.Forms.Button rightWalk;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton File;
        private System.Windows.Forms.ToolStripMenuItem saveListExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton Settings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripProgressBar tsProgressBar;
        private System.Windows.Forms.ToolStripLabel tsPrgStatus;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsSortByDeals;
        private System.Windows.Forms.ToolStripMenuItem tsSortByPrice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsSortByAsc;
        private System.Windows.Forms.ToolStripMenuItem tsSortByDesc;
        private System.Windows.Forms.ToolStripMenuItem tsSortByPriceTalvaria;
        private System.Windows.Forms.ToolStripMenuItem tsSortByPriceSteam;
        private System.Windows.Forms.ToolStripMenuItem tsUpdateBalance;
        private System.Windows.Forms.ToolStripMenuItem toggleCurrencyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadItemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadOrderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lowestPriceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem randomToolStripMenuItem;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.TextBox searchField;
        private System.Windows.Forms.Button cleanSearchField;
        private System.Windows.Forms.Label searchRes;
        private System.Windows.Forms.ToolStripMenuItem filterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalFilter;
        private System.Windows.Forms.ToolStripMenuItem bavgFilter;
        private System.Windows.Forms.ToolStripMenuItem aPIKeyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertGoogleSecurityToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
    }
}

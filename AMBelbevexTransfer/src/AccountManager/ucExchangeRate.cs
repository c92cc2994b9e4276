/*
 * Shows the current cash buying and selling rates for USD, KRW and JPY from the ExchangeRate
 * table. On the first Init it also imports new rate files and bank-branch files from a WinSCP
 * server. Init takes the PGP key file and passphrase from the company bank-account rows.
 * RegistEvent then sets the captions, fills the labels through GetData and runs Download_File_FTP
 * once per instance; that run downloads files named with R_401_ (rates) or R_601_ (branches) plus
 * the bank code, decrypts them locally, parses their fixed-width H, D and T records and executes
 * the SQL built from them. GetData fills tbExchangeRateByDate for display, and the rate import
 * reads the same table to skip timestamps already stored and to choose a row to update. Init must
 * be called after construction before anything is loaded or downloaded.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Utils;
using AMBelbevexTransfer;
using System.Collections;
using System.IO;
using WinSCP;

namespace AccountManager
{
    /// <summary>
    /// The designer region declares the visual parts: one group box holding a header row, three
    /// currency rows of labels, a footer label and a caption-sized click target. The private region
    /// further down holds the local folder paths, the cached rate table, the decryption key
    /// settings and the run-once download flag.
    /// </summary>
    public class ucExchangeRate : DevExpress.XtraEditors.XtraUserControl
    {
        #region designer

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.GroupControl grpExchangeRate;
        private DevExpress.XtraEditors.LabelControl lblFooter;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl lblJPY_Selling;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblJPY_Buying;
        /// <summary>
        /// Click target for the details dialog. It sits at the top of the group box (location 4,3,
        /// size 388 by 39), over the caption area. setLanguageforControls clears its text, so it
        /// draws no text of its own over the caption.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lnkViewDetails;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lblKRW_Buying;
        private DevExpress.XtraEditors.LabelControl lblKRW_Selling;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl lblUSD_Buying;
        private DevExpress.XtraEditors.LabelControl lblUSD_Selling;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblSelling;
        private DevExpress.XtraEditors.LabelControl lblBuying;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;

        /// <summary>
        /// The designer container is disposed only when it has been assigned. The base control is
        /// disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WinForms docks the last-added child first, so panelControl2 (the header row), added
        /// last, ends up at the top. The USD, KRW and JPY rows follow at y = 80, 112 and 144, and
        /// lblFooter, docked Fill and added first, takes the space left below at 176. The rate and
        /// footer texts written here stay only until GetData finds rows. The group caption stays
        /// only until setLanguageforControls runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.grpExchangeRate = new DevExpress.XtraEditors.GroupControl();
            this.lblFooter = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lblJPY_Selling = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblJPY_Buying = new DevExpress.XtraEditors.LabelControl();
            this.lnkViewDetails = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lblKRW_Buying = new DevExpress.XtraEditors.LabelControl();
            this.lblKRW_Selling = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lblUSD_Buying = new DevExpress.XtraEditors.LabelControl();
            this.lblUSD_Selling = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblSelling = new DevExpress.XtraEditors.LabelControl();
            this.lblBuying = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpExchangeRate)).BeginInit();
            this.grpExchangeRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // grpExchangeRate
            // 
            this.grpExchangeRate.Appearance.Font = new System.Drawing.Font("Verdana", 11F);
            this.grpExchangeRate.Appearance.Options.UseFont = true;
            this.grpExchangeRate.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.grpExchangeRate.AppearanceCaption.Options.UseFont = true;
            this.grpExchangeRate.CaptionImage = AMBelbevexTransfer.Properties.Resources.MoneyIcon;
            this.grpExchangeRate.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.grpExchangeRate.Controls.Add(this.lblFooter);
            this.grpExchangeRate.Controls.Add(this.panelControl5);
            this.grpExchangeRate.Controls.Add(this.lnkViewDetails);
            this.grpExchangeRate.Controls.Add(this.panelControl4);
            this.grpExchangeRate.Controls.Add(this.panelControl3);
            this.grpExchangeRate.Controls.Add(this.panelControl2);
            this.grpExchangeRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpExchangeRate.Location = new System.Drawing.Point(0, 0);
            this.grpExchangeRate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grpExchangeRate.Name = "grpExchangeRate";
            this.grpExchangeRate.Size = new System.Drawing.Size(400, 227);
            this.grpExchangeRate.TabIndex = 7;
            this.grpExchangeRate.Text = "Exchange Rate (View details)";
            // 
            // lblFooter
            // 
            this.lblFooter.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblFooter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblFooter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFooter.Location = new System.Drawing.Point(2, 176);
            this.lblFooter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblFooter.Size = new System.Drawing.Size(396, 49);
            this.lblFooter.TabIndex = 9;
            this.lblFooter.Text = "Last Update\r\n09/06/2017 15:49:04";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.labelControl16);
            this.panelControl5.Controls.Add(this.lblJPY_Selling);
            this.panelControl5.Controls.Add(this.labelControl6);
            this.panelControl5.Controls.Add(this.lblJPY_Buying);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(2, 144);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(396, 32);
            this.panelControl5.TabIndex = 8;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.labelControl16.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl16.Location = new System.Drawing.Point(45, 2);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(44, 28);
            this.labelControl16.TabIndex = 7;
            this.labelControl16.Text = "JPY";
            // 
            // lblJPY_Selling
            // 
            this.lblJPY_Selling.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJPY_Selling.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblJPY_Selling.Location = new System.Drawing.Point(304, 8);
            this.lblJPY_Selling.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblJPY_Selling.Name = "lblJPY_Selling";
            this.lblJPY_Selling.Size = new System.Drawing.Size(45, 16);
            this.lblJPY_Selling.TabIndex = 4;
            this.lblJPY_Selling.Text = "206.97";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.labelControl6.Appearance.Image = AMBelbevexTransfer.Properties.Resources.JPN_JAPAN;
            this.labelControl6.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl6.Location = new System.Drawing.Point(2, 2);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(43, 28);
            this.labelControl6.TabIndex = 3;
            // 
            // lblJPY_Buying
            // 
            this.lblJPY_Buying.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblJPY_Buying.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblJPY_Buying.Location = new System.Drawing.Point(160, 8);
            this.lblJPY_Buying.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblJPY_Buying.Name = "lblJPY_Buying";
            this.lblJPY_Buying.Size = new System.Drawing.Size(45, 16);
            this.lblJPY_Buying.TabIndex = 6;
            this.lblJPY_Buying.Text = "197.55";
            // 
            // lnkViewDetails
            // 
            this.lnkViewDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkViewDetails.Appearance.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))));
            this.lnkViewDetails.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lnkViewDetails.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lnkViewDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkViewDetails.Location = new System.Drawing.Point(4, 3);
            this.lnkViewDetails.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lnkViewDetails.Name = "lnkViewDetails";
            this.lnkViewDetails.Size = new System.Drawing.Size(388, 39);
            this.lnkViewDetails.TabIndex = 7;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl15);
            this.panelControl4.Controls.Add(this.lblKRW_Buying);
            this.panelControl4.Controls.Add(this.lblKRW_Selling);
            this.panelControl4.Controls.Add(this.labelControl5);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(2, 112);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(396, 32);
            this.panelControl4.TabIndex = 2;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.labelControl15.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl15.Location = new System.Drawing.Point(45, 2);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(44, 28);
            this.labelControl15.TabIndex = 7;
            this.labelControl15.Text = "KRW";
            // 
            // lblKRW_Buying
            // 
            this.lblKRW_Buying.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblKRW_Buying.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblKRW_Buying.Location = new System.Drawing.Point(160, 8);
            this.lblKRW_Buying.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblKRW_Buying.Name = "lblKRW_Buying";
            this.lblKRW_Buying.Size = new System.Drawing.Size(37, 16);
            this.lblKRW_Buying.TabIndex = 6;
            this.lblKRW_Buying.Text = "18.69";
            // 
            // lblKRW_Selling
            // 
            this.lblKRW_Selling.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKRW_Selling.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblKRW_Selling.Location = new System.Drawing.Point(304, 8);
            this.lblKRW_Selling.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblKRW_Selling.Name = "lblKRW_Selling";
            this.lblKRW_Selling.Size = new System.Drawing.Size(37, 16);
            this.lblKRW_Selling.TabIndex = 4;
            this.lblKRW_Selling.Text = "20.32";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.labelControl5.Appearance.Image = AMBelbevexTransfer.Properties.Resources.KOR_KOREA;
            this.labelControl5.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl5.Location = new System.Drawing.Point(2, 2);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(43, 28);
            this.labelControl5.TabIndex = 1;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl14);
            this.panelControl3.Controls.Add(this.lblUSD_Buying);
            this.panelControl3.Controls.Add(this.lblUSD_Selling);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(2, 80);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(396, 32);
            this.panelControl3.TabIndex = 1;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.labelControl14.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl14.Location = new System.Drawing.Point(45, 2);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(44, 28);
            this.labelControl14.TabIndex = 6;
            this.labelControl14.Text = "USD";
            // 
            // lblUSD_Buying
            // 
            this.lblUSD_Buying.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblUSD_Buying.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblUSD_Buying.Location = new System.Drawing.Point(160, 8);
            this.lblUSD_Buying.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblUSD_Buying.Name = "lblUSD_Buying";
            this.lblUSD_Buying.Size = new System.Drawing.Size(66, 16);
            this.lblUSD_Buying.TabIndex = 5;
            this.lblUSD_Buying.Text = "22,605.00";
            // 
            // lblUSD_Selling
            // 
            this.lblUSD_Selling.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUSD_Selling.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.lblUSD_Selling.Location = new System.Drawing.Point(304, 8);
            this.lblUSD_Selling.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblUSD_Selling.Name = "lblUSD_Selling";
            this.lblUSD_Selling.Size = new System.Drawing.Size(66, 16);
            this.lblUSD_Selling.TabIndex = 4;
            this.lblUSD_Selling.Text = "22,750.00";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.labelControl1.Appearance.Image = AMBelbevexTransfer.Properties.Resources.USA_UNITED_STATES;
            this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 28);
            this.labelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblSelling);
            this.panelControl2.Controls.Add(this.lblBuying);
            this.panelControl2.Controls.Add(this.lblCurrency);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 48);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(396, 32);
            this.panelControl2.TabIndex = 0;
            // 
            // lblSelling
            // 
            this.lblSelling.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSelling.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblSelling.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSelling.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelling.Location = new System.Drawing.Point(286, 2);
            this.lblSelling.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblSelling.Name = "lblSelling";
            this.lblSelling.Size = new System.Drawing.Size(101, 28);
            this.lblSelling.TabIndex = 3;
            this.lblSelling.Text = "Selling";
            // 
            // lblBuying
            // 
            this.lblBuying.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblBuying.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblBuying.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblBuying.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBuying.Location = new System.Drawing.Point(150, 2);
            this.lblBuying.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblBuying.Name = "lblBuying";
            this.lblBuying.Size = new System.Drawing.Size(88, 28);
            this.lblBuying.TabIndex = 2;
            this.lblBuying.Text = "Buying";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblCurrency.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCurrency.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrency.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCurrency.Location = new System.Drawing.Point(2, 2);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(87, 28);
            this.lblCurrency.TabIndex = 1;
            this.lblCurrency.Text = "Currency";
            // 
            // ucExchangeRate
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpExchangeRate);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucExchangeRate";
            this.Size = new System.Drawing.Size(400, 227);
            ((System.ComponentModel.ISupportInitialize)(this.grpExchangeRate)).EndInit();
            this.grpExchangeRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The constructor only builds the controls. No data is loaded and no click handler is
        /// attached until Init is called.
        /// </summary>
        public ucExchangeRate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The key file and passphrase come from the first bank-account row whose firm-banking code
        /// equals FIRM_BANKING_CODE1. If there is no such row, both stay "".
        /// </summary>
        public void Init()
        {
            // If the shared bank-account table has not been loaded, no row can match, and the key
            // file and passphrase stay "".
            if (Common.dtcompany_bankaccount_child_info != null)
            {
                foreach (DataRow drcompany_bankaccount_child_info in Common.dtcompany_bankaccount_child_info.Rows)
                {
                    // string.Concat turns a DBNull code into "", so a row without a firm-banking
                    // code simply does not match.
                    if (string.Concat(drcompany_bankaccount_child_info["CODE_FIRM_BANKING"]) == Common.FIRM_BANKING_CODE1)
                    {
                        // For a code C the path is the startup folder followed by
                        // \fb\key\C_SecretKey.asc. Whether that file exists is not checked here.
                        sAMNOTE_Prikey = Application.StartupPath + @"\fb\key\" + drcompany_bankaccount_child_info["CODE_FIRM_BANKING"] + "_" + "SecretKey.asc";
                        sPassPhrase = string.Concat(drcompany_bankaccount_child_info["RECEIVE_PP"]);
                        // Only the first matching row is used. Later rows with the same code are
                        // ignored.
                        break;
                    }
                }
            }
            // RegistEvent runs whether or not a key was found. A failed match therefore still
            // refreshes the display and, on the first call, still attempts the download with empty
            // key settings.
            RegistEvent();
        }

        /// <summary>
        /// Captions are fetched from the LanguageManager singleton on every call. The footer
        /// caption goes into Tag, not Text, because GetData builds the footer text from that
        /// caption plus the time of the last rate.
        /// </summary>
        private void setLanguageforControls()
        {
            // If the two keys translate to "Exchange Rate" and "View details", the caption becomes
            // "Exchange Rate (View details)", the same form as the designer text.
            this.grpExchangeRate.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ExchangeRate", true) + " (" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ViewDetails", true) + ")";
            this.lnkViewDetails.Text = "";
            this.lblFooter.Tag = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ExchangeRate_LastUpdate", true);

            this.lblCurrency.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MoneyType", true);
            this.lblBuying.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Buying", true);
            this.lblSelling.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Selling", true);
        }

        /// <summary>
        /// The order matters. Captions are set first, so lblFooter.Tag holds the caption when
        /// GetData builds the footer. GetData runs next, so tbExchangeRateByDate is loaded before
        /// the rate import compares against it. The one-time download comes last.
        /// </summary>
        private void RegistEvent()
        {
            // Removing the handler before adding it keeps repeated Init calls from attaching it
            // twice. Attaching it twice would open the details dialog twice per click.
            lnkViewDetails.Click -= new EventHandler(lnkViewDetails_Click);
            lnkViewDetails.Click += new EventHandler(lnkViewDetails_Click);
            setLanguageforControls();
            GetData();

            // The download runs at most once for each control instance. Later Init calls only
            // reload from the database.
            if (!bDownload)
            {
                Download_File_FTP(Common.FIRM_BANKING_CODE1);
                bDownload = true;
            }

            // Moves this control behind its siblings in the parent's z-order after every Init.
            SendToBack();
        }

        private void lnkViewDetails_Click(object sender, EventArgs e)
        {
            // A new dialog is created on every click. ShowDialog blocks until it closes, so the
            // reload below runs only afterwards.
            AccountManager.Forms.TransferOnline.frmTransferOnline_ExchangeRate frmTransferOnline_ExchangeRate1 = new Forms.TransferOnline.frmTransferOnline_ExchangeRate();
            frmTransferOnline_ExchangeRate1.ShowDialog();
            frmTransferOnline_ExchangeRate1 = null;
            // The labels are reloaded after the dialog closes, in case rates were changed there.
            GetData();
        }

        /// <summary>
        /// Every row of one calendar day is returned, for all currencies, because only the
        /// formatted date part of Exchange_Datetime is compared. sDate is escaped before it goes
        /// into the quoted literal.
        /// </summary>
        private DataTable GetData_FC(string sDate)
        {
            // DATE_FORMAT with '%Y%m%d' gives yyyyMMdd, so sDate must use that form, for example
            // "20150427".
            string sqlGetData = "SELECT * FROM ExchangeRate WHERE DATE_FORMAT(Exchange_Datetime,'%Y%m%d') = '" + EscapeSqlValue(sDate) + "' ";
            return Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sqlGetData, Net_DB.Net_DB_Manager);
        }

        /// <summary>
        /// The single result cell is DBNull when no earlier row exists. GetData checks for that
        /// before it casts the value.
        /// </summary>
        private DataTable getMAX_Exchange_Datetime(string sDateYMD)
        {
            // Only days strictly before sDateYMD are considered. This gives the fallback day when
            // today has no rates.
            string sqlGetData = "SELECT MAX(Exchange_Datetime) FROM ExchangeRate WHERE date(Exchange_Datetime) < date('" + sDateYMD + "') ";
            return Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sqlGetData, Net_DB.Net_DB_Manager);
        }

        /// <summary>
        /// Today's rates are shown if any exist. Otherwise the rates of the latest earlier day are
        /// shown. A currency with no row keeps its previous label text.
        /// </summary>
        private void GetData()
        {
            // Any exception from the queries, casts or number conversions is caught at the end and
            // ignored. A failure part-way can leave some labels updated and others unchanged.
            try
            {
                // Today's key comes from the local clock in yyyyMMdd form, the same form
                // GetData_FC compares against.
                tbExchangeRateByDate = GetData_FC(DateTime.Now.ToString("yyyyMMdd"));
                if (tbExchangeRateByDate.Rows.Count == 0)
                {
                    DataTable tbMax_Exchange_Datetime = getMAX_Exchange_Datetime(DateTime.Now.ToString("yyyyMMdd"));
                    // A MAX over no rows returns DBNull, and string.Concat turns that into "".
                    // This check therefore means "no earlier day exists".
                    if ((tbMax_Exchange_Datetime.Rows.Count > 0) && (string.Concat(tbMax_Exchange_Datetime.Rows[0][0]) != ""))
                    {
                        DateTime dMax_Exchange_Datetime = (DateTime)tbMax_Exchange_Datetime.Rows[0][0];
                        // The fallback reloads every row of the latest earlier day, not just the
                        // row holding the maximum time, so all three currencies can be filled from
                        // that day.
                        tbExchangeRateByDate = GetData_FC(dMax_Exchange_Datetime.ToString("yyyyMMdd"));
                    }
                    tbMax_Exchange_Datetime = null;
                }
                // When neither today nor any earlier day has rows, nothing in this block runs.
                // Every label and the footer keep their designer or previous text.
                if (tbExchangeRateByDate.Rows.Count > 0)
                {
                    // Rows are sorted newest first, so the most recent rate of the day is shown.
                    if (tbExchangeRateByDate.Select("Currency='USD'", "Exchange_Datetime DESC").Length > 0)
                    {
                        lblUSD_Buying.Text = tbExchangeRateByDate.Select("Currency='USD'", "Exchange_Datetime DESC")[0]["cash_buy"].ToString().ToDouble().ToString("N2");
                        lblUSD_Selling.Text = tbExchangeRateByDate.Select("Currency='USD'", "Exchange_Datetime DESC")[0]["cash_sell"].ToString().ToDouble().ToString("N2");
                    }
                    if (tbExchangeRateByDate.Select("Currency='KRW'", "Exchange_Datetime DESC").Length > 0)
                    {
                        lblKRW_Buying.Text = tbExchangeRateByDate.Select("Currency='KRW'", "Exchange_Datetime DESC")[0]["cash_buy"].ToString().ToDouble().ToString("N2");
                        lblKRW_Selling.Text = tbExchangeRateByDate.Select("Currency='KRW'", "Exchange_Datetime DESC")[0]["cash_sell"].ToString().ToDouble().ToString("N2");
                    }
                    if (tbExchangeRateByDate.Select("Currency='JPY'", "Exchange_Datetime DESC").Length > 0)
                    {
                        lblJPY_Buying.Text = tbExchangeRateByDate.Select("Currency='JPY'", "Exchange_Datetime DESC")[0]["cash_buy"].ToString().ToDouble().ToString("N2");
                        lblJPY_Selling.Text = tbExchangeRateByDate.Select("Currency='JPY'", "Exchange_Datetime DESC")[0]["cash_sell"].ToString().ToDouble().ToString("N2");
                    }

                    // The footer time is taken from the last row in the order the query returned
                    // them.
                    DateTime dLast = (DateTime)tbExchangeRateByDate.Rows[tbExchangeRateByDate.Rows.Count - 1]["Exchange_Datetime"];
                    // The Tag holds the translated "last update" caption, which
                    // setLanguageforControls sets.
                    lblFooter.Text = "" + lblFooter.Tag + "\r\n" + dLast.ToString(Common.getDateTimeFormat() + " " + "HH:mm:ss");
                }

                // Captions are reapplied after every load. This also keeps lnkViewDetails' text
                // empty.
                setLanguageforControls();
            }
            catch (Exception ex)
            {
            }
        }

        #region private property

        /// <summary>
        /// Each folder path ends with a backslash, so a file name can be appended directly. The Pre
        /// folders receive the encrypted downloads. The FC and BC folders receive the decrypted
        /// text, which is parsed and then deleted.
        /// </summary>
        private string sPathLocal_Receive_FC_Pre = Application.StartupPath + @"\fb\rcv\FC\Pre\";
        private string sPathLocal_Receive_FC = Application.StartupPath + @"\fb\rcv\FC\";

        private string sPathLocal_Receive_BC_Pre = Application.StartupPath + @"\fb\rcv\BC\Pre\";
        private string sPathLocal_Receive_BC = Application.StartupPath + @"\fb\rcv\BC\";

        /// <summary>
        /// Null until the first GetData. Besides feeding the labels, it is the lookup the rate
        /// import uses to find timestamps already stored and to choose a row to overwrite.
        /// Save_DowloadFile_Receive_FC may replace it with another day's rows.
        /// </summary>
        private DataTable tbExchangeRateByDate = null;

        /// <summary>
        /// Set by Init and read for every decryption. Both stay "" when no bank-account row
        /// matched.
        /// </summary>
        private string sAMNOTE_Prikey = "";
        private string sPassPhrase = "";

        /// <summary>
        /// Set once Download_File_FTP returns. Errors inside its session block are caught there, so
        /// a failed transfer still counts as done for this instance.
        /// </summary>
        private bool bDownload = false;

        /// <summary>
        /// Table name used by every bank-branch query and statement in the BC import.
        /// </summary>
        private string tbbank_branch_infoName = "bank_branch_info";

        #endregion

        #region private method

        /// <summary>
        /// Backslashes and single quotes are doubled so the value stays inside a MariaDB quoted
        /// string. Null becomes "".
        /// </summary>
        private static string EscapeSqlValue(string sValue)
        {
            // For example, it's becomes it''s, and a\b becomes a\\b.
            return (sValue ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// One session handles two phases: rate files (FC) from PathSvr_FC_Pre, then branch files
        /// (BC) from PathSvr_BC_Pre. Each phase first downloads the matching server files into its
        /// local Pre folder and then processes every file found there. sCODE_FIRM_BANKING decides
        /// which file names match.
        /// </summary>
        private void Download_File_FTP(string sCODE_FIRM_BANKING)
        {
            // For these company codes the download is skipped entirely. The widget only shows what
            // is already in the database.
            if (Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1483"
                && Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1876"
                && Utils.BaseSingleton<Config>.Instance.configData.companyCD != "1303")
            {
                // The four local working folders are created on demand, because the downloads and
                // decrypted outputs are written into them.
                if (!Directory.Exists(sPathLocal_Receive_FC_Pre)) Directory.CreateDirectory(sPathLocal_Receive_FC_Pre);
                if (!Directory.Exists(sPathLocal_Receive_FC)) Directory.CreateDirectory(sPathLocal_Receive_FC);
                if (!Directory.Exists(sPathLocal_Receive_BC_Pre)) Directory.CreateDirectory(sPathLocal_Receive_BC_Pre);
                if (!Directory.Exists(sPathLocal_Receive_BC)) Directory.CreateDirectory(sPathLocal_Receive_BC);

                // These are declared outside the try, so the finally block can close the session
                // and the catch can record sFileNM_Svr.
                SessionOptions sessionOptions = null;
                Session session = null;
                string sFileNM_Svr = "";
                string sERR = "";
                try
                {
                    #region setting session

                    // The connection settings come from a shared singleton. Opening the session
                    // fails here if the server cannot be reached, and the outer catch handles it.
                    sessionOptions = Utils.BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.InitServer_FTP();
                    session = new Session();
                    session.Open(sessionOptions);

                    TransferOptions transferOptions = new TransferOptions();
                    // Binary mode copies the bytes unchanged, which the encrypted files need. A
                    // text-mode line-ending conversion would alter them.
                    transferOptions.TransferMode = TransferMode.Binary;
                    PGPEncryptDecrypt pgpEncryptDecrypt = new PGPEncryptDecrypt();
                    // This FC listing is used both for the count check and for the name filter
                    // below.
                    RemoteDirectoryInfo directory = session.ListDirectory(AMBelbevexTransfer.AMServerConfig.PathSvr_FC_Pre);

                    #endregion

                    #region Download FC Files
                    // WinSCP's ListDirectory also returns the ".." parent entry, so a count above
                    // 1 means at least one real file is present.
                    if (directory.Files.Count > 1)
                    {
                        // Contains is not StartsWith: the prefix may appear anywhere in the name.
                        // For bank code 12, a name containing R_401_123 also matches.
                        var fileInfos = (from file in directory.Files
                                         where file.Name.Contains("R_401_" + sCODE_FIRM_BANKING)
                                         select file).ToList(); // FC Files

                        foreach (var fileInfo in fileInfos)
                        {
                            // The false argument leaves the server copy in place. It is moved to
                            // Done or removed only after the local import below.
                            session.GetFiles(AMBelbevexTransfer.AMServerConfig.PathSvr_FC_Pre + fileInfo.Name
                                , sPathLocal_Receive_FC_Pre, false, transferOptions);
                        }
                    }
                    #endregion

                    #region Save Infomation FC Local DB

                    // Every file in the local Pre folder is handled here, including files left
                    // from earlier runs. Files without the FC prefix are simply deleted.
                    if (Directory.GetFiles(sPathLocal_Receive_FC_Pre).Length > 0)
                    {
                        string prefixLocalFC = "R_401_" + sCODE_FIRM_BANKING;

                        foreach (string sFileFullName_Local in Directory.GetFiles(sPathLocal_Receive_FC_Pre))
                        {
                            FileInfo fi = new FileInfo(sFileFullName_Local);
                            // IndexOf >= 0 is a contains test, the same rule as the server filter
                            // above.
                            if (fi.Name.IndexOf(prefixLocalFC) >= 0)
                            {
                                #region
                                string sFileFullName_Output = sPathLocal_Receive_FC + fi.Name;
                                // The extension is stripped for the decrypted output, so
                                // "R_401_x.pgp" is written as "R_401_x" in the FC folder.
                                if (fi.Extension != "")
                                    sFileFullName_Output = sPathLocal_Receive_FC + fi.Name.Replace(fi.Extension, "");

                                // Decryption uses the key file and passphrase chosen in Init. If
                                // no matching bank row was found there, both are still "".
                                pgpEncryptDecrypt.Decrypt(sFileFullName_Local, sAMNOTE_Prikey, sPassPhrase, sFileFullName_Output);
                                // The decrypted output, not the encrypted download, is parsed. An
                                // exception here or in Decrypt skips the deletes below and ends
                                // the whole run in the outer catch. The encrypted file then stays
                                // in the local Pre folder and is processed again by the next run.
                                Save_DowloadFile_Receive_FC(sFileFullName_Output, session, fi.Name);
                                // Both local copies are deleted only after the rows are saved. The
                                // server file is then moved to Done, if it is still there.
                                File.Delete(sFileFullName_Local);
                                File.Delete(sFileFullName_Output);
                                // The existence check keeps MoveFile from failing when the server
                                // copy is already gone, for example for a file left locally by an
                                // earlier run.
                                if (session.FileExists(AMBelbevexTransfer.AMServerConfig.PathSvr_FC_Pre + fi.Name))
                                    session.MoveFile(AMBelbevexTransfer.AMServerConfig.PathSvr_FC_Pre + fi.Name, AMBelbevexTransfer.AMServerConfig.PathSvr_FC_Done);
                                #endregion
                            }
                            else
                            {
                                // Files in the FC Pre folder that do not carry this bank's prefix
                                // are deleted without being imported.
                                File.Delete(sFileFullName_Local);
                            }
                        }

                        #region delete all File at ServerFC_Pre
                        // After processing, everything still in the server's FC Pre folder is
                        // removed, including files that did not match this bank's prefix.
                        directory = session.ListDirectory(AMBelbevexTransfer.AMServerConfig.PathSvr_FC_Pre);
                        if (directory.Files.Count > 0)
                            session.RemoveFiles(AMBelbevexTransfer.AMServerConfig.PathSvr_FC_Pre); // Delete all file in server
                        #endregion
                        // The labels are refreshed so that rates saved just now are shown.
                        GetData();
                    }
                    #endregion

                    #region Download BC Files
                    // The BC folder is listed separately, and this listing is kept. The clean-up
                    // further down searches it.
                    directory = session.ListDirectory(AMBelbevexTransfer.AMServerConfig.PathSvr_BC_Pre);
                    // The same count rule as the FC listing applies, because the ".." entry is
                    // included.
                    if (directory.Files.Count > 1)
                    {
                        var fileInfos = (from file in directory.Files
                                         where file.Name.Contains("R_601_" + sCODE_FIRM_BANKING)
                                         select file).ToList();

                        foreach (var fileInfo in fileInfos)
                        {
                            session.GetFiles(AMBelbevexTransfer.AMServerConfig.PathSvr_BC_Pre + fileInfo.Name
                                , sPathLocal_Receive_BC_Pre, false, transferOptions);
                        }
                    }
                    #endregion

                    #region Save Infomation BC Local DB
                    if (Directory.GetFiles(sPathLocal_Receive_BC_Pre).Length > 0)
                    {
                        // Both lookup tables are loaded once for the BC phase and passed to the
                        // parser. The branch table is reloaded again after each file.
                        string sql = "SELECT CITAD_CODE, Direct_Bank_Code, CFM_Bank_Name, Abbreviated_Name FROM " + tbbank_branch_infoName + " WHERE ISDEL = '0'; ";
                        DataTable tbbank_branch_info = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Manager);

                        sql = "SELECT BIC_C FROM bank_abbroad_info WHERE ISDEL = '0'; ";
                        DataTable tbbank_abbroad_info = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(sql, Net_DB.Net_DB_Manager);

                        string prefixLocalBC = "R_601_" + sCODE_FIRM_BANKING;

                        // Files are handled in name order, so a later file's branch rows overwrite
                        // an earlier file's rows.
                        var files = Directory.GetFiles(sPathLocal_Receive_BC_Pre).Select(f => new FileInfo(f)).OrderBy(f => f.Name).ToList();
                        foreach (FileInfo fi in files.ToList())
                        {
                            // A failure on one BC file is swallowed so that the remaining files
                            // are still processed.
                            try
                            {
                                String sFileFullName_Local = fi.FullName;
                                if (fi.Name.IndexOf(prefixLocalBC) >= 0)
                                {
                                    #region
                                    // The name is remembered so the outer catch can record which
                                    // BC file was in progress.
                                    sFileNM_Svr = fi.Name;
                                    string FileReadFullName_Local = sPathLocal_Receive_BC + fi.Name;
                                    if (fi.Extension != "")
                                        FileReadFullName_Local = sPathLocal_Receive_BC + fi.Name.Replace(fi.Extension, "");
                                    // The output is named as in the FC phase: the extension is
                                    // removed from the file name.
                                    pgpEncryptDecrypt.Decrypt(sFileFullName_Local, sAMNOTE_Prikey, sPassPhrase, FileReadFullName_Local);
                                    // Success moves the server file to Done; failure moves it to
                                    // Error. In both cases the local copies are deleted next.
                                    if (Save_DowloadFile_Receive_BC(tbbank_branch_info, tbbank_abbroad_info, FileReadFullName_Local, session, fi.Name))
                                    {
                                        if (session.FileExists(AMBelbevexTransfer.AMServerConfig.PathSvr_BC_Pre + fi.Name))
                                            session.MoveFile(AMBelbevexTransfer.AMServerConfig.PathSvr_BC_Pre + fi.Name, AMBelbevexTransfer.AMServerConfig.PathSvr_BC_Done);
                                    }
                                    else
                                    {
                                        if (session.FileExists(AMBelbevexTransfer.AMServerConfig.PathSvr_BC_Pre + fi.Name))
                                            session.MoveFile(AMBelbevexTransfer.AMServerConfig.PathSvr_BC_Pre + fi.Name, AMBelbevexTransfer.AMServerConfig.PathSvr_BC_Error);
                                    }
                                    // Local copies are deleted whatever the save result was.
                                    File.Delete(sFileFullName_Local);
                                    File.Delete(FileReadFullName_Local);
                                    // The reload is needed here because the parser's own refreshes
                                    // reassign only its parameter, not this variable, so the next
                                    // file would otherwise be matched against stale branch rows.
                                    tbbank_branch_info = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable("SELECT CITAD_CODE, Direct_Bank_Code, CFM_Bank_Name, Abbreviated_Name FROM " + tbbank_branch_infoName + " WHERE ISDEL = '0'; ", Net_DB.Net_DB_Manager);
                                    // delete File of BC
                                    if (fi.Name.Length > 17)
                                    {
                                        var fileDel = fi.Name;
                                        if (fileDel.Length > 15)
                                        {
                                            // The first 11 characters are dropped. Every server
                                            // file in the earlier listing whose name contains the
                                            // remainder is then removed from the BC Pre folder.
                                            fileDel = fileDel.Substring(11);
                                            var fileDels = (from file in directory.Files
                                                            where file.Name.Contains(fileDel)
                                                            select file).ToList();

                                            foreach (var fileInfo in fileDels) session.RemoveFiles(AMBelbevexTransfer.AMServerConfig.PathSvr_BC_Pre + fileInfo.Name);
                                        }
                                    }
                                    #endregion
                                }
                                else
                                {
                                    File.Delete(sFileFullName_Local);
                                }
                            }
                            catch (Exception exBC)
                            {

                            }
                        }
                    }
                    #endregion
                    // pgpEncryptDecrypt is set to null after both phases finish.
                    pgpEncryptDecrypt = null;
                }
                catch (Exception ex)
                {
                    // The name of the BC file being processed when the run failed is recorded.
                    sERR = sERR + "\r\n" + sFileNM_Svr;
                    sFileNM_Svr = "";
                }
                finally
                {
                    // The session is closed on every path, including after an exception.
                    if (session != null)
                        if (session.Opened) session.Close();
                }
            }
        }

        /// <summary>
        /// Reads one decrypted FC file. Unless its first record's timestamp is already stored, it
        /// executes one batch of statements built from all its D records. Returns true once the
        /// duplicate check is passed, even when every record was skipped and no SQL ran. A wrong
        /// name, a missing file, no D records or a stored timestamp gives false.
        /// </summary>
        private bool Save_DowloadFile_Receive_FC(string sFileFullName_Local, Session session, string sFileNM_Svr)
        {
            FileInfo fi = new FileInfo(sFileFullName_Local);
            if (fi.Name.IndexOf(@"R_401_") < 0) return false;

            #region field data
            // The name, length and type arrays run in parallel: entry j of each describes field j.
            // The parser cuts field j as ArrLength_H[j] characters from the front of what is left
            // of the line.
            string[] ArrColumnNM_H = new string[]
            {
                    "Phan_loai_Header"
                    ,"hdr_natcd"
                    ,"hdr_snddt"
                    ,"hdr_sndtim"
                    ,"hdr_btch_g"
                    ,"hdr_upmu_g"
                    ,"hdr_trx_g"

                    ,"hdr_org_no"
                    ,"inq_st_dt"
                    ,"inq_close_dt"
                    ,"inq_odr"

                    ,"err_c"
                    ,"err_ctt"
            };

            // Only some indices are read later: 2 (ntfct_dt), 4 (ccy_c), 6 to 9 (tt and cash buy
            // and sell) and 15 (ntfct_time).
            string[] ArrColumnNM_D = new string[]
            {
                    "Phan_loai_Data"
                    ,"seq_no"
                    ,"ntfct_dt"
                    ,"ntfct_odr"

                    ,"ccy_c"
                    ,"selbuy_stnd_rt"
                    ,"tt_buy_rt"
                    ,"tt_sel_rt"
                    ,"cash_buy_rt"
                    ,"cash_sel_rt"
                    ,"coin_buy_rt"
                    ,"coin_sel_rt"
                    ,"tc_buy_rt"
                    ,"tc_sel_rt"
                    ,"crsrt_rt"
                    ,"ntfct_time"
            };
            string[] ArrColumnNM_T = new string[] { "tail_d", "tail_tot_cnt " };

            int[] ArrLength_H = new int[]
            {
                    1,2,8,6,3,3,1
                    ,10,8,8,1,8,100
            };
            // Nine 14-character rate fields sit between the 3-character currency field and the
            // 23-character field. Each is divided by 10^7 later.
            int[] ArrLength_D = new int[]
            {
                    1,4,8,3,3,14,14,14,14,14,14,14,14,14,23,6
            };
            int[] ArrLength_T = new int[] { 1, 4 };

            string[] ArrDataType_H = new string[]
            {
                    "string"
                    ,"string"
                    ,"string"
                    ,"string"
                    ,"number"
                    ,"string"
                    ,"number"

                    ,"string"
                    ,"string"
                    ,"string"
                    ,"number"
                    ,"string"
                    ,"string"
            };
            string[] ArrDataType_D = new string[]
            {
                    "string"
                    ,"number"
                    ,"string"
                    ,"number"

                    ,"string"
                    ,"number"
                    ,"number"
                    ,"number"
                    ,"number"
                    ,"number"
                    ,"number"
                    ,"number"
                    ,"number"
                    ,"number"
                    ,"number"
                    ,"number"
            };
            string[] ArrDataType_T = new string[] { "string", "number" };

            string[] ArrValue_H = new string[]
            {
                ""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""

                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
            };

            // Each entry is the string[] of one D record, in file order.
            ArrayList arrData = new ArrayList();

            string[] ArrValue_D = new string[]
            {
                ""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
                ,""
            };
            string[] ArrValue_T = new string[] { "", "" };
            #endregion

            #region read file

            //transaction Data        
            if (File.Exists(sFileFullName_Local))
            {
                // The whole decrypted file is read into memory. A missing file leaves arrData
                // empty, so the method returns false.
                string[] arrLines = File.ReadAllLines(sFileFullName_Local);
                // ReadAllLines already splits on line breaks. The Replace("\r") calls below only
                // remove stray carriage returns that are left inside a field.
                foreach (string line in arrLines)
                {
                    string sTemp = line;

                    #region H
                    // The first character of each line selects the record type. Lines starting
                    // with any other character are ignored.
                    if (sTemp.StartsWith("H"))
                    {
                        for (int j = 0; j < ArrColumnNM_H.Length; j++)
                        {
                            // A header shorter than the layout stops parsing early. Fields not
                            // reached keep their empty defaults. The full header is 159
                            // characters.
                            if (sTemp.Length < ArrLength_H[j])
                            {
                                break;
                            }
                            ArrValue_H[j] = sTemp.Substring(0, ArrLength_H[j]).Replace("\r", "");
                            sTemp = sTemp.Substring(ArrLength_H[j]);

                            if (ArrColumnNM_H[j] == "ft_bk_k" || ArrColumnNM_H[j] == "err_msg3")
                            {
                                if (sTemp.StartsWith("\r"))
                                    sTemp = sTemp.Substring(1);
                            }

                        }
                    }
                    #endregion
                    else if (sTemp.StartsWith("D"))
                    {
                        // A single line can hold several D records back to back. Each pass trims
                        // the line and then consumes one record of 174 characters (1+4+8+3+3 +
                        // 9×14 + 23 + 6). The loop repeats while the rest still starts with "D".
                        while (sTemp.Trim().StartsWith("D"))
                        {
                            sTemp = sTemp.Trim();
                            // A new array is needed for each record because arrData stores
                            // references. Reusing one array would make every stored entry equal
                            // the last record read.
                            ArrValue_D = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
                            for (int j = 0; j < ArrColumnNM_D.Length; j++)
                            {
                                // Substring throws if the rest of the line is shorter than the
                                // field width. This method has no catch of its own, so the throw
                                // ends the whole download run in the outer handler.
                                ArrValue_D[j] = sTemp.Substring(0, ArrLength_D[j]).Replace("\r", "");
                                sTemp = sTemp.Substring(ArrLength_D[j]);

                                if (ArrColumnNM_D[j] == "ft_bk_k" || ArrColumnNM_D[j] == "err_msg3")
                                {
                                    if (sTemp.StartsWith("\r"))
                                        sTemp = sTemp.Substring(1);
                                }

                            }
                            arrData.Add(ArrValue_D);
                        }
                    }
                    #region T
                    else if (sTemp.StartsWith("T"))
                    {
                        for (int j = 0; j < ArrColumnNM_T.Length; j++)
                        {
                            // The trailer is one type character and a 4-character count. A trailer
                            // line shorter than 5 characters makes Substring throw.
                            ArrValue_T[j] = sTemp.Substring(0, ArrLength_T[j]).Replace("\r", "");
                            sTemp = sTemp.Substring(ArrLength_T[j]);
                            if (ArrColumnNM_T[j] == "ft_bk_k" || ArrColumnNM_T[j] == "err_msg3")
                            {
                                if (sTemp.StartsWith("\r"))
                                    sTemp = sTemp.Substring(1);
                            }
                        }
                    }
                    #endregion
                }
            }

            //Kiểm tra
            if (arrData.Count > 0)
            {
                string[] arrValue_1 = arrData[0] as string[];
                // The timestamp is built from ntfct_dt (8 chars, yyyyMMdd) followed by ntfct_time
                // (6 chars, HHmmss). For example, "20150427" + "113834" gives "20150427113834",
                // which must parse with the exact 14-character format below. Only the first data
                // record's time is used to decide whether the whole file is new.
                string sNtfct_dt = arrValue_1[2] + arrValue_1[15];
                // ParseExact throws on any non-digit or out-of-range part, for example blanks in
                // ntfct_time. This method has no catch, so the error ends the run in
                // Download_File_FTP's handler.
                DateTime dNtfct_dt = DateTime.ParseExact(sNtfct_dt, "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);

                // If the cached table holds no row at this timestamp, it is reloaded for the
                // header's send date (hdr_snddt). This covers the case where the file belongs to a
                // day other than the one currently shown.
                if (tbExchangeRateByDate.Select("Exchange_Datetime= '" + dNtfct_dt + "'").Length == 0) // 2015-04-22 15:30:00
                    tbExchangeRateByDate = GetData_FC(ArrValue_H[2]);
                // If a row with this exact timestamp already exists, the file is treated as
                // already imported and nothing is written. The caller ignores this false and still
                // deletes the file and moves it to Done.
                if (tbExchangeRateByDate.Select("Exchange_Datetime= '" + dNtfct_dt + "'").Length > 0) return false;

                string strSQLInsert = "";
                // Each record adds either one INSERT or UPDATE statement or "" from
                // Save_Dowload_FC. The pieces are joined and sent in a single execute call.
                foreach (string[] ArrValue in arrData)
                {
                    strSQLInsert = strSQLInsert + Save_Dowload_FC(ArrColumnNM_D, ArrLength_D, ArrDataType_D, ArrValue, "", session, sFileNM_Svr);
                }
                if (strSQLInsert.Trim() != "") Utils.BaseSingleton<Net_Procedur>.Instance.execute(strSQLInsert, Net_DB.Net_DB_Manager);

                return true;
            }
            return false;
            #endregion
        }

        /// <summary>
        /// Builds the SQL for one D record. It returns "" when the currency is VND, when that
        /// currency already has a row at the same timestamp, or when parsing fails.
        /// </summary>
        private string Save_Dowload_FC(string[] ArrColumnNM, int[] ArrLength, string[] ArrDataType, string[] ArrValue, string sFileNM, Session session, string sFileNM_Svr)
        {
            try
            {
                #region field data
                string sNtfct_dt = ArrValue[2] + ArrValue[15]; // 20150427113834457
                DateTime dNtfct_dt = DateTime.ParseExact(sNtfct_dt, "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);
                // The 3-character code is used as cut, without trimming, both in the filters and
                // in the inserted Currency value.
                string ccy_c = ArrValue[4];

                // VND rows are skipped; only foreign currencies are stored.
                if (ccy_c == "VND") return "";

                // When the cache is null the duplicate check is skipped.
                bool bHave = false;
                if (tbExchangeRateByDate != null)
                    bHave = tbExchangeRateByDate.Select("Currency = '" + ccy_c + "' AND Exchange_Datetime= '" + dNtfct_dt + "'").Length > 0;
                // Skipping a currency that already has a row at this timestamp keeps a re-read
                // file from adding duplicate rows.
                if (bHave) return "";

                int iPoint = 7;
                // The rate fields carry seven implied decimal places, so each raw value is divided
                // by 10^7. For example, a 14-digit field "00226050000000" becomes 226050000000 /
                // 10^7 = 22605.
                double tt_buy_rt = double.Parse(ArrValue[6]) / Math.Pow(10, iPoint);
                double tt_sel_rt = double.Parse(ArrValue[7]) / Math.Pow(10, iPoint);
                double cash_buy_rt = double.Parse(ArrValue[8]) / Math.Pow(10, iPoint);
                double cash_sel_rt = double.Parse(ArrValue[9]) / Math.Pow(10, iPoint);
                // A new row is flagged "0" only when the cache holds no earlier row for this
                // currency.
                string sisLastTime = "0";

                // Existing rows for this currency are sorted by isLastTime, then by time. Any
                // existing row makes the new row isLastTime = 1. With two or more rows, the second
                // row in this order is overwritten instead of a new one being inserted.
                var rows = tbExchangeRateByDate.Select("Currency = '" + ccy_c + "' ", "isLastTime, Exchange_Datetime");
                // "0" is the default that the branch below reads as insert a new row.
                string sExchange_CD = "0";
                if (rows.Length > 0) sisLastTime = "1";
                // With one earlier USD row, the new row is inserted with isLastTime 1. With rows A
                // and B in that sort order, B's ExchangeRate_CD is taken and B is rewritten.
                if (rows.Length > 1) sExchange_CD = string.Concat(rows[1]["ExchangeRate_CD"]);

                var strInsSQL = "";
                // An empty or "0" code means there is no row to reuse, so a new row is inserted.
                // Otherwise the chosen row is updated in place and flagged as the latest.
                if (sExchange_CD == "0" || sExchange_CD == "")
                {
                    // Formatting with InvariantCulture makes the doubles use '.' as the decimal
                    // mark under any regional setting, so the value is written as 22605.5 and not
                    // 22605,5.
                    strInsSQL = "INSERT INTO ExchangeRate (Exchange_Datetime, tt_buy, tt_sell, cash_buy, cash_sell, Currency, isLastTime) VALUES('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}'); ";
                    // Exchange_Datetime is written as the raw 14-digit yyyyMMddHHmmss string, and
                    // the rates as the doubles computed above.
                    strInsSQL = string.Format(System.Globalization.CultureInfo.InvariantCulture, strInsSQL, sNtfct_dt, tt_buy_rt, tt_sel_rt, cash_buy_rt, cash_sel_rt, EscapeSqlValue(ccy_c), sisLastTime);
                }
                else
                {
                    strInsSQL = "UPDATE ExchangeRate SET Exchange_Datetime = '{0}', tt_buy = '{1}', tt_sell = '{2}', cash_buy = '{3}', cash_sell  = '{4}', isLastTime = '1' WHERE ExchangeRate_CD = {5}; ";
                    // sExchange_CD comes from the ExchangeRate_CD column and is placed without
                    // quotes in the WHERE clause.
                    strInsSQL = string.Format(System.Globalization.CultureInfo.InvariantCulture, strInsSQL, sNtfct_dt, tt_buy_rt, tt_sel_rt, cash_buy_rt, cash_sel_rt, sExchange_CD);
                }
                return strInsSQL;
                #endregion
            }
            catch (Exception ex)
            {
                // A record that fails to parse shows a message and adds no SQL. The remaining
                // records in the file are still processed.
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, Utils.MessageBoxExButton.Message);
            }
            return "";
        }

        /// <summary>
        /// Parses one decrypted BC file and sends bank_branch_info statements in batches. Returns
        /// false when the name lacks R_601_ or when any exception occurs, and true otherwise.
        /// </summary>
        private bool Save_DowloadFile_Receive_BC(DataTable tbbank_branch_info, DataTable tbbank_abbroad_info, string sFileFullName_Local, Session session, string sFileNM_Svr)
        {
            try
            {
                FileInfo fi = new FileInfo(sFileFullName_Local);
                if (fi.Name.IndexOf(@"R_601_") < 0) return false;

                #region field data
                // This header has 12 fields and 158 characters in total. Unlike the FC header, it
                // has no 1-character field between inq_close_dt and the 8-character field.
                string[] ArrColumnNM_H = new string[]
                {
                        "Phan_loai_Header"
                        ,"hdr_natcd"
                        ,"hdr_snddt"
                        ,"hdr_sndtim"
                        ,"hdr_btch_g"
                        ,"hdr_upmu_g"
                        ,"hdr_trx_g"

                        ,"hdr_org_no"
                        ,"inq_st_dt"
                        ,"inq_close_dt"

                        ,"err_c"
                        ,"err_ctt"
                };

                // D fields by index, as read below: 1 deletion flag, 2 sequence, 3 branch code, 4
                // bank code, 5 bank name, 6 region name, 7 BIC, 8 CFM name, 9 abbreviation, 10
                // direct or indirect flag.
                string[] ArrColumnNM_D = new string[]
                {
                        "Phan_loai_Data"
                        ,"Data2"
                        ,"Data3"
                        ,"Data4"
                        ,"Data5"
                        ,"Data6"
                        ,"Data7"
                        ,"Data8"
                        ,"Data9"
                        ,"Data10"
                        ,"Data11"
                };
                string[] ArrColumnNM_T = new string[] { "tail_d", "tail_tot_cnt " };

                int[] ArrLength_H = new int[]
                {
                    1
                    ,2
                    ,8
                    ,6
                    ,3
                    ,3
                    ,1
                    ,10
                    ,8
                    ,8
                    ,8
                    ,100
                };

                int[] ArrLength_D = new int[]
                {
                    1
                    ,1
                    ,4
                    ,8
                    ,8
                    ,100
                    ,100
                    ,15
                    ,100
                    ,50
                    ,1
                };

                int[] ArrLength_T = new int[] { 1, 4 };


                string[] ArrDataType_H = new string[]
                {
                    "string"
                    ,"string"
                    ,"string"
                    ,"string"
                    ,"number"
                    ,"string"
                    ,"number"

                    ,"string"
                    ,"string"
                    ,"string"

                    ,"string"
                    ,"string"
                };

                string[] ArrDataType_D = new string[]
                {
                    "string"
                    ,"string"
                    ,"number"
                    ,"number"
                    ,"number"
                    ,"string"
                    ,"string"

                    ,"string"
                    ,"string"
                    ,"string"

                    ,"string"
                };
                string[] ArrDataType_T = new string[] { "string", "number" };

                string[] ArrValue_H = new string[]
                {
                    ""
                    ,""
                    ,""
                    ,""
                    ,""
                    ,""
                    ,""
                    ,""
                    ,""
                    ,""
                    ,""
                    ,""
                };


                ArrayList arrData = new ArrayList();
                string[] ArrValue_D = new string[]
                {
                    ""
                    ,""
                    ,""
                    ,""
                    ,""
                    ,""
                    ,""
                    ,""
                    ,""
                    ,""
                    ,""
                };
                string[] ArrValue_T = new string[] { "", "" };
                #endregion

                #region read file

                //transaction Data        
                if (File.Exists(sFileFullName_Local))
                {
                    // A missing file leaves arrData empty, and the method still returns true.
                    string[] arrLines = File.ReadAllLines(sFileFullName_Local);
                    foreach (string line in arrLines)
                    {
                        string sTemp = line;
                        if (sTemp.StartsWith("H"))
                        {
                            for (int j = 0; j < ArrColumnNM_H.Length; j++)
                            {
                                if (sTemp.Length < ArrLength_H[j])
                                {
                                    break;
                                }
                                ArrValue_H[j] = sTemp.Substring(0, ArrLength_H[j]).Replace("\r", "");
                                sTemp = sTemp.Substring(ArrLength_H[j]);

                                // A carriage return is dropped after the last header field, so
                                // that the next field starts cleanly.
                                if (ArrColumnNM_H[j] == ArrColumnNM_H[ArrColumnNM_H.Length - 1]
                                    || ArrColumnNM_H[j] == ArrColumnNM_D[ArrColumnNM_D.Length - 1])
                                    if (sTemp.StartsWith("\r"))
                                        sTemp = sTemp.Substring(1);

                            }
                        }
                        else if (sTemp.StartsWith("D"))
                        {
                            // The same multi-record rule applies as in the FC file. Here each
                            // branch record is 388 characters (1+1+4+8+8+100+100+15+100+50+1).
                            while (sTemp.Trim().StartsWith("D"))
                            {
                                // A record shorter than 388 characters makes Substring throw. This
                                // method's own catch then returns false, so the caller moves the
                                // file to Error. Batches already sent stay in the database, and
                                // pending statements are dropped.
                                sTemp = sTemp.Trim();
                                ArrValue_D = new string[] { "", "", "", "", "", "", "", "", "", "", "" };
                                for (int j = 0; j < ArrColumnNM_D.Length; j++)
                                {
                                    ArrValue_D[j] = sTemp.Substring(0, ArrLength_D[j]).Replace("\r", "");
                                    sTemp = sTemp.Substring(ArrLength_D[j]);
                                    if (ArrColumnNM_H[j] == ArrColumnNM_H[ArrColumnNM_H.Length - 1]
                                        || ArrColumnNM_H[j] == ArrColumnNM_D[ArrColumnNM_D.Length - 1])
                                        if (sTemp.StartsWith("\r"))
                                            sTemp = sTemp.Substring(1);

                                }
                                arrData.Add(ArrValue_D);
                            }
                        }
                        else if (sTemp.StartsWith("T"))
                        {
                            for (int j = 0; j < ArrColumnNM_T.Length; j++)
                            {
                                ArrValue_T[j] = sTemp.Substring(0, ArrLength_T[j]).Replace("\r", "");
                                sTemp = sTemp.Substring(ArrLength_T[j]);

                                if (ArrColumnNM_H[j] == ArrColumnNM_H[ArrColumnNM_H.Length - 1]
                                    || ArrColumnNM_H[j] == ArrColumnNM_D[ArrColumnNM_D.Length - 1])
                                    if (sTemp.StartsWith("\r"))
                                        sTemp = sTemp.Substring(1);
                            }
                        }
                    }

                    //Kiểm tra và Save
                    if (arrData.Count > 0)
                    {
                        #region field data

                        // Only hdr_natcd is read further on. It selects the VN path for every data
                        // row.
                        string hdr_natcd = (ArrValue_H[1] ?? "").Trim();
                        string hdr_snddt = (ArrValue_H[2] ?? "").Trim();
                        string hdr_sndtim = (ArrValue_H[3] ?? "").Trim();
                        string hdr_btch_g = (ArrValue_H[4] ?? "").Trim();
                        string hdr_upmu_g = (ArrValue_H[5] ?? "").Trim();
                        string hdr_trx_g = (ArrValue_H[6] ?? "").Trim();
                        string hdr_org_no = (ArrValue_H[7] ?? "").Trim();
                        string inq_st_dt = (ArrValue_H[8] ?? "").Trim();
                        string inq_close_dt = (ArrValue_H[9] ?? "").Trim();
                        string err_c = (ArrValue_H[10] ?? "").Trim();
                        string err_ctt = (ArrValue_H[11] ?? "").Trim();

                        string countTail = ArrValue_T[0];
                        string countdata = ArrValue_T[1];
                        #endregion

                        string strInsSQL = "";
                        string strSelSQL = "";
                        // Counts the rows since the last batch was sent. The VN and non-VN paths
                        // share it.
                        int i = 0;
                        foreach (string[] ArrValue_D_1 in arrData)
                        {
                            // Single quotes are removed from every field. This lets the values be
                            // placed directly inside the DataTable.Select filters built below.
                            string del_ifict_c = (ArrValue_D_1[1] ?? "").Trim().Replace("'", "");	// DEL(삭제여부)
                            string seq_no = (ArrValue_D_1[2] ?? "").Trim().Replace("'", "");  //	SEQ (연번)
                            string brnch_no = (ArrValue_D_1[3] ?? "").Trim().Replace("'", "");	// 브랜지 No	
                            string bank_c = (ArrValue_D_1[4] ?? "").Trim().Replace("'", "");	// 은행코드	
                            string bank_nm = (ArrValue_D_1[5] ?? "").Trim().Replace("'", "");	// 은행명	
                            string ksd_juso = (ArrValue_D_1[6] ?? "").Trim().Replace("'", "");	// 지역명	
                            string sBICBANK_C = (ArrValue_D_1[7] ?? "").Trim().Replace("'", "");	// BIC 코드	
                            string sCFM_Short_Name = (ArrValue_D_1[8] ?? "").Trim().Replace("'", "");	// CFM_BANK_NAME	
                            // The file's abbreviation is used only when no stored abbreviation
                            // exists for this bank code and CFM name; quotes are removed
                            // afterwards, as for the other fields.
                            string sShort_Name = getAbbreviatedName(hdr_natcd, bank_c, tbbank_branch_info, sCFM_Short_Name, (ArrValue_D_1[9] ?? "").Trim()).Replace("'", "");
                            string gubun = (ArrValue_D_1[10] ?? "").Trim().Replace("'", "");		// gubun	

                            // Only a VN header produces SQL. The deletion flag and the cached
                            // table decide between soft delete, insert and update.
                            if (hdr_natcd == "VN")
                            {
                                // This filter runs on the in-memory table, not on the database. A
                                // numeric branch code is also matched with its leading zeros
                                // removed, so "00123" finds a stored "123".
                                string sfilter = "CITAD_CODE LIKE '" + brnch_no.Trim() + "'";
                                if (Microsoft.VisualBasic.Information.IsNumeric(brnch_no.Trim()))
                                    sfilter = "(CITAD_CODE LIKE '" + brnch_no.Trim() + "' OR CITAD_CODE LIKE '" + long.Parse(brnch_no.Trim()) + "') ";
                                sfilter = sfilter + " AND CFM_Bank_Name LIKE  '" + sCFM_Short_Name + "'";

                                // This is the same match as above, but written for the database,
                                // so each value goes through EscapeSqlValue.
                                string sqlFilter = "CITAD_CODE LIKE '" + EscapeSqlValue(brnch_no.Trim()) + "'";
                                if (Microsoft.VisualBasic.Information.IsNumeric(brnch_no.Trim()))
                                    sqlFilter = "(CITAD_CODE LIKE '" + EscapeSqlValue(brnch_no.Trim()) + "' OR CITAD_CODE LIKE '" + long.Parse(brnch_no.Trim()) + "') ";
                                sqlFilter = sqlFilter + " AND CFM_Bank_Name LIKE  '" + EscapeSqlValue(sCFM_Short_Name) + "'";

                                // A deletion flag of "X" soft-deletes every active row with this
                                // CITAD code by setting ISDEL = 1. No row is removed.
                                if (del_ifict_c == "X")
                                {
                                    // This statement matches on the branch code alone. It uses
                                    // neither the leading-zero variant nor the CFM name that the
                                    // update below uses.
                                    strInsSQL += "UPDATE " + tbbank_branch_infoName + " SET ISDEL = '1', FileNM = '" + EscapeSqlValue(fi.Name) + "', UPD_YMD = NOW() WHERE ISDEL <> '1' AND CITAD_CODE LIKE '" + EscapeSqlValue(brnch_no) + "'; ";
                                }
                                else
                                {
                                    // A branch not yet in the cached active list is inserted.
                                    // Otherwise the active rows matching the code and CFM name are
                                    // updated.
                                    if (tbbank_branch_info.Select(sfilter).Length == 0)
                                    {
                                        // Values go into the columns in the order listed. The
                                        // UPDATE below writes the same fields to the same columns.
                                        strInsSQL += "INSERT INTO " + tbbank_branch_infoName + " (CITAD_CODE,  Direct_Bank_Code,   VIETNAM_CITAD_BANK_NAME,   Bank_Name,   Jurisdiction_Region_Name,   CFM_Bank_Name,   Abbreviated_Name,   DIRECT_INDIRECT, FileNM) VALUES " +
                                        "('" + EscapeSqlValue(brnch_no) + "', '" + EscapeSqlValue(bank_c) + "', '" + EscapeSqlValue(bank_nm) + "', '" + EscapeSqlValue(ksd_juso) + "', '" + EscapeSqlValue(sBICBANK_C) + "', '" + EscapeSqlValue(sCFM_Short_Name) + "', '" + EscapeSqlValue(sShort_Name) + "', '" + EscapeSqlValue(gubun) + "', '" + EscapeSqlValue(fi.Name) + "'); ";
                                    }
                                    else
                                    {
                                        strInsSQL += "UPDATE " + tbbank_branch_infoName + "   SET   Direct_Bank_Code = '" + EscapeSqlValue(bank_c) + "',   VIETNAM_CITAD_BANK_NAME = '" + EscapeSqlValue(bank_nm) + "',   Bank_Name = '" + EscapeSqlValue(ksd_juso) + "',   Jurisdiction_Region_Name = '" + EscapeSqlValue(sBICBANK_C) + "',   CFM_Bank_Name = '" + EscapeSqlValue(sCFM_Short_Name) + "',   Abbreviated_Name = '" + EscapeSqlValue(sShort_Name) + "',   DIRECT_INDIRECT = '" + EscapeSqlValue(gubun) + "',    UPD_YMD = NOW(), FileNM = '" + EscapeSqlValue(fi.Name) + "' WHERE ISDEL <> '1' AND " + sqlFilter + "; ";
                                    }
                                }
                                // i is compared before it is incremented, so the batch is sent on
                                // the 51st row. The statements run together with a fresh SELECT.
                                // This refreshes tbbank_branch_info, so later rows in the same
                                // file see the branches just inserted and are updated rather than
                                // inserted twice.
                                if (i++ == 50)
                                    if (strInsSQL.Trim() != "")
                                    {
                                        strInsSQL = strInsSQL + "SELECT CITAD_CODE, Direct_Bank_Code, CFM_Bank_Name, Abbreviated_Name FROM " + tbbank_branch_infoName + " WHERE ISDEL = '0'; ";
                                        tbbank_branch_info = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(strInsSQL, Net_DB.Net_DB_Manager);
                                        strInsSQL = "";
                                        i = 0;
                                    }
                            }
                            else
                            {
                                // For a header other than VN, each data row shows this message box
                                // and adds no statement.
                                MessageBox.Show("Bank_Abbroad_Info = OverSea");
                                if (i++ == 50)
                                    if (strSelSQL.Trim() != "")
                                    {
                                        strSelSQL = strSelSQL + "SELECT BIC_C FROM bank_abbroad_info WHERE ISDEL = '0'; ";
                                        tbbank_abbroad_info = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(strSelSQL, Net_DB.Net_DB_Manager);
                                        strSelSQL = "";
                                        i = 0;
                                    }
                            }
                        }

                        // Any statements left after the last full batch of 51 are sent here.
                        if (strInsSQL.Trim() != "")
                        {
                            // This refresh reassigns only the parameter, so Download_File_FTP
                            // reloads its own copy of the branch table after the call.
                            strInsSQL = strInsSQL + "SELECT CITAD_CODE, Direct_Bank_Code, Abbreviated_Name FROM " + tbbank_branch_infoName + " WHERE ISDEL = '0'; ";
                            tbbank_branch_info = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(strInsSQL, Net_DB.Net_DB_Manager);
                        }
                        if (strSelSQL.Trim() != "")
                        {
                            strSelSQL = strSelSQL + "SELECT BIC_C FROM bank_abbroad_info WHERE ISDEL = '0'; ";

                            tbbank_abbroad_info = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(strSelSQL, Net_DB.Net_DB_Manager);
                        }
                    }
                    else
                    {
                        // A file with no data rows is removed from the server's BC Pre folder
                        // here.
                        if (session.FileExists(AMBelbevexTransfer.AMServerConfig.PathSvr_BC_Pre + sFileNM_Svr))
                            session.RemoveFiles(AMBelbevexTransfer.AMServerConfig.PathSvr_BC_Pre + sFileNM_Svr);
                    }
                }
                // True is returned even when there were no data rows. False comes only from an
                // exception, and the caller then moves the file to the Error folder.
                return true;
                #endregion
            }
            catch (Exception ex)
            {

            }
            return false;
        }

        /// <summary>
        /// For VN files, the stored abbreviation for the same bank code and CFM name is preferred.
        /// Leading zeros are ignored for numeric codes, as in the branch match. The abbreviation
        /// from the file is used when none is found or the nation code is not VN. The result is
        /// never null and is trimmed.
        /// </summary>
        private string getAbbreviatedName(string H2NationCode, string D5DirectBankCode, DataTable tbbank_branch_info, string D9CFM_Bank_Name, string D10AbbreviatedName)
        {
            string sAbbreviatedName = "";
            if (H2NationCode == "VN")
            {
                // D5DirectBankCode arrives with its quotes already removed by the caller, so it
                // can go straight into the Select filter.
                string sfilter = "Direct_Bank_Code LIKE '" + D5DirectBankCode.Trim() + "'";
                if (Microsoft.VisualBasic.Information.IsNumeric(D5DirectBankCode.Trim()))
                    sfilter = "(Direct_Bank_Code LIKE '" + D5DirectBankCode.Trim() + "' OR Direct_Bank_Code LIKE '" + long.Parse(D5DirectBankCode.Trim()) + "') ";
                // D9CFM_Bank_Name reaches this filter with its quotes already removed by the
                // caller.
                sfilter = sfilter + " AND CFM_Bank_Name LIKE  '" + D9CFM_Bank_Name + "'";

                // The first matching row wins. When several rows match, their order in the table
                // decides.
                var rows = tbbank_branch_info.Select(sfilter);
                if (rows.Length > 0)
                    sAbbreviatedName = string.Concat(rows[0]["Abbreviated_Name"]);

                if (sAbbreviatedName.Trim() == "")
                    sAbbreviatedName = D10AbbreviatedName;
            }
            else
                sAbbreviatedName = D10AbbreviatedName;

            // Trimming here means a padded abbreviation from the file and a stored one are
            // returned in the same form.
            return (sAbbreviatedName ?? "").Trim();
        }

        #endregion
    }
}

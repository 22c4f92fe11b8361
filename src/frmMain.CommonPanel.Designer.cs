using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace SOLVOTEC
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Texts, list items and layout load from resources keyed by control name.
		/// </summary>
		private void InitializeCommonPanel()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.pnlSCDIOO.Controls.Add(this.lblSCDOUT3);
			this.pnlSCDIOO.Controls.Add(this.cmbSCDOUT1);
			this.pnlSCDIOO.Controls.Add(this.lblSCDOUT4);
			this.pnlSCDIOO.Controls.Add(this.cmbSCDOUT2);
			this.pnlSCDIOO.Controls.Add(this.lblSCDOUT5);
			this.pnlSCDIOO.Controls.Add(this.lblSCDOUT8);
			this.pnlSCDIOO.Controls.Add(this.lblSCDOUT6);
			this.pnlSCDIOO.Controls.Add(this.cmbSCDOUT3);
			this.pnlSCDIOO.Controls.Add(this.lblSCDOUT7);
			this.pnlSCDIOO.Controls.Add(this.cmbSCDOUT4);
			this.pnlSCDIOO.Controls.Add(this.cmbSCDOUT8);
			this.pnlSCDIOO.Controls.Add(this.cmbSCDOUT5);
			this.pnlSCDIOO.Controls.Add(this.cmbSCDOUT7);
			this.pnlSCDIOO.Controls.Add(this.cmbSCDOUT6);
			resources.ApplyResources(this.pnlSCDIOO, "pnlSCDIOO");
			this.pnlSCDIOO.Name = "pnlSCDIOO";
			//
			// label5
			//
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			//
			// lblSCDOUT1
			//
			resources.ApplyResources(this.lblSCDOUT1, "lblSCDOUT1");
			this.lblSCDOUT1.Name = "lblSCDOUT1";
			//
			// lblSCDOUT2
			//
			resources.ApplyResources(this.lblSCDOUT2, "lblSCDOUT2");
			this.lblSCDOUT2.Name = "lblSCDOUT2";
			//
			// lblSCDOUT3
			//
			resources.ApplyResources(this.lblSCDOUT3, "lblSCDOUT3");
			this.lblSCDOUT3.Name = "lblSCDOUT3";
			//
			// cmbSCDOUT1
			//
			this.cmbSCDOUT1.ContextMenuStrip = this.contextMenuStrip1;
			this.cmbSCDOUT1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSCDOUT1.FormattingEnabled = true;
			this.cmbSCDOUT1.Items.AddRange(new object[] {
            resources.GetString("cmbSCDOUT1.Items"),
            resources.GetString("cmbSCDOUT1.Items1"),
            resources.GetString("cmbSCDOUT1.Items2"),
            resources.GetString("cmbSCDOUT1.Items3"),
            resources.GetString("cmbSCDOUT1.Items4"),
            resources.GetString("cmbSCDOUT1.Items5"),
            resources.GetString("cmbSCDOUT1.Items6"),
            resources.GetString("cmbSCDOUT1.Items7"),
            resources.GetString("cmbSCDOUT1.Items8"),
            resources.GetString("cmbSCDOUT1.Items9"),
            resources.GetString("cmbSCDOUT1.Items10"),
            resources.GetString("cmbSCDOUT1.Items11"),
            resources.GetString("cmbSCDOUT1.Items12"),
            resources.GetString("cmbSCDOUT1.Items13"),
            resources.GetString("cmbSCDOUT1.Items14")});
			resources.ApplyResources(this.cmbSCDOUT1, "cmbSCDOUT1");
			this.cmbSCDOUT1.Name = "cmbSCDOUT1";
			this.cmbSCDOUT1.SelectedIndexChanged += new System.EventHandler(this.SCDOComboBoxSelectedIndexChanged);
			this.cmbSCDOUT1.Enter += new System.EventHandler(this.SCComboEnter);
			this.cmbSCDOUT1.Leave += new System.EventHandler(this.SCDOComboBoxLeave);
			this.cmbSCDOUT1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
			this.cmbSCDOUT1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
			//
			// lblSCDOUT4
			//
			resources.ApplyResources(this.lblSCDOUT4, "lblSCDOUT4");
			this.lblSCDOUT4.Name = "lblSCDOUT4";
			//
			// cmbSCDOUT2
			//
			this.cmbSCDOUT2.ContextMenuStrip = this.contextMenuStrip1;
			this.cmbSCDOUT2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSCDOUT2.FormattingEnabled = true;
			this.cmbSCDOUT2.Items.AddRange(new object[] {
            resources.GetString("cmbSCDOUT2.Items"),
            resources.GetString("cmbSCDOUT2.Items1"),
            resources.GetString("cmbSCDOUT2.Items2"),
            resources.GetString("cmbSCDOUT2.Items3"),
            resources.GetString("cmbSCDOUT2.Items4"),
            resources.GetString("cmbSCDOUT2.Items5"),
            resources.GetString("cmbSCDOUT2.Items6"),
            resources.GetString("cmbSCDOUT2.Items7"),
            resources.GetString("cmbSCDOUT2.Items8"),
            resources.GetString("cmbSCDOUT2.Items9"),
            resources.GetString("cmbSCDOUT2.Items10"),
            resources.GetString("cmbSCDOUT2.Items11"),
            resources.GetString("cmbSCDOUT2.Items12"),
            resources.GetString("cmbSCDOUT2.Items13"),
            resources.GetString("cmbSCDOUT2.Items14")});
			resources.ApplyResources(this.cmbSCDOUT2, "cmbSCDOUT2");
			this.cmbSCDOUT2.Name = "cmbSCDOUT2";
			this.cmbSCDOUT2.SelectedIndexChanged += new System.EventHandler(this.SCDOComboBoxSelectedIndexChanged);
			this.cmbSCDOUT2.Enter += new System.EventHandler(this.SCComboEnter);
			this.cmbSCDOUT2.Leave += new System.EventHandler(this.SCDOComboBoxLeave);
			this.cmbSCDOUT2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
			this.cmbSCDOUT2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
			//
			// lblSCDOUT5
			//
			resources.ApplyResources(this.lblSCDOUT5, "lblSCDOUT5");
			this.lblSCDOUT5.Name = "lblSCDOUT5";
			//
			// lblSCDOUT8
			//
			resources.ApplyResources(this.lblSCDOUT8, "lblSCDOUT8");
			this.lblSCDOUT8.Name = "lblSCDOUT8";
			//
			// lblSCDOUT6
			//
			resources.ApplyResources(this.lblSCDOUT6, "lblSCDOUT6");
			this.lblSCDOUT6.Name = "lblSCDOUT6";
			//
			// cmbSCDOUT3
			//
			this.cmbSCDOUT3.ContextMenuStrip = this.contextMenuStrip1;
			this.cmbSCDOUT3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSCDOUT3.FormattingEnabled = true;
			this.cmbSCDOUT3.Items.AddRange(new object[] {
            resources.GetString("cmbSCDOUT3.Items"),
            resources.GetString("cmbSCDOUT3.Items1"),
            resources.GetString("cmbSCDOUT3.Items2"),
            resources.GetString("cmbSCDOUT3.Items3"),
            resources.GetString("cmbSCDOUT3.Items4"),
            resources.GetString("cmbSCDOUT3.Items5"),
            resources.GetString("cmbSCDOUT3.Items6"),
            resources.GetString("cmbSCDOUT3.Items7"),
            resources.GetString("cmbSCDOUT3.Items8"),
            resources.GetString("cmbSCDOUT3.Items9"),
            resources.GetString("cmbSCDOUT3.Items10"),
            resources.GetString("cmbSCDOUT3.Items11"),
            resources.GetString("cmbSCDOUT3.Items12"),
            resources.GetString("cmbSCDOUT3.Items13"),
            resources.GetString("cmbSCDOUT3.Items14")});
			resources.ApplyResources(this.cmbSCDOUT3, "cmbSCDOUT3");
			this.cmbSCDOUT3.Name = "cmbSCDOUT3";
			this.cmbSCDOUT3.SelectedIndexChanged += new System.EventHandler(this.SCDOComboBoxSelectedIndexChanged);
			this.cmbSCDOUT3.Enter += new System.EventHandler(this.SCComboEnter);
			this.cmbSCDOUT3.Leave += new System.EventHandler(this.SCDOComboBoxLeave);
			this.cmbSCDOUT3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
			this.cmbSCDOUT3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
			//
			// lblSCDOUT7
			//
			resources.ApplyResources(this.lblSCDOUT7, "lblSCDOUT7");
			this.lblSCDOUT7.Name = "lblSCDOUT7";
			//
			// cmbSCDOUT4
			//
			this.cmbSCDOUT4.ContextMenuStrip = this.contextMenuStrip1;
			this.cmbSCDOUT4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSCDOUT4.FormattingEnabled = true;
			this.cmbSCDOUT4.Items.AddRange(new object[] {
            resources.GetString("cmbSCDOUT4.Items"),
            resources.GetString("cmbSCDOUT4.Items1"),
            resources.GetString("cmbSCDOUT4.Items2"),
            resources.GetString("cmbSCDOUT4.Items3"),
            resources.GetString("cmbSCDOUT4.Items4"),
            resources.GetString("cmbSCDOUT4.Items5"),
            resources.GetString("cmbSCDOUT4.Items6"),
            resources.GetString("cmbSCDOUT4.Items7"),
            resources.GetString("cmbSCDOUT4.Items8"),
            resources.GetString("cmbSCDOUT4.Items9"),
            resources.GetString("cmbSCDOUT4.Items10"),
            resources.GetString("cmbSCDOUT4.Items11"),
            resources.GetString("cmbSCDOUT4.Items12"),
            resources.GetString("cmbSCDOUT4.Items13"),
            resources.GetString("cmbSCDOUT4.Items14")});
			resources.ApplyResources(this.cmbSCDOUT4, "cmbSCDOUT4");
			this.cmbSCDOUT4.Name = "cmbSCDOUT4";
			this.cmbSCDOUT4.SelectedIndexChanged += new System.EventHandler(this.SCDOComboBoxSelectedIndexChanged);
			this.cmbSCDOUT4.Enter += new System.EventHandler(this.SCComboEnter);
			this.cmbSCDOUT4.Leave += new System.EventHandler(this.SCDOComboBoxLeave);
			this.cmbSCDOUT4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
			this.cmbSCDOUT4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
			//
			// cmbSCDOUT8
			//
			this.cmbSCDOUT8.ContextMenuStrip = this.contextMenuStrip1;
			this.cmbSCDOUT8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSCDOUT8.FormattingEnabled = true;
			this.cmbSCDOUT8.Items.AddRange(new object[] {
            resources.GetString("cmbSCDOUT8.Items"),
            resources.GetString("cmbSCDOUT8.Items1"),
            resources.GetString("cmbSCDOUT8.Items2"),
            resources.GetString("cmbSCDOUT8.Items3"),
            resources.GetString("cmbSCDOUT8.Items4"),
            resources.GetString("cmbSCDOUT8.Items5"),
            resources.GetString("cmbSCDOUT8.Items6"),
            resources.GetString("cmbSCDOUT8.Items7"),
            resources.GetString("cmbSCDOUT8.Items8"),
            resources.GetString("cmbSCDOUT8.Items9"),
            resources.GetString("cmbSCDOUT8.Items10"),
            resources.GetString("cmbSCDOUT8.Items11"),
            resources.GetString("cmbSCDOUT8.Items12"),
            resources.GetString("cmbSCDOUT8.Items13"),
            resources.GetString("cmbSCDOUT8.Items14")});
			resources.ApplyResources(this.cmbSCDOUT8, "cmbSCDOUT8");
			this.cmbSCDOUT8.Name = "cmbSCDOUT8";
			this.cmbSCDOUT8.SelectedIndexChanged += new System.EventHandler(this.SCDOComboBoxSelectedIndexChanged);
			this.cmbSCDOUT8.Enter += new System.EventHandler(this.SCComboEnter);
			this.cmbSCDOUT8.Leave += new System.EventHandler(this.SCDOComboBoxLeave);
			this.cmbSCDOUT8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
			this.cmbSCDOUT8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
			//
			// cmbSCDOUT5
			//
			this.cmbSCDOUT5.ContextMenuStrip = this.contextMenuStrip1;
			this.cmbSCDOUT5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSCDOUT5.FormattingEnabled = true;
			this.cmbSCDOUT5.Items.AddRange(new object[] {
            resources.GetString("cmbSCDOUT5.Items"),
            resources.GetString("cmbSCDOUT5.Items1"),
            resources.GetString("cmbSCDOUT5.Items2"),
            resources.GetString("cmbSCDOUT5.Items3"),
            resources.GetString("cmbSCDOUT5.Items4"),
            resources.GetString("cmbSCDOUT5.Items5"),
            resources.GetString("cmbSCDOUT5.Items6"),
            resources.GetString("cmbSCDOUT5.Items7"),
            resources.GetString("cmbSCDOUT5.Items8"),
            resources.GetString("cmbSCDOUT5.Items9"),
            resources.GetString("cmbSCDOUT5.Items10"),
            resources.GetString("cmbSCDOUT5.Items11"),
            resources.GetString("cmbSCDOUT5.Items12"),
            resources.GetString("cmbSCDOUT5.Items13"),
            resources.GetString("cmbSCDOUT5.Items14")});
			resources.ApplyResources(this.cmbSCDOUT5, "cmbSCDOUT5");
			this.cmbSCDOUT5.Name = "cmbSCDOUT5";
			this.cmbSCDOUT5.SelectedIndexChanged += new System.EventHandler(this.SCDOComboBoxSelectedIndexChanged);
			this.cmbSCDOUT5.Enter += new System.EventHandler(this.SCComboEnter);
			this.cmbSCDOUT5.Leave += new System.EventHandler(this.SCDOComboBoxLeave);
			this.cmbSCDOUT5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
			this.cmbSCDOUT5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
			//
			// cmbSCDOUT7
			//
			this.cmbSCDOUT7.ContextMenuStrip = this.contextMenuStrip1;
			this.cmbSCDOUT7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSCDOUT7.FormattingEnabled = true;
			this.cmbSCDOUT7.Items.AddRange(new object[] {
            resources.GetString("cmbSCDOUT7.Items"),
            resources.GetString("cmbSCDOUT7.Items1"),
            resources.GetString("cmbSCDOUT7.Items2"),
            resources.GetString("cmbSCDOUT7.Items3"),
            resources.GetString("cmbSCDOUT7.Items4"),
            resources.GetString("cmbSCDOUT7.Items5"),
            resources.GetString("cmbSCDOUT7.Items6"),
            resources.GetString("cmbSCDOUT7.Items7"),
            resources.GetString("cmbSCDOUT7.Items8"),
            resources.GetString("cmbSCDOUT7.Items9"),
            resources.GetString("cmbSCDOUT7.Items10"),
            resources.GetString("cmbSCDOUT7.Items11"),
            resources.GetString("cmbSCDOUT7.Items12"),
            resources.GetString("cmbSCDOUT7.Items13"),
            resources.GetString("cmbSCDOUT7.Items14")});
			resources.ApplyResources(this.cmbSCDOUT7, "cmbSCDOUT7");
			this.cmbSCDOUT7.Name = "cmbSCDOUT7";
			this.cmbSCDOUT7.SelectedIndexChanged += new System.EventHandler(this.SCDOComboBoxSelectedIndexChanged);
			this.cmbSCDOUT7.Enter += new System.EventHandler(this.SCComboEnter);
			this.cmbSCDOUT7.Leave += new System.EventHandler(this.SCDOComboBoxLeave);
			this.cmbSCDOUT7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
			this.cmbSCDOUT7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
			//
			// cmbSCDOUT6
			//
			this.cmbSCDOUT6.ContextMenuStrip = this.contextMenuStrip1;
			this.cmbSCDOUT6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSCDOUT6.FormattingEnabled = true;
			this.cmbSCDOUT6.Items.AddRange(new object[] {
            resources.GetString("cmbSCDOUT6.Items"),
            resources.GetString("cmbSCDOUT6.Items1"),
            resources.GetString("cmbSCDOUT6.Items2"),
            resources.GetString("cmbSCDOUT6.Items3"),
            resources.GetString("cmbSCDOUT6.Items4"),
            resources.GetString("cmbSCDOUT6.Items5"),
            resources.GetString("cmbSCDOUT6.Items6"),
            resources.GetString("cmbSCDOUT6.Items7"),
            resources.GetString("cmbSCDOUT6.Items8"),
            resources.GetString("cmbSCDOUT6.Items9"),
            resources.GetString("cmbSCDOUT6.Items10"),
            resources.GetString("cmbSCDOUT6.Items11"),
            resources.GetString("cmbSCDOUT6.Items12"),
            resources.GetString("cmbSCDOUT6.Items13"),
            resources.GetString("cmbSCDOUT6.Items14")});
			resources.ApplyResources(this.cmbSCDOUT6, "cmbSCDOUT6");
			this.cmbSCDOUT6.Name = "cmbSCDOUT6";
			this.cmbSCDOUT6.SelectedIndexChanged += new System.EventHandler(this.SCDOComboBoxSelectedIndexChanged);
			this.cmbSCDOUT6.Enter += new System.EventHandler(this.SCComboEnter);
			this.cmbSCDOUT6.Leave += new System.EventHandler(this.SCDOComboBoxLeave);
			this.cmbSCDOUT6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
			this.cmbSCDOUT6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
			//
			// fileToolStripMenuItem
			//
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
			//
			// exitToolStripMenuItem
			//
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
			//
			// setUpToolStripMenuItem
			//
			this.setUpToolStripMenuItem.Name = "setUpToolStripMenuItem";
			resources.ApplyResources(this.setUpToolStripMenuItem, "setUpToolStripMenuItem");
			//
			// settingToolStripMenuItem
			//
			this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
			resources.ApplyResources(this.settingToolStripMenuItem, "settingToolStripMenuItem");
			//
			// serialPortClosingToolStripMenuItem
			//
			this.serialPortClosingToolStripMenuItem.Name = "serialPortClosingToolStripMenuItem";
			resources.ApplyResources(this.serialPortClosingToolStripMenuItem, "serialPortClosingToolStripMenuItem");
			//
			// helpToolStripMenuItem
			//
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
			//
			// helpToolStripMenuItem1
			//
			this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
			resources.ApplyResources(this.helpToolStripMenuItem1, "helpToolStripMenuItem1");
			//
			// aboutToolStripMenuItem
			//
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
			//
			// pnlCommon2
			//
			this.pnlCommon2.Controls.Add(this.grpCMNID);
			resources.ApplyResources(this.pnlCommon2, "pnlCommon2");
			this.pnlCommon2.Name = "pnlCommon2";
			//
			// grpCMNID
			//
			this.grpCMNID.ContextMenuStrip = this.contextMenuStrip1;
			this.grpCMNID.Controls.Add(this.lstCMNID);
			this.grpCMNID.Controls.Add(this.btnCMNScanID);
			resources.ApplyResources(this.grpCMNID, "grpCMNID");
			this.grpCMNID.Name = "grpCMNID";
			this.grpCMNID.TabStop = false;
			//
			// lstCMNID
			//
			resources.ApplyResources(this.lstCMNID, "lstCMNID");
			this.lstCMNID.BackColor = System.Drawing.SystemColors.Control;
			this.lstCMNID.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lstCMNID.ContextMenuStrip = this.contextMenuStrip1;
			this.lstCMNID.FormattingEnabled = true;
			this.lstCMNID.Items.AddRange(new object[] {
            resources.GetString("lstCMNID.Items"),
            resources.GetString("lstCMNID.Items1"),
            resources.GetString("lstCMNID.Items2"),
            resources.GetString("lstCMNID.Items3"),
            resources.GetString("lstCMNID.Items4"),
            resources.GetString("lstCMNID.Items5"),
            resources.GetString("lstCMNID.Items6"),
            resources.GetString("lstCMNID.Items7"),
            resources.GetString("lstCMNID.Items8"),
            resources.GetString("lstCMNID.Items9"),
            resources.GetString("lstCMNID.Items10"),
            resources.GetString("lstCMNID.Items11"),
            resources.GetString("lstCMNID.Items12"),
            resources.GetString("lstCMNID.Items13"),
            resources.GetString("lstCMNID.Items14"),
            resources.GetString("lstCMNID.Items15"),
            resources.GetString("lstCMNID.Items16"),
            resources.GetString("lstCMNID.Items17"),
            resources.GetString("lstCMNID.Items18"),
            resources.GetString("lstCMNID.Items19"),
            resources.GetString("lstCMNID.Items20"),
            resources.GetString("lstCMNID.Items21"),
            resources.GetString("lstCMNID.Items22"),
            resources.GetString("lstCMNID.Items23"),
            resources.GetString("lstCMNID.Items24"),
            resources.GetString("lstCMNID.Items25"),
            resources.GetString("lstCMNID.Items26"),
            resources.GetString("lstCMNID.Items27"),
            resources.GetString("lstCMNID.Items28"),
            resources.GetString("lstCMNID.Items29"),
            resources.GetString("lstCMNID.Items30"),
            resources.GetString("lstCMNID.Items31"),
            resources.GetString("lstCMNID.Items32"),
            resources.GetString("lstCMNID.Items33"),
            resources.GetString("lstCMNID.Items34"),
            resources.GetString("lstCMNID.Items35"),
            resources.GetString("lstCMNID.Items36")});
			this.lstCMNID.Name = "lstCMNID";
			this.lstCMNID.Sorted = true;
			this.lstCMNID.TabStop = false;
			this.toolTip1.SetToolTip(this.lstCMNID, resources.GetString("lstCMNID.ToolTip"));
			this.lstCMNID.SelectedIndexChanged += new System.EventHandler(this.lstCMNID_SelectedIndexChanged);
			this.lstCMNID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstCMNID_KeyPress);
			//
			// btnCMNScanID
			//
			this.btnCMNScanID.ContextMenuStrip = this.contextMenuStrip1;
			resources.ApplyResources(this.btnCMNScanID, "btnCMNScanID");
			this.btnCMNScanID.Name = "btnCMNScanID";
			this.btnCMNScanID.TabStop = false;
			this.toolTip1.SetToolTip(this.btnCMNScanID, resources.GetString("btnCMNScanID.ToolTip"));
			this.btnCMNScanID.UseVisualStyleBackColor = true;
			this.btnCMNScanID.Click += new System.EventHandler(this.btnCMNScanID_Click);
			//
			// pnlCommon1
			//
			this.pnlCommon1.BackColor = System.Drawing.Color.Transparent;
			this.pnlCommon1.Controls.Add(this.lblCMNModelName);
			resources.ApplyResources(this.pnlCommon1, "pnlCommon1");
			this.pnlCommon1.Name = "pnlCommon1";
			//
			// lblCMNModelName
			//
			resources.ApplyResources(this.lblCMNModelName, "lblCMNModelName");
			this.lblCMNModelName.Name = "lblCMNModelName";
			//
			// btnDBGlog
			//
			resources.ApplyResources(this.btnDBGlog, "btnDBGlog");
			this.btnDBGlog.Name = "btnDBGlog";
			this.btnDBGlog.UseVisualStyleBackColor = true;
			this.btnDBGlog.Click += new System.EventHandler(this.btnDBGlog_Click);
			//
			// lblDBGCom
			//
			resources.ApplyResources(this.lblDBGCom, "lblDBGCom");
			this.lblDBGCom.Name = "lblDBGCom";
			//
			// btnDBG81h
			//
			resources.ApplyResources(this.btnDBG81h, "btnDBG81h");
			this.btnDBG81h.Name = "btnDBG81h";
			this.btnDBG81h.UseVisualStyleBackColor = true;
			this.btnDBG81h.Click += new System.EventHandler(this.btnDBG81h_Click);
			//
			// lblTest3
			//
			resources.ApplyResources(this.lblTest3, "lblTest3");
			this.lblTest3.Name = "lblTest3";
			//
			// lblTest2
			//
			resources.ApplyResources(this.lblTest2, "lblTest2");
			this.lblTest2.Name = "lblTest2";
			//
			// lblTest1
			//
			resources.ApplyResources(this.lblTest1, "lblTest1");
			this.lblTest1.Name = "lblTest1";
			//
			// btnTest3
			//
			resources.ApplyResources(this.btnTest3, "btnTest3");
			this.btnTest3.Name = "btnTest3";
			//
			// txtTest
			//
			resources.ApplyResources(this.txtTest, "txtTest");
			this.txtTest.Name = "txtTest";
			//
			// lblTest
			//
			resources.ApplyResources(this.lblTest, "lblTest");
			this.lblTest.Name = "lblTest";
			//
			// btnTest1
			//
			resources.ApplyResources(this.btnTest1, "btnTest1");
			this.btnTest1.Name = "btnTest1";
			//
			// btnTest2
			//
			resources.ApplyResources(this.btnTest2, "btnTest2");
			this.btnTest2.Name = "btnTest2";
			//
			// openFileDialog1
			//
            this.openFileDialog1.FileName = "openFileDialog1";
			//
			// pnlCommon3
			//
            this.pnlCommon3.Controls.Add(this.pnlCMNHStop);
            this.pnlCommon3.Controls.Add(this.lblCMNNet);
            this.pnlCommon3.Controls.Add(this.grpCMNIO);
            this.pnlCommon3.Controls.Add(this.pnlCMNNetLED);
			this.pnlCommon3.Controls.Add(this.lblCMNCon);
			this.pnlCommon3.Controls.Add(this.pnlCMNConLED);
			this.pnlCommon3.Controls.Add(this.grpCMNPos);
			this.pnlCommon3.Controls.Add(this.grpCMNAlm);
            this.pnlCommon3.Controls.Add(this.grpCMNBus);
			resources.ApplyResources(this.pnlCommon3, "pnlCommon3");
			this.pnlCommon3.Name = "pnlCommon3";
            //
            // pnlCMNHStop
            //
            this.pnlCMNHStop.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlCMNHStop, "pnlCMNHStop");
            this.pnlCMNHStop.ContextMenuStrip = this.contextMenuStrip1;
            this.pnlCMNHStop.Name = "pnlCMNHStop";
            this.pnlCMNHStop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCMNHStop_MouseDown);
            this.pnlCMNHStop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlCMNHStop_MouseUp);
            //
			// lblCMNNet
			//
			resources.ApplyResources(this.lblCMNNet, "lblCMNNet");
			this.lblCMNNet.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNNet.Name = "lblCMNNet";
			//
			// grpCMNIO
			//
			this.grpCMNIO.ContextMenuStrip = this.contextMenuStrip1;
			this.grpCMNIO.Controls.Add(this.pnlCMNIOOnOff);
			this.grpCMNIO.Controls.Add(this.btnCMNNet);
			this.grpCMNIO.Controls.Add(this.btnCMNIO);
			this.grpCMNIO.Controls.Add(this.tlpCMNIO1);
			resources.ApplyResources(this.grpCMNIO, "grpCMNIO");
			this.grpCMNIO.Name = "grpCMNIO";
			this.grpCMNIO.TabStop = false;
			//
			// pnlCMNIOOnOff
			//
            this.pnlCMNIOOnOff.Controls.Add(this.label2);
            this.pnlCMNIOOnOff.Controls.Add(this.panel2);
            this.pnlCMNIOOnOff.Controls.Add(this.label1);
            this.pnlCMNIOOnOff.Controls.Add(this.panel1);
			resources.ApplyResources(this.pnlCMNIOOnOff, "pnlCMNIOOnOff");
			this.pnlCMNIOOnOff.Name = "pnlCMNIOOnOff";
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // panel2
            //
            this.panel2.BackColor = System.Drawing.Color.Lime;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            //
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
			//
			// btnCMNNet
			//
			resources.ApplyResources(this.btnCMNNet, "btnCMNNet");
			this.btnCMNNet.Name = "btnCMNNet";
			this.btnCMNNet.TabStop = false;
			this.toolTip1.SetToolTip(this.btnCMNNet, resources.GetString("btnCMNNet.ToolTip"));
			this.btnCMNNet.UseVisualStyleBackColor = true;
			this.btnCMNNet.Click += new System.EventHandler(this.btnCMNNet_Click);
			//
			// btnCMNIO
			//
			this.btnCMNIO.ContextMenuStrip = this.contextMenuStrip1;
			resources.ApplyResources(this.btnCMNIO, "btnCMNIO");
			this.btnCMNIO.Name = "btnCMNIO";
			this.btnCMNIO.TabStop = false;
			this.toolTip1.SetToolTip(this.btnCMNIO, resources.GetString("btnCMNIO.ToolTip"));
			this.btnCMNIO.UseVisualStyleBackColor = true;
			this.btnCMNIO.Click += new System.EventHandler(this.btnCMNIO_Click);
			//
			// tlpCMNIO1
			//
			this.tlpCMNIO1.BackColor = System.Drawing.Color.Gainsboro;
			resources.ApplyResources(this.tlpCMNIO1, "tlpCMNIO1");
			this.tlpCMNIO1.ContextMenuStrip = this.contextMenuStrip1;
			this.tlpCMNIO1.Controls.Add(this.lblCMNIOROA8, 17, 3);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORIA4, 4, 3);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORIA3, 3, 3);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORIA7, 7, 3);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORIA1, 1, 3);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORIA2, 2, 3);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORIA6, 6, 3);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORIA5, 5, 3);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIOttl, 0, 1);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIOIn, 1, 0);
			this.tlpCMNIO1.Controls.Add(this.lblCMNRIOttl, 0, 2);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIOOut, 10, 0);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIODI1, 1, 1);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIODI2, 2, 1);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIODI3, 3, 1);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIODI4, 4, 1);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIODI5, 5, 1);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIODI6, 6, 1);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIODI7, 7, 1);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIODI8, 8, 1);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIODI9, 9, 1);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIODO1, 10, 1);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIODO2, 11, 1);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIODO3, 12, 1);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIODO4, 13, 1);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORI8, 8, 2);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORI7, 7, 2);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORI6, 6, 2);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORI5, 5, 2);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORI4, 4, 2);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORI3, 3, 2);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORI2, 2, 2);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORI1, 1, 2);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORO1, 10, 2);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORO2, 11, 2);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORO3, 12, 2);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORO4, 13, 2);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORO5, 14, 2);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIORO6, 15, 2);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIOROA1, 10, 3);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIOROA2, 11, 3);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIOROA3, 12, 3);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIOROA4, 13, 3);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIOROA5, 14, 3);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIOROA6, 15, 3);
			this.tlpCMNIO1.Controls.Add(this.lblCMNIOROA7, 16, 3);
			this.tlpCMNIO1.Name = "tlpCMNIO1";
			//
			// lblCMNIOROA8
			//
			this.lblCMNIOROA8.BackColor = System.Drawing.Color.Black;
			this.lblCMNIOROA8.ContextMenuStrip = this.contextMenuStrip1;
			resources.ApplyResources(this.lblCMNIOROA8, "lblCMNIOROA8");
			this.lblCMNIOROA8.ForeColor = System.Drawing.Color.White;
			this.lblCMNIOROA8.Name = "lblCMNIOROA8";
			this.toolTip1.SetToolTip(this.lblCMNIOROA8, resources.GetString("lblCMNIOROA8.ToolTip"));
			//
			// lblCMNIORIA4
			//
			resources.ApplyResources(this.lblCMNIORIA4, "lblCMNIORIA4");
			this.lblCMNIORIA4.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORIA4.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORIA4.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORIA4.Name = "lblCMNIORIA4";
			this.toolTip1.SetToolTip(this.lblCMNIORIA4, resources.GetString("lblCMNIORIA4.ToolTip"));
			//
			// lblCMNIORIA3
			//
			resources.ApplyResources(this.lblCMNIORIA3, "lblCMNIORIA3");
			this.lblCMNIORIA3.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORIA3.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORIA3.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORIA3.Name = "lblCMNIORIA3";
			this.toolTip1.SetToolTip(this.lblCMNIORIA3, resources.GetString("lblCMNIORIA3.ToolTip"));
			//
			// lblCMNIORIA7
			//
			resources.ApplyResources(this.lblCMNIORIA7, "lblCMNIORIA7");
			this.lblCMNIORIA7.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORIA7.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORIA7.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORIA7.Name = "lblCMNIORIA7";
			this.toolTip1.SetToolTip(this.lblCMNIORIA7, resources.GetString("lblCMNIORIA7.ToolTip"));
			//
			// lblCMNIORIA1
			//
			resources.ApplyResources(this.lblCMNIORIA1, "lblCMNIORIA1");
			this.lblCMNIORIA1.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORIA1.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORIA1.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORIA1.Name = "lblCMNIORIA1";
			this.toolTip1.SetToolTip(this.lblCMNIORIA1, resources.GetString("lblCMNIORIA1.ToolTip"));
			//
			// lblCMNIORIA2
			//
			resources.ApplyResources(this.lblCMNIORIA2, "lblCMNIORIA2");
			this.lblCMNIORIA2.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORIA2.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORIA2.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORIA2.Name = "lblCMNIORIA2";
			this.toolTip1.SetToolTip(this.lblCMNIORIA2, resources.GetString("lblCMNIORIA2.ToolTip"));
			//
			// lblCMNIORIA6
			//
			resources.ApplyResources(this.lblCMNIORIA6, "lblCMNIORIA6");
			this.lblCMNIORIA6.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORIA6.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORIA6.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORIA6.Name = "lblCMNIORIA6";
			this.toolTip1.SetToolTip(this.lblCMNIORIA6, resources.GetString("lblCMNIORIA6.ToolTip"));

			//
			// lblCMNIORIA5
			//
			resources.ApplyResources(this.lblCMNIORIA5, "lblCMNIORIA5");
			this.lblCMNIORIA5.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORIA5.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORIA5.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORIA5.Name = "lblCMNIORIA5";
			this.toolTip1.SetToolTip(this.lblCMNIORIA5, resources.GetString("lblCMNIORIA5.ToolTip"));

			//
			// lblCMNIOttl
			//
			resources.ApplyResources(this.lblCMNIOttl, "lblCMNIOttl");
			this.lblCMNIOttl.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIOttl.Name = "lblCMNIOttl";
			//
			// lblCMNIOIn
			//
			resources.ApplyResources(this.lblCMNIOIn, "lblCMNIOIn");
			this.tlpCMNIO1.SetColumnSpan(this.lblCMNIOIn, 9);
			this.lblCMNIOIn.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIOIn.Name = "lblCMNIOIn";
			//
			// lblCMNRIOttl
			//
			resources.ApplyResources(this.lblCMNRIOttl, "lblCMNRIOttl");
			this.lblCMNRIOttl.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNRIOttl.Name = "lblCMNRIOttl";
			this.tlpCMNIO1.SetRowSpan(this.lblCMNRIOttl, 2);
			//
			// lblCMNIOOut
			//
			this.tlpCMNIO1.SetColumnSpan(this.lblCMNIOOut, 8);
			resources.ApplyResources(this.lblCMNIOOut, "lblCMNIOOut");
			this.lblCMNIOOut.Name = "lblCMNIOOut";
			//
			// lblCMNIODI1
			//
			resources.ApplyResources(this.lblCMNIODI1, "lblCMNIODI1");
			this.lblCMNIODI1.BackColor = System.Drawing.Color.Black;
			this.lblCMNIODI1.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIODI1.ForeColor = System.Drawing.Color.White;
			this.lblCMNIODI1.Name = "lblCMNIODI1";
			this.toolTip1.SetToolTip(this.lblCMNIODI1, resources.GetString("lblCMNIODI1.ToolTip"));
			//
			// lblCMNIODI2
			//
			resources.ApplyResources(this.lblCMNIODI2, "lblCMNIODI2");
			this.lblCMNIODI2.BackColor = System.Drawing.Color.Black;
			this.lblCMNIODI2.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIODI2.ForeColor = System.Drawing.Color.White;
			this.lblCMNIODI2.Name = "lblCMNIODI2";
			this.toolTip1.SetToolTip(this.lblCMNIODI2, resources.GetString("lblCMNIODI2.ToolTip"));
			//
			// lblCMNIODI3
			//
			resources.ApplyResources(this.lblCMNIODI3, "lblCMNIODI3");
			this.lblCMNIODI3.BackColor = System.Drawing.Color.Black;
			this.lblCMNIODI3.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIODI3.ForeColor = System.Drawing.Color.White;
			this.lblCMNIODI3.Name = "lblCMNIODI3";
			this.toolTip1.SetToolTip(this.lblCMNIODI3, resources.GetString("lblCMNIODI3.ToolTip"));
			//
			// lblCMNIODI4
			//
			resources.ApplyResources(this.lblCMNIODI4, "lblCMNIODI4");
			this.lblCMNIODI4.BackColor = System.Drawing.Color.Black;
			this.lblCMNIODI4.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIODI4.ForeColor = System.Drawing.Color.White;
			this.lblCMNIODI4.Name = "lblCMNIODI4";
			this.toolTip1.SetToolTip(this.lblCMNIODI4, resources.GetString("lblCMNIODI4.ToolTip"));
			//
			// lblCMNIODI5
			//
			resources.ApplyResources(this.lblCMNIODI5, "lblCMNIODI5");
			this.lblCMNIODI5.BackColor = System.Drawing.Color.Black;
			this.lblCMNIODI5.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIODI5.ForeColor = System.Drawing.Color.White;
			this.lblCMNIODI5.Name = "lblCMNIODI5";
			this.toolTip1.SetToolTip(this.lblCMNIODI5, resources.GetString("lblCMNIODI5.ToolTip"));
			//
			// lblCMNIODI6
			//
			resources.ApplyResources(this.lblCMNIODI6, "lblCMNIODI6");
			this.lblCMNIODI6.BackColor = System.Drawing.Color.Black;
			this.lblCMNIODI6.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIODI6.ForeColor = System.Drawing.Color.White;
			this.lblCMNIODI6.Name = "lblCMNIODI6";
			this.toolTip1.SetToolTip(this.lblCMNIODI6, resources.GetString("lblCMNIODI6.ToolTip"));
			//
			// lblCMNIODI7
			//
			resources.ApplyResources(this.lblCMNIODI7, "lblCMNIODI7");
			this.lblCMNIODI7.BackColor = System.Drawing.Color.Black;
			this.lblCMNIODI7.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIODI7.ForeColor = System.Drawing.Color.White;
			this.lblCMNIODI7.Name = "lblCMNIODI7";
			this.toolTip1.SetToolTip(this.lblCMNIODI7, resources.GetString("lblCMNIODI7.ToolTip"));
			//
			// lblCMNIODI8
			//
			resources.ApplyResources(this.lblCMNIODI8, "lblCMNIODI8");
			this.lblCMNIODI8.BackColor = System.Drawing.Color.Black;
			this.lblCMNIODI8.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIODI8.ForeColor = System.Drawing.Color.White;
			this.lblCMNIODI8.Name = "lblCMNIODI8";
			this.toolTip1.SetToolTip(this.lblCMNIODI8, resources.GetString("lblCMNIODI8.ToolTip"));
			//
			// lblCMNIODI9
			//
			resources.ApplyResources(this.lblCMNIODI9, "lblCMNIODI9");
			this.lblCMNIODI9.BackColor = System.Drawing.Color.Black;
			this.lblCMNIODI9.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIODI9.ForeColor = System.Drawing.Color.White;
			this.lblCMNIODI9.Name = "lblCMNIODI9";
			this.toolTip1.SetToolTip(this.lblCMNIODI9, resources.GetString("lblCMNIODI9.ToolTip"));
			//
			// lblCMNIODO1
			//
			resources.ApplyResources(this.lblCMNIODO1, "lblCMNIODO1");
			this.lblCMNIODO1.BackColor = System.Drawing.Color.Black;
			this.lblCMNIODO1.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIODO1.ForeColor = System.Drawing.Color.White;
			this.lblCMNIODO1.Name = "lblCMNIODO1";
			this.toolTip1.SetToolTip(this.lblCMNIODO1, resources.GetString("lblCMNIODO1.ToolTip"));
			//
			// lblCMNIODO2
			//
			resources.ApplyResources(this.lblCMNIODO2, "lblCMNIODO2");
			this.lblCMNIODO2.BackColor = System.Drawing.Color.Black;
			this.lblCMNIODO2.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIODO2.ForeColor = System.Drawing.Color.White;
			this.lblCMNIODO2.Name = "lblCMNIODO2";
			this.toolTip1.SetToolTip(this.lblCMNIODO2, resources.GetString("lblCMNIODO2.ToolTip"));
			//
			// lblCMNIODO3
			//
			resources.ApplyResources(this.lblCMNIODO3, "lblCMNIODO3");
			this.lblCMNIODO3.BackColor = System.Drawing.Color.Black;
			this.lblCMNIODO3.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIODO3.ForeColor = System.Drawing.Color.White;
			this.lblCMNIODO3.Name = "lblCMNIODO3";
			this.toolTip1.SetToolTip(this.lblCMNIODO3, resources.GetString("lblCMNIODO3.ToolTip"));
			//
			// lblCMNIODO4
			//
			resources.ApplyResources(this.lblCMNIODO4, "lblCMNIODO4");
			this.lblCMNIODO4.BackColor = System.Drawing.Color.Black;
			this.lblCMNIODO4.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIODO4.ForeColor = System.Drawing.Color.White;
			this.lblCMNIODO4.Name = "lblCMNIODO4";
			this.toolTip1.SetToolTip(this.lblCMNIODO4, resources.GetString("lblCMNIODO4.ToolTip"));
			//
			// lblCMNIORI8
			//
			resources.ApplyResources(this.lblCMNIORI8, "lblCMNIORI8");
			this.lblCMNIORI8.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORI8.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORI8.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORI8.Name = "lblCMNIORI8";
			this.toolTip1.SetToolTip(this.lblCMNIORI8, resources.GetString("lblCMNIORI8.ToolTip"));
			//
			// lblCMNIORI7
			//
			resources.ApplyResources(this.lblCMNIORI7, "lblCMNIORI7");
			this.lblCMNIORI7.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORI7.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORI7.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORI7.Name = "lblCMNIORI7";
			this.toolTip1.SetToolTip(this.lblCMNIORI7, resources.GetString("lblCMNIORI7.ToolTip"));
			//
			// lblCMNIORI6
			//
			resources.ApplyResources(this.lblCMNIORI6, "lblCMNIORI6");
			this.lblCMNIORI6.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORI6.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORI6.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORI6.Name = "lblCMNIORI6";
			this.toolTip1.SetToolTip(this.lblCMNIORI6, resources.GetString("lblCMNIORI6.ToolTip"));
			//
			// lblCMNIORI5
			//
			resources.ApplyResources(this.lblCMNIORI5, "lblCMNIORI5");
			this.lblCMNIORI5.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORI5.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORI5.Name = "lblCMNIORI5";
			this.toolTip1.SetToolTip(this.lblCMNIORI5, resources.GetString("lblCMNIORI5.ToolTip"));
			//
			// lblCMNIORI4
			//
			resources.ApplyResources(this.lblCMNIORI4, "lblCMNIORI4");
			this.lblCMNIORI4.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORI4.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORI4.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORI4.Name = "lblCMNIORI4";
			this.toolTip1.SetToolTip(this.lblCMNIORI4, resources.GetString("lblCMNIORI4.ToolTip"));
			//
			// lblCMNIORI3
			//
			resources.ApplyResources(this.lblCMNIORI3, "lblCMNIORI3");
			this.lblCMNIORI3.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORI3.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORI3.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORI3.Name = "lblCMNIORI3";
			this.toolTip1.SetToolTip(this.lblCMNIORI3, resources.GetString("lblCMNIORI3.ToolTip"));
			//
			// lblCMNIORI2
			//
			resources.ApplyResources(this.lblCMNIORI2, "lblCMNIORI2");
			this.lblCMNIORI2.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORI2.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORI2.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORI2.Name = "lblCMNIORI2";
			this.toolTip1.SetToolTip(this.lblCMNIORI2, resources.GetString("lblCMNIORI2.ToolTip"));
			//
			// lblCMNIORI1
			//
			resources.ApplyResources(this.lblCMNIORI1, "lblCMNIORI1");
			this.lblCMNIORI1.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORI1.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORI1.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORI1.Name = "lblCMNIORI1";
			this.toolTip1.SetToolTip(this.lblCMNIORI1, resources.GetString("lblCMNIORI1.ToolTip"));
			//
			// lblCMNIORO1
			//
			resources.ApplyResources(this.lblCMNIORO1, "lblCMNIORO1");
			this.lblCMNIORO1.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORO1.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORO1.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORO1.Name = "lblCMNIORO1";
			this.toolTip1.SetToolTip(this.lblCMNIORO1, resources.GetString("lblCMNIORO1.ToolTip"));
			//
			// lblCMNIORO2
			//
			resources.ApplyResources(this.lblCMNIORO2, "lblCMNIORO2");
			this.lblCMNIORO2.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORO2.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORO2.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORO2.Name = "lblCMNIORO2";
			this.toolTip1.SetToolTip(this.lblCMNIORO2, resources.GetString("lblCMNIORO2.ToolTip"));
			//
			// lblCMNIORO3
			//
			resources.ApplyResources(this.lblCMNIORO3, "lblCMNIORO3");
			this.lblCMNIORO3.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORO3.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORO3.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORO3.Name = "lblCMNIORO3";
			this.toolTip1.SetToolTip(this.lblCMNIORO3, resources.GetString("lblCMNIORO3.ToolTip"));
			//
			// lblCMNIORO4
			//
			resources.ApplyResources(this.lblCMNIORO4, "lblCMNIORO4");
			this.lblCMNIORO4.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORO4.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORO4.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORO4.Name = "lblCMNIORO4";
			this.toolTip1.SetToolTip(this.lblCMNIORO4, resources.GetString("lblCMNIORO4.ToolTip"));
			//
			// lblCMNIORO5
			//
			resources.ApplyResources(this.lblCMNIORO5, "lblCMNIORO5");
			this.lblCMNIORO5.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORO5.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORO5.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORO5.Name = "lblCMNIORO5";
			this.toolTip1.SetToolTip(this.lblCMNIORO5, resources.GetString("lblCMNIORO5.ToolTip"));
			//
			// lblCMNIORO6
			//
			resources.ApplyResources(this.lblCMNIORO6, "lblCMNIORO6");
			this.lblCMNIORO6.BackColor = System.Drawing.Color.Black;
			this.lblCMNIORO6.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIORO6.ForeColor = System.Drawing.Color.White;
			this.lblCMNIORO6.Name = "lblCMNIORO6";
			this.toolTip1.SetToolTip(this.lblCMNIORO6, resources.GetString("lblCMNIORO6.ToolTip"));
			//
			// lblCMNIOROA1
			//
			resources.ApplyResources(this.lblCMNIOROA1, "lblCMNIOROA1");
			this.lblCMNIOROA1.BackColor = System.Drawing.Color.Black;
			this.lblCMNIOROA1.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIOROA1.ForeColor = System.Drawing.Color.White;
			this.lblCMNIOROA1.Name = "lblCMNIOROA1";
			this.toolTip1.SetToolTip(this.lblCMNIOROA1, resources.GetString("lblCMNIOROA1.ToolTip"));
			//
			// lblCMNIOROA2
			//
			resources.ApplyResources(this.lblCMNIOROA2, "lblCMNIOROA2");
			this.lblCMNIOROA2.BackColor = System.Drawing.Color.Black;
			this.lblCMNIOROA2.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIOROA2.ForeColor = System.Drawing.Color.White;
			this.lblCMNIOROA2.Name = "lblCMNIOROA2";
			this.toolTip1.SetToolTip(this.lblCMNIOROA2, resources.GetString("lblCMNIOROA2.ToolTip"));
			//
			// lblCMNIOROA3
			//
			resources.ApplyResources(this.lblCMNIOROA3, "lblCMNIOROA3");
			this.lblCMNIOROA3.BackColor = System.Drawing.Color.Black;
			this.lblCMNIOROA3.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIOROA3.ForeColor = System.Drawing.Color.White;
			this.lblCMNIOROA3.Name = "lblCMNIOROA3";
			this.toolTip1.SetToolTip(this.lblCMNIOROA3, resources.GetString("lblCMNIOROA3.ToolTip"));
			//
			// lblCMNIOROA4
			//
			resources.ApplyResources(this.lblCMNIOROA4, "lblCMNIOROA4");
			this.lblCMNIOROA4.BackColor = System.Drawing.Color.Black;
			this.lblCMNIOROA4.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIOROA4.ForeColor = System.Drawing.Color.White;
			this.lblCMNIOROA4.Name = "lblCMNIOROA4";
			this.toolTip1.SetToolTip(this.lblCMNIOROA4, resources.GetString("lblCMNIOROA4.ToolTip"));
			//
			// lblCMNIOROA5
			//
			resources.ApplyResources(this.lblCMNIOROA5, "lblCMNIOROA5");
			this.lblCMNIOROA5.BackColor = System.Drawing.Color.Black;
			this.lblCMNIOROA5.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIOROA5.ForeColor = System.Drawing.Color.White;
			this.lblCMNIOROA5.Name = "lblCMNIOROA5";
			this.toolTip1.SetToolTip(this.lblCMNIOROA5, resources.GetString("lblCMNIOROA5.ToolTip"));
			//
			// lblCMNIOROA6
			//
			resources.ApplyResources(this.lblCMNIOROA6, "lblCMNIOROA6");
			this.lblCMNIOROA6.BackColor = System.Drawing.Color.Black;
			this.lblCMNIOROA6.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNIOROA6.ForeColor = System.Drawing.Color.White;
			this.lblCMNIOROA6.Name = "lblCMNIOROA6";
			this.toolTip1.SetToolTip(this.lblCMNIOROA6, resources.GetString("lblCMNIOROA6.ToolTip"));
			//
			// lblCMNIOROA7
			//
			this.lblCMNIOROA7.BackColor = System.Drawing.Color.Black;
			this.lblCMNIOROA7.ContextMenuStrip = this.contextMenuStrip1;
			resources.ApplyResources(this.lblCMNIOROA7, "lblCMNIOROA7");
			this.lblCMNIOROA7.ForeColor = System.Drawing.Color.White;
			this.lblCMNIOROA7.Name = "lblCMNIOROA7";
			this.toolTip1.SetToolTip(this.lblCMNIOROA7, resources.GetString("lblCMNIOROA7.ToolTip"));
			//
			// pnlCMNNetLED
			//
			resources.ApplyResources(this.pnlCMNNetLED, "pnlCMNNetLED");
			this.pnlCMNNetLED.ContextMenuStrip = this.contextMenuStrip1;
			this.pnlCMNNetLED.Name = "pnlCMNNetLED";
			//
			// lblCMNCon
			//
			resources.ApplyResources(this.lblCMNCon, "lblCMNCon");
			this.lblCMNCon.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNCon.Name = "lblCMNCon";
			//
			// pnlCMNConLED
			//
			resources.ApplyResources(this.pnlCMNConLED, "pnlCMNConLED");
			this.pnlCMNConLED.ContextMenuStrip = this.contextMenuStrip1;
			this.pnlCMNConLED.Name = "pnlCMNConLED";
			//
			// grpCMNPos
			//
			this.grpCMNPos.ContextMenuStrip = this.contextMenuStrip1;
			this.grpCMNPos.Controls.Add(this.lblCMNPosEUnit);
			this.grpCMNPos.Controls.Add(this.lblCMNPosMUnit);
			this.grpCMNPos.Controls.Add(this.lblCMNPosMTtl);
			this.grpCMNPos.Controls.Add(this.lblCMNPosETtl);
			this.grpCMNPos.Controls.Add(this.lblCMNPosM);
			this.grpCMNPos.Controls.Add(this.lblCMNPosE);
			resources.ApplyResources(this.grpCMNPos, "grpCMNPos");
			this.grpCMNPos.Name = "grpCMNPos";
			this.grpCMNPos.TabStop = false;
			//
			// lblCMNPosEUnit
			//
			resources.ApplyResources(this.lblCMNPosEUnit, "lblCMNPosEUnit");
			this.lblCMNPosEUnit.BackColor = System.Drawing.Color.Transparent;
			this.lblCMNPosEUnit.Name = "lblCMNPosEUnit";
			//
			// lblCMNPosMUnit
			//
			resources.ApplyResources(this.lblCMNPosMUnit, "lblCMNPosMUnit");
			this.lblCMNPosMUnit.BackColor = System.Drawing.Color.Transparent;
			this.lblCMNPosMUnit.Name = "lblCMNPosMUnit";
			//
			// lblCMNPosMTtl
			//
			resources.ApplyResources(this.lblCMNPosMTtl, "lblCMNPosMTtl");
			this.lblCMNPosMTtl.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNPosMTtl.Name = "lblCMNPosMTtl";
			//
			// lblCMNPosETtl
			//
			resources.ApplyResources(this.lblCMNPosETtl, "lblCMNPosETtl");
			this.lblCMNPosETtl.ContextMenuStrip = this.contextMenuStrip1;
			this.lblCMNPosETtl.Name = "lblCMNPosETtl";
			//
			// lblCMNPosM
			//
			this.lblCMNPosM.BackColor = System.Drawing.Color.LightYellow;
			this.lblCMNPosM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCMNPosM.ContextMenuStrip = this.contextMenuStrip1;
			resources.ApplyResources(this.lblCMNPosM, "lblCMNPosM");
			this.lblCMNPosM.Name = "lblCMNPosM";
			//
			// lblCMNPosE
			//
			this.lblCMNPosE.BackColor = System.Drawing.Color.LightYellow;
			this.lblCMNPosE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCMNPosE.ContextMenuStrip = this.contextMenuStrip1;
			resources.ApplyResources(this.lblCMNPosE, "lblCMNPosE");
			this.lblCMNPosE.Name = "lblCMNPosE";
			//
			// grpCMNAlm
			//
			this.grpCMNAlm.ContextMenuStrip = this.contextMenuStrip1;
			this.grpCMNAlm.Controls.Add(this.pnlCMNalmLED);
			this.grpCMNAlm.Controls.Add(this.btnCMNAlmClr);
			this.grpCMNAlm.Controls.Add(this.btnCMNSStop);
			this.grpCMNAlm.Controls.Add(this.btnCMNAlm);
			resources.ApplyResources(this.grpCMNAlm, "grpCMNAlm");
			this.grpCMNAlm.Name = "grpCMNAlm";
			this.grpCMNAlm.TabStop = false;
			//
			// pnlCMNalmLED
			//
			resources.ApplyResources(this.pnlCMNalmLED, "pnlCMNalmLED");
			this.pnlCMNalmLED.ContextMenuStrip = this.contextMenuStrip1;
			this.pnlCMNalmLED.Name = "pnlCMNalmLED";
			//
			// btnCMNAlmClr
			//
			this.btnCMNAlmClr.ContextMenuStrip = this.contextMenuStrip1;
			resources.ApplyResources(this.btnCMNAlmClr, "btnCMNAlmClr");
			this.btnCMNAlmClr.Name = "btnCMNAlmClr";
			this.btnCMNAlmClr.TabStop = false;
			this.toolTip1.SetToolTip(this.btnCMNAlmClr, resources.GetString("btnCMNAlmClr.ToolTip"));
			this.btnCMNAlmClr.UseVisualStyleBackColor = true;
			this.btnCMNAlmClr.Click += new System.EventHandler(this.btnCMNAlmClr_Click);
			//
			// btnCMNSStop
			//
			resources.ApplyResources(this.btnCMNSStop, "btnCMNSStop");
			this.btnCMNSStop.Name = "btnCMNSStop";
			this.btnCMNSStop.UseVisualStyleBackColor = true;
			this.btnCMNSStop.Click += new System.EventHandler(this.btnCMNSStop_Click);
			//
			// btnCMNAlm
			//
			this.btnCMNAlm.ContextMenuStrip = this.contextMenuStrip1;
			resources.ApplyResources(this.btnCMNAlm, "btnCMNAlm");
			this.btnCMNAlm.Name = "btnCMNAlm";
			this.btnCMNAlm.TabStop = false;
			this.toolTip1.SetToolTip(this.btnCMNAlm, resources.GetString("btnCMNAlm.ToolTip"));
			this.btnCMNAlm.UseVisualStyleBackColor = true;
			this.btnCMNAlm.Click += new System.EventHandler(this.btnCMNAlm_Click);
			//
			// grpCMNBus
			//
			this.grpCMNBus.ContextMenuStrip = this.contextMenuStrip1;
			this.grpCMNBus.Controls.Add(this.pnlCMNBusy);
			this.grpCMNBus.Controls.Add(this.pnlCMNMBusy);
			this.grpCMNBus.Controls.Add(this.lblCMNBusMttl);
		}

    }
}

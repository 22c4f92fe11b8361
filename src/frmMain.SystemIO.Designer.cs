using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SOLVOTEC
{
    public partial class frmMain : Form
    {        
        #region Windows Form Designer generated code

        private void InitializeSystemIO()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.cmbSCRIN7.Items.AddRange(new object[] {
            resources.GetString("cmbSCRIN7.Items"),
            resources.GetString("cmbSCRIN7.Items1"),
            resources.GetString("cmbSCRIN7.Items2"),
            resources.GetString("cmbSCRIN7.Items3"),
            resources.GetString("cmbSCRIN7.Items4"),
            resources.GetString("cmbSCRIN7.Items5"),
            resources.GetString("cmbSCRIN7.Items6"),
            resources.GetString("cmbSCRIN7.Items7"),
            resources.GetString("cmbSCRIN7.Items8"),
            resources.GetString("cmbSCRIN7.Items9"),
            resources.GetString("cmbSCRIN7.Items10"),
            resources.GetString("cmbSCRIN7.Items11"),
            resources.GetString("cmbSCRIN7.Items12")});
            this.cmbSCRIN7.Name = "cmbSCRIN7";
            this.cmbSCRIN7.SelectedIndexChanged += new System.EventHandler(this.SCRISelectedIndexChanged);
            this.cmbSCRIN7.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCRIN7.Leave += new System.EventHandler(this.SCRIComboBoxLeave);
            this.cmbSCRIN7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCRIN7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // lblSCIORIO17
            // 
            resources.ApplyResources(this.lblSCIORIO17, "lblSCIORIO17");
            this.lblSCIORIO17.BackColor = System.Drawing.Color.Transparent;
            this.lblSCIORIO17.Name = "lblSCIORIO17";
            // 
            // lblSCIORIO6
            // 
            resources.ApplyResources(this.lblSCIORIO6, "lblSCIORIO6");
            this.lblSCIORIO6.BackColor = System.Drawing.Color.Transparent;
            this.lblSCIORIO6.Name = "lblSCIORIO6";
            // 
            // lblSCIORIO16
            // 
            resources.ApplyResources(this.lblSCIORIO16, "lblSCIORIO16");
            this.lblSCIORIO16.BackColor = System.Drawing.Color.Transparent;
            this.lblSCIORIO16.Name = "lblSCIORIO16";
            // 
            // lblSCIORIO7
            // 
            resources.ApplyResources(this.lblSCIORIO7, "lblSCIORIO7");
            this.lblSCIORIO7.BackColor = System.Drawing.Color.Transparent;
            this.lblSCIORIO7.Name = "lblSCIORIO7";
            // 
            // cmbSCRIN3
            // 
            this.cmbSCRIN3.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCRIN3, "cmbSCRIN3");
            this.cmbSCRIN3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCRIN3.DropDownWidth = 110;
            this.cmbSCRIN3.FormattingEnabled = true;
            this.cmbSCRIN3.Items.AddRange(new object[] {
            resources.GetString("cmbSCRIN3.Items"),
            resources.GetString("cmbSCRIN3.Items1"),
            resources.GetString("cmbSCRIN3.Items2"),
            resources.GetString("cmbSCRIN3.Items3"),
            resources.GetString("cmbSCRIN3.Items4"),
            resources.GetString("cmbSCRIN3.Items5"),
            resources.GetString("cmbSCRIN3.Items6"),
            resources.GetString("cmbSCRIN3.Items7"),
            resources.GetString("cmbSCRIN3.Items8"),
            resources.GetString("cmbSCRIN3.Items9"),
            resources.GetString("cmbSCRIN3.Items10"),
            resources.GetString("cmbSCRIN3.Items11"),
            resources.GetString("cmbSCRIN3.Items12")});
            this.cmbSCRIN3.Name = "cmbSCRIN3";
            this.cmbSCRIN3.SelectedIndexChanged += new System.EventHandler(this.SCRISelectedIndexChanged);
            this.cmbSCRIN3.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCRIN3.Leave += new System.EventHandler(this.SCRIComboBoxLeave);
            this.cmbSCRIN3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCRIN3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // lblSCIORIO15
            // 
            resources.ApplyResources(this.lblSCIORIO15, "lblSCIORIO15");
            this.lblSCIORIO15.BackColor = System.Drawing.Color.Transparent;
            this.lblSCIORIO15.Name = "lblSCIORIO15";
            // 
            // cmbSCRIN2
            // 
            this.cmbSCRIN2.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCRIN2, "cmbSCRIN2");
            this.cmbSCRIN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCRIN2.DropDownWidth = 110;
            this.cmbSCRIN2.FormattingEnabled = true;
            this.cmbSCRIN2.Items.AddRange(new object[] {
            resources.GetString("cmbSCRIN2.Items"),
            resources.GetString("cmbSCRIN2.Items1"),
            resources.GetString("cmbSCRIN2.Items2"),
            resources.GetString("cmbSCRIN2.Items3"),
            resources.GetString("cmbSCRIN2.Items4"),
            resources.GetString("cmbSCRIN2.Items5"),
            resources.GetString("cmbSCRIN2.Items6"),
            resources.GetString("cmbSCRIN2.Items7"),
            resources.GetString("cmbSCRIN2.Items8"),
            resources.GetString("cmbSCRIN2.Items9"),
            resources.GetString("cmbSCRIN2.Items10"),
            resources.GetString("cmbSCRIN2.Items11"),
            resources.GetString("cmbSCRIN2.Items12")});
            this.cmbSCRIN2.Name = "cmbSCRIN2";
            this.cmbSCRIN2.SelectedIndexChanged += new System.EventHandler(this.SCRISelectedIndexChanged);
            this.cmbSCRIN2.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCRIN2.Leave += new System.EventHandler(this.SCRIComboBoxLeave);
            this.cmbSCRIN2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCRIN2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // lblSCIORIO8
            // 
            resources.ApplyResources(this.lblSCIORIO8, "lblSCIORIO8");
            this.lblSCIORIO8.BackColor = System.Drawing.Color.Transparent;
            this.lblSCIORIO8.Name = "lblSCIORIO8";
            // 
            // cmbSCRIN1
            // 
            this.cmbSCRIN1.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCRIN1, "cmbSCRIN1");
            this.cmbSCRIN1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCRIN1.DropDownWidth = 110;
            this.cmbSCRIN1.FormattingEnabled = true;
            this.cmbSCRIN1.Items.AddRange(new object[] {
            resources.GetString("cmbSCRIN1.Items"),
            resources.GetString("cmbSCRIN1.Items1"),
            resources.GetString("cmbSCRIN1.Items2"),
            resources.GetString("cmbSCRIN1.Items3"),
            resources.GetString("cmbSCRIN1.Items4"),
            resources.GetString("cmbSCRIN1.Items5"),
            resources.GetString("cmbSCRIN1.Items6"),
            resources.GetString("cmbSCRIN1.Items7"),
            resources.GetString("cmbSCRIN1.Items8"),
            resources.GetString("cmbSCRIN1.Items9"),
            resources.GetString("cmbSCRIN1.Items10"),
            resources.GetString("cmbSCRIN1.Items11"),
            resources.GetString("cmbSCRIN1.Items12")});
            this.cmbSCRIN1.Name = "cmbSCRIN1";
            this.cmbSCRIN1.SelectedIndexChanged += new System.EventHandler(this.SCRISelectedIndexChanged);
            this.cmbSCRIN1.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCRIN1.Leave += new System.EventHandler(this.SCRIComboBoxLeave);
            this.cmbSCRIN1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCRIN1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // lblSCIORIO14
            // 
            resources.ApplyResources(this.lblSCIORIO14, "lblSCIORIO14");
            this.lblSCIORIO14.BackColor = System.Drawing.Color.Transparent;
            this.lblSCIORIO14.Name = "lblSCIORIO14";
            // 
            // chkSCIN9
            // 
            resources.ApplyResources(this.chkSCIN9, "chkSCIN9");
            this.chkSCIN9.ContextMenuStrip = this.contextMenuStrip1;
            this.chkSCIN9.Name = "chkSCIN9";
            this.chkSCIN9.UseVisualStyleBackColor = true;
            this.chkSCIN9.Enter += new System.EventHandler(this.SCcheckBoxEnter);
            this.chkSCIN9.Leave += new System.EventHandler(this.SCINcheckBoxLeave);
            // 
            // lblSCIORIO13
            // 
            resources.ApplyResources(this.lblSCIORIO13, "lblSCIORIO13");
            this.lblSCIORIO13.BackColor = System.Drawing.Color.Transparent;
            this.lblSCIORIO13.Name = "lblSCIORIO13";
            // 
            // cmbSCIN2
            // 
            this.cmbSCIN2.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCIN2, "cmbSCIN2");
            this.cmbSCIN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCIN2.DropDownWidth = 150;
            this.cmbSCIN2.FormattingEnabled = true;
            this.cmbSCIN2.Items.AddRange(new object[] {
            resources.GetString("cmbSCIN2.Items")});
            this.cmbSCIN2.Name = "cmbSCIN2";
            this.cmbSCIN2.SelectedIndexChanged += new System.EventHandler(this.SCINComboBoxSelectedIndexChanged);
            this.cmbSCIN2.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCIN2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCIN2.Leave += new System.EventHandler(this.SCINComboBoxLeave);
            this.cmbSCIN2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCIN2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // chkSCIN8
            // 
            resources.ApplyResources(this.chkSCIN8, "chkSCIN8");
            this.chkSCIN8.ContextMenuStrip = this.contextMenuStrip1;
            this.chkSCIN8.Name = "chkSCIN8";
            this.chkSCIN8.UseVisualStyleBackColor = true;
            this.chkSCIN8.Enter += new System.EventHandler(this.SCcheckBoxEnter);
            this.chkSCIN8.Leave += new System.EventHandler(this.SCINcheckBoxLeave);
            // 
            // chkSCIN7
            // 
            resources.ApplyResources(this.chkSCIN7, "chkSCIN7");
            this.chkSCIN7.ContextMenuStrip = this.contextMenuStrip1;
            this.chkSCIN7.Name = "chkSCIN7";
            this.chkSCIN7.UseVisualStyleBackColor = true;
            this.chkSCIN7.Enter += new System.EventHandler(this.SCcheckBoxEnter);
            this.chkSCIN7.Leave += new System.EventHandler(this.SCINcheckBoxLeave);
            // 
            // cmbSCIN4
            // 
            this.cmbSCIN4.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCIN4, "cmbSCIN4");
            this.cmbSCIN4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCIN4.DropDownWidth = 150;
            this.cmbSCIN4.FormattingEnabled = true;
            this.cmbSCIN4.Items.AddRange(new object[] {
            resources.GetString("cmbSCIN4.Items")});
            this.cmbSCIN4.Name = "cmbSCIN4";
            this.cmbSCIN4.SelectedIndexChanged += new System.EventHandler(this.SCINComboBoxSelectedIndexChanged);
            this.cmbSCIN4.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCIN4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCIN4.Leave += new System.EventHandler(this.SCINComboBoxLeave);
            this.cmbSCIN4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCIN4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // chkSCIN6
            // 
            resources.ApplyResources(this.chkSCIN6, "chkSCIN6");
            this.chkSCIN6.ContextMenuStrip = this.contextMenuStrip1;
            this.chkSCIN6.Name = "chkSCIN6";
            this.chkSCIN6.UseVisualStyleBackColor = true;
            this.chkSCIN6.Enter += new System.EventHandler(this.SCcheckBoxEnter);
            this.chkSCIN6.Leave += new System.EventHandler(this.SCINcheckBoxLeave);
            // 
            // cmbSCIN5
            // 
            this.cmbSCIN5.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCIN5, "cmbSCIN5");
            this.cmbSCIN5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCIN5.DropDownWidth = 150;
            this.cmbSCIN5.FormattingEnabled = true;
            this.cmbSCIN5.Items.AddRange(new object[] {
            resources.GetString("cmbSCIN5.Items")});
            this.cmbSCIN5.Name = "cmbSCIN5";
            this.cmbSCIN5.SelectedIndexChanged += new System.EventHandler(this.SCINComboBoxSelectedIndexChanged);
            this.cmbSCIN5.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCIN5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCIN5.Leave += new System.EventHandler(this.SCINComboBoxLeave);
            this.cmbSCIN5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCIN5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // chkSCIN5
            // 
            resources.ApplyResources(this.chkSCIN5, "chkSCIN5");
            this.chkSCIN5.ContextMenuStrip = this.contextMenuStrip1;
            this.chkSCIN5.Name = "chkSCIN5";
            this.chkSCIN5.UseVisualStyleBackColor = true;
            this.chkSCIN5.Enter += new System.EventHandler(this.SCcheckBoxEnter);
            this.chkSCIN5.Leave += new System.EventHandler(this.SCINcheckBoxLeave);
            // 
            // cmbSCIN6
            // 
            this.cmbSCIN6.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCIN6, "cmbSCIN6");
            this.cmbSCIN6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCIN6.DropDownWidth = 150;
            this.cmbSCIN6.FormattingEnabled = true;
            this.cmbSCIN6.Items.AddRange(new object[] {
            resources.GetString("cmbSCIN6.Items")});
            this.cmbSCIN6.Name = "cmbSCIN6";
            this.cmbSCIN6.SelectedIndexChanged += new System.EventHandler(this.SCINComboBoxSelectedIndexChanged);
            this.cmbSCIN6.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCIN6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCIN6.Leave += new System.EventHandler(this.SCINComboBoxLeave);
            this.cmbSCIN6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCIN6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // chkSCIN4
            // 
            resources.ApplyResources(this.chkSCIN4, "chkSCIN4");
            this.chkSCIN4.ContextMenuStrip = this.contextMenuStrip1;
            this.chkSCIN4.Name = "chkSCIN4";
            this.chkSCIN4.UseVisualStyleBackColor = true;
            this.chkSCIN4.Enter += new System.EventHandler(this.SCcheckBoxEnter);
            this.chkSCIN4.Leave += new System.EventHandler(this.SCINcheckBoxLeave);
            // 
            // cmbSCIN7
            // 
            this.cmbSCIN7.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCIN7, "cmbSCIN7");
            this.cmbSCIN7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCIN7.DropDownWidth = 150;
            this.cmbSCIN7.FormattingEnabled = true;
            this.cmbSCIN7.Items.AddRange(new object[] {
            resources.GetString("cmbSCIN7.Items")});
            this.cmbSCIN7.Name = "cmbSCIN7";
            this.cmbSCIN7.SelectedIndexChanged += new System.EventHandler(this.SCINComboBoxSelectedIndexChanged);
            this.cmbSCIN7.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCIN7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCIN7.Leave += new System.EventHandler(this.SCINComboBoxLeave);
            this.cmbSCIN7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCIN7.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // chkSCIN3
            // 
            resources.ApplyResources(this.chkSCIN3, "chkSCIN3");
            this.chkSCIN3.ContextMenuStrip = this.contextMenuStrip1;
            this.chkSCIN3.Name = "chkSCIN3";
            this.chkSCIN3.UseVisualStyleBackColor = true;
            this.chkSCIN3.Enter += new System.EventHandler(this.SCcheckBoxEnter);
            this.chkSCIN3.Leave += new System.EventHandler(this.SCINcheckBoxLeave);
            // 
            // cmbSCIN8
            // 
            this.cmbSCIN8.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCIN8, "cmbSCIN8");
            this.cmbSCIN8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCIN8.DropDownWidth = 150;
            this.cmbSCIN8.FormattingEnabled = true;
            this.cmbSCIN8.Items.AddRange(new object[] {
            resources.GetString("cmbSCIN8.Items")});
            this.cmbSCIN8.Name = "cmbSCIN8";
            this.cmbSCIN8.SelectedIndexChanged += new System.EventHandler(this.SCINComboBoxSelectedIndexChanged);
            this.cmbSCIN8.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCIN8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCIN8.Leave += new System.EventHandler(this.SCINComboBoxLeave);
            this.cmbSCIN8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCIN8.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // chkSCIN2
            // 
            resources.ApplyResources(this.chkSCIN2, "chkSCIN2");
            this.chkSCIN2.ContextMenuStrip = this.contextMenuStrip1;
            this.chkSCIN2.Name = "chkSCIN2";
            this.chkSCIN2.UseVisualStyleBackColor = true;
            this.chkSCIN2.Enter += new System.EventHandler(this.SCcheckBoxEnter);
            this.chkSCIN2.Leave += new System.EventHandler(this.SCINcheckBoxLeave);
            // 
            // cmbSCIN9
            // 
            this.cmbSCIN9.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCIN9, "cmbSCIN9");
            this.cmbSCIN9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCIN9.DropDownWidth = 150;
            this.cmbSCIN9.FormattingEnabled = true;
            this.cmbSCIN9.Items.AddRange(new object[] {
            resources.GetString("cmbSCIN9.Items")});
            this.cmbSCIN9.Name = "cmbSCIN9";
            this.cmbSCIN9.SelectedIndexChanged += new System.EventHandler(this.SCINComboBoxSelectedIndexChanged);
            this.cmbSCIN9.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCIN9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCIN9.Leave += new System.EventHandler(this.SCINComboBoxLeave);
            this.cmbSCIN9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCIN9.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // chkSCOUT2
            // 
            resources.ApplyResources(this.chkSCOUT2, "chkSCOUT2");
            this.chkSCOUT2.ContextMenuStrip = this.contextMenuStrip1;
            this.chkSCOUT2.Name = "chkSCOUT2";
            this.chkSCOUT2.UseVisualStyleBackColor = true;
            this.chkSCOUT2.Enter += new System.EventHandler(this.SCcheckBoxEnter);
            this.chkSCOUT2.Leave += new System.EventHandler(this.SCOUTcheckBoxLeave);
            // 
            // chkSCOUT1
            // 
            resources.ApplyResources(this.chkSCOUT1, "chkSCOUT1");
            this.chkSCOUT1.ContextMenuStrip = this.contextMenuStrip1;
            this.chkSCOUT1.Name = "chkSCOUT1";
            this.chkSCOUT1.UseVisualStyleBackColor = true;
            this.chkSCOUT1.Enter += new System.EventHandler(this.SCcheckBoxEnter);
            this.chkSCOUT1.Leave += new System.EventHandler(this.SCOUTcheckBoxLeave);
            // 
            // lblSCIOttl2
            // 
            resources.ApplyResources(this.lblSCIOttl2, "lblSCIOttl2");
            this.lblSCIOttl2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.SetColumnSpan(this.lblSCIOttl2, 2);
            this.lblSCIOttl2.ContextMenuStrip = this.contextMenuStrip1;
            this.lblSCIOttl2.Name = "lblSCIOttl2";
            // 
            // cmbSCOUT1
            // 
            this.cmbSCOUT1.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCOUT1, "cmbSCOUT1");
            this.cmbSCOUT1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCOUT1.DropDownWidth = 110;
            this.cmbSCOUT1.FormattingEnabled = true;
            this.cmbSCOUT1.Items.AddRange(new object[] {
            resources.GetString("cmbSCOUT1.Items"),
            resources.GetString("cmbSCOUT1.Items1"),
            resources.GetString("cmbSCOUT1.Items2"),
            resources.GetString("cmbSCOUT1.Items3"),
            resources.GetString("cmbSCOUT1.Items4"),
            resources.GetString("cmbSCOUT1.Items5"),
            resources.GetString("cmbSCOUT1.Items6"),
            resources.GetString("cmbSCOUT1.Items7"),
            resources.GetString("cmbSCOUT1.Items8"),
            resources.GetString("cmbSCOUT1.Items9")});
            this.cmbSCOUT1.Name = "cmbSCOUT1";
            this.cmbSCOUT1.SelectedIndexChanged += new System.EventHandler(this.SCOUTComboBoxSelectedIndexChanged);
            this.cmbSCOUT1.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCOUT1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCOUT1.Leave += new System.EventHandler(this.SCOUTComboBoxLeave);
            this.cmbSCOUT1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCOUT1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // cmbSCOUT2
            // 
            this.cmbSCOUT2.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCOUT2, "cmbSCOUT2");
            this.cmbSCOUT2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCOUT2.DropDownWidth = 110;
            this.cmbSCOUT2.FormattingEnabled = true;
            this.cmbSCOUT2.Items.AddRange(new object[] {
            resources.GetString("cmbSCOUT2.Items"),
            resources.GetString("cmbSCOUT2.Items1"),
            resources.GetString("cmbSCOUT2.Items2"),
            resources.GetString("cmbSCOUT2.Items3"),
            resources.GetString("cmbSCOUT2.Items4"),
            resources.GetString("cmbSCOUT2.Items5"),
            resources.GetString("cmbSCOUT2.Items6"),
            resources.GetString("cmbSCOUT2.Items7"),
            resources.GetString("cmbSCOUT2.Items8"),
            resources.GetString("cmbSCOUT2.Items9")});
            this.cmbSCOUT2.Name = "cmbSCOUT2";
            this.cmbSCOUT2.SelectedIndexChanged += new System.EventHandler(this.SCOUTComboBoxSelectedIndexChanged);
            this.cmbSCOUT2.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCOUT2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCOUT2.Leave += new System.EventHandler(this.SCOUTComboBoxLeave);
            this.cmbSCOUT2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCOUT2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // cmbSCOUT3
            // 
            this.cmbSCOUT3.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCOUT3, "cmbSCOUT3");
            this.cmbSCOUT3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCOUT3.DropDownWidth = 110;
            this.cmbSCOUT3.FormattingEnabled = true;
            this.cmbSCOUT3.Items.AddRange(new object[] {
            resources.GetString("cmbSCOUT3.Items"),
            resources.GetString("cmbSCOUT3.Items1"),
            resources.GetString("cmbSCOUT3.Items2"),
            resources.GetString("cmbSCOUT3.Items3"),
            resources.GetString("cmbSCOUT3.Items4"),
            resources.GetString("cmbSCOUT3.Items5"),
            resources.GetString("cmbSCOUT3.Items6"),
            resources.GetString("cmbSCOUT3.Items7"),
            resources.GetString("cmbSCOUT3.Items8"),
            resources.GetString("cmbSCOUT3.Items9")});
            this.cmbSCOUT3.Name = "cmbSCOUT3";
            this.cmbSCOUT3.SelectedIndexChanged += new System.EventHandler(this.SCOUTComboBoxSelectedIndexChanged);
            this.cmbSCOUT3.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCOUT3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCOUT3.Leave += new System.EventHandler(this.SCOUTComboBoxLeave);
            this.cmbSCOUT3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCOUT3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // cmbSCOUT4
            // 
            this.cmbSCOUT4.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCOUT4, "cmbSCOUT4");
            this.cmbSCOUT4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCOUT4.DropDownWidth = 110;
            this.cmbSCOUT4.FormattingEnabled = true;
            this.cmbSCOUT4.Items.AddRange(new object[] {
            resources.GetString("cmbSCOUT4.Items"),
            resources.GetString("cmbSCOUT4.Items1"),
            resources.GetString("cmbSCOUT4.Items2"),
            resources.GetString("cmbSCOUT4.Items3"),
            resources.GetString("cmbSCOUT4.Items4"),
            resources.GetString("cmbSCOUT4.Items5"),
            resources.GetString("cmbSCOUT4.Items6"),
            resources.GetString("cmbSCOUT4.Items7"),
            resources.GetString("cmbSCOUT4.Items8"),
            resources.GetString("cmbSCOUT4.Items9")});
            this.cmbSCOUT4.Name = "cmbSCOUT4";
            this.cmbSCOUT4.SelectedIndexChanged += new System.EventHandler(this.SCOUTComboBoxSelectedIndexChanged);
            this.cmbSCOUT4.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCOUT4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCOUT4.Leave += new System.EventHandler(this.SCOUTComboBoxLeave);
            this.cmbSCOUT4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCOUT4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // lblSCIORIO12
            // 
            resources.ApplyResources(this.lblSCIORIO12, "lblSCIORIO12");
            this.lblSCIORIO12.BackColor = System.Drawing.Color.Transparent;
            this.lblSCIORIO12.Name = "lblSCIORIO12";
            // 
            // lblSCIORIO11
            // 
            resources.ApplyResources(this.lblSCIORIO11, "lblSCIORIO11");
            this.lblSCIORIO11.BackColor = System.Drawing.Color.Transparent;
            this.lblSCIORIO11.Name = "lblSCIORIO11";
            // 
            // lblSCIORIO9
            // 
            resources.ApplyResources(this.lblSCIORIO9, "lblSCIORIO9");
            this.lblSCIORIO9.BackColor = System.Drawing.Color.Transparent;
            this.lblSCIORIO9.Name = "lblSCIORIO9";
            // 
            // lblSCIORIO10
            // 
            resources.ApplyResources(this.lblSCIORIO10, "lblSCIORIO10");
            this.lblSCIORIO10.BackColor = System.Drawing.Color.Transparent;
            this.lblSCIORIO10.Name = "lblSCIORIO10";
            // 
            // cmbSCIN3
            // 
            this.cmbSCIN3.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCIN3, "cmbSCIN3");
            this.cmbSCIN3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCIN3.DropDownWidth = 150;
            this.cmbSCIN3.FormattingEnabled = true;
            this.cmbSCIN3.Items.AddRange(new object[] {
            resources.GetString("cmbSCIN3.Items")});
            this.cmbSCIN3.Name = "cmbSCIN3";
            this.cmbSCIN3.SelectedIndexChanged += new System.EventHandler(this.SCINComboBoxSelectedIndexChanged);
            this.cmbSCIN3.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCIN3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCIN3.Leave += new System.EventHandler(this.SCINComboBoxLeave);
            this.cmbSCIN3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCIN3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // cmbSCRIN4
            // 
            this.cmbSCRIN4.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCRIN4, "cmbSCRIN4");
            this.cmbSCRIN4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCRIN4.DropDownWidth = 110;
            this.cmbSCRIN4.FormattingEnabled = true;
            this.cmbSCRIN4.Items.AddRange(new object[] {
            resources.GetString("cmbSCRIN4.Items"),
            resources.GetString("cmbSCRIN4.Items1"),
            resources.GetString("cmbSCRIN4.Items2"),
            resources.GetString("cmbSCRIN4.Items3"),
            resources.GetString("cmbSCRIN4.Items4"),
            resources.GetString("cmbSCRIN4.Items5"),
            resources.GetString("cmbSCRIN4.Items6"),
            resources.GetString("cmbSCRIN4.Items7"),
            resources.GetString("cmbSCRIN4.Items8"),
            resources.GetString("cmbSCRIN4.Items9"),
            resources.GetString("cmbSCRIN4.Items10"),
            resources.GetString("cmbSCRIN4.Items11"),
            resources.GetString("cmbSCRIN4.Items12")});
            this.cmbSCRIN4.Name = "cmbSCRIN4";
            this.cmbSCRIN4.SelectedIndexChanged += new System.EventHandler(this.SCRISelectedIndexChanged);
            this.cmbSCRIN4.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCRIN4.Leave += new System.EventHandler(this.SCRIComboBoxLeave);
            this.cmbSCRIN4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCRIN4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // cmbSCRIN5
            // 
            this.cmbSCRIN5.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCRIN5, "cmbSCRIN5");
            this.cmbSCRIN5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCRIN5.DropDownWidth = 110;
            this.cmbSCRIN5.FormattingEnabled = true;
            this.cmbSCRIN5.Items.AddRange(new object[] {
            resources.GetString("cmbSCRIN5.Items"),
            resources.GetString("cmbSCRIN5.Items1"),
            resources.GetString("cmbSCRIN5.Items2"),
            resources.GetString("cmbSCRIN5.Items3"),
            resources.GetString("cmbSCRIN5.Items4"),
            resources.GetString("cmbSCRIN5.Items5"),
            resources.GetString("cmbSCRIN5.Items6"),
            resources.GetString("cmbSCRIN5.Items7"),
            resources.GetString("cmbSCRIN5.Items8"),
            resources.GetString("cmbSCRIN5.Items9"),
            resources.GetString("cmbSCRIN5.Items10"),
            resources.GetString("cmbSCRIN5.Items11"),
            resources.GetString("cmbSCRIN5.Items12")});
            this.cmbSCRIN5.Name = "cmbSCRIN5";
            this.cmbSCRIN5.SelectedIndexChanged += new System.EventHandler(this.SCRISelectedIndexChanged);
            this.cmbSCRIN5.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCRIN5.Leave += new System.EventHandler(this.SCRIComboBoxLeave);
            this.cmbSCRIN5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCRIN5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // cmbSCRIN6
            // 
            this.cmbSCRIN6.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.cmbSCRIN6, "cmbSCRIN6");
            this.cmbSCRIN6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCRIN6.DropDownWidth = 110;
            this.cmbSCRIN6.FormattingEnabled = true;
            this.cmbSCRIN6.Items.AddRange(new object[] {
            resources.GetString("cmbSCRIN6.Items"),
            resources.GetString("cmbSCRIN6.Items1"),
            resources.GetString("cmbSCRIN6.Items2"),
            resources.GetString("cmbSCRIN6.Items3"),
            resources.GetString("cmbSCRIN6.Items4"),
            resources.GetString("cmbSCRIN6.Items5"),
            resources.GetString("cmbSCRIN6.Items6"),
            resources.GetString("cmbSCRIN6.Items7"),
            resources.GetString("cmbSCRIN6.Items8"),
            resources.GetString("cmbSCRIN6.Items9"),
            resources.GetString("cmbSCRIN6.Items10"),
            resources.GetString("cmbSCRIN6.Items11"),
            resources.GetString("cmbSCRIN6.Items12")});
            this.cmbSCRIN6.Name = "cmbSCRIN6";
            this.cmbSCRIN6.SelectedIndexChanged += new System.EventHandler(this.SCRISelectedIndexChanged);
            this.cmbSCRIN6.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCRIN6.Leave += new System.EventHandler(this.SCRIComboBoxLeave);
            this.cmbSCRIN6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCRIN6.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // lblSCIOttl4
            // 
            resources.ApplyResources(this.lblSCIOttl4, "lblSCIOttl4");
            this.lblSCIOttl4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.SetColumnSpan(this.lblSCIOttl4, 2);
            this.lblSCIOttl4.ContextMenuStrip = this.contextMenuStrip1;
            this.lblSCIOttl4.Name = "lblSCIOttl4";
            // 
            // lblSCIOttl6
            // 
            resources.ApplyResources(this.lblSCIOttl6, "lblSCIOttl6");
            this.lblSCIOttl6.BackColor = System.Drawing.Color.Transparent;
            this.lblSCIOttl6.ContextMenuStrip = this.contextMenuStrip1;
            this.lblSCIOttl6.Name = "lblSCIOttl6";
            // 
            // tabSCDIO
            // 
            this.tabSCDIO.BackColor = System.Drawing.SystemColors.Control;
            this.tabSCDIO.ContextMenuStrip = this.contextMenuStrip1;
            this.tabSCDIO.Controls.Add(this.pnlSCDIO);
            resources.ApplyResources(this.tabSCDIO, "tabSCDIO");
            this.tabSCDIO.Name = "tabSCDIO";
            // 
            // pnlSCDIO
            // 
            this.pnlSCDIO.Controls.Add(this.pnlSCAC);
            this.pnlSCDIO.Controls.Add(this.label16);
            this.pnlSCDIO.Controls.Add(this.pnlSCDIOI);
            this.pnlSCDIO.Controls.Add(this.grpSCDIOother);
            this.pnlSCDIO.Controls.Add(this.grpSCDIOABSsys);
            this.pnlSCDIO.Controls.Add(this.cmbSCACmenu);
            this.pnlSCDIO.Controls.Add(this.pnlSCDIOO);
            resources.ApplyResources(this.pnlSCDIO, "pnlSCDIO");
            this.pnlSCDIO.Name = "pnlSCDIO";
            // 
            // pnlSCAC
            // 
            this.pnlSCAC.Controls.Add(this.rbtnSCFS);
            this.pnlSCAC.Controls.Add(this.rbtnSCMS);
            this.pnlSCAC.Controls.Add(this.rbtnSCAC);
            resources.ApplyResources(this.pnlSCAC, "pnlSCAC");
            this.pnlSCAC.Name = "pnlSCAC";
            // 
            // rbtnSCFS
            // 
            resources.ApplyResources(this.rbtnSCFS, "rbtnSCFS");
            this.rbtnSCFS.ContextMenuStrip = this.contextMenuStrip1;
            this.rbtnSCFS.Name = "rbtnSCFS";
            this.rbtnSCFS.TabStop = true;
            this.rbtnSCFS.UseVisualStyleBackColor = true;
            this.rbtnSCFS.CheckedChanged += new System.EventHandler(this.rbtnSCFS_CheckedChanged);
            // 
            // rbtnSCMS
            // 
            resources.ApplyResources(this.rbtnSCMS, "rbtnSCMS");
            this.rbtnSCMS.ContextMenuStrip = this.contextMenuStrip1;
            this.rbtnSCMS.Name = "rbtnSCMS";
            this.rbtnSCMS.TabStop = true;
            this.rbtnSCMS.UseVisualStyleBackColor = true;
            this.rbtnSCMS.CheckedChanged += new System.EventHandler(this.rbtnSCMS_CheckedChanged);
            // 
            // rbtnSCAC
            // 
            resources.ApplyResources(this.rbtnSCAC, "rbtnSCAC");
            this.rbtnSCAC.ContextMenuStrip = this.contextMenuStrip1;
            this.rbtnSCAC.Name = "rbtnSCAC";
            this.rbtnSCAC.TabStop = true;
            this.rbtnSCAC.UseVisualStyleBackColor = true;
            this.rbtnSCAC.CheckedChanged += new System.EventHandler(this.rbtnSCAC_CheckedChanged);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // pnlSCDIOI
            // 
            this.pnlSCDIOI.ContextMenuStrip = this.contextMenuStrip1;
            this.pnlSCDIOI.Controls.Add(this.label4);
            this.pnlSCDIOI.Controls.Add(this.lblSCDIN1);
            this.pnlSCDIOI.Controls.Add(this.lblSCDIN7);
            this.pnlSCDIOI.Controls.Add(this.cmbSCDIN2);
            this.pnlSCDIOI.Controls.Add(this.cmbSCTIMDLV);
            this.pnlSCDIOI.Controls.Add(this.cmbSCDIN3);
            this.pnlSCDIOI.Controls.Add(this.lblSCDIN6);
            this.pnlSCDIOI.Controls.Add(this.cmbSCDIN4);
            this.pnlSCDIOI.Controls.Add(this.lblSCTIMDLV);
            this.pnlSCDIOI.Controls.Add(this.cmbSCDIN5);
            this.pnlSCDIOI.Controls.Add(this.lblSCDIN5);
            this.pnlSCDIOI.Controls.Add(this.cmbSCDIN1);
            this.pnlSCDIOI.Controls.Add(this.lblSCDIN4);
            this.pnlSCDIOI.Controls.Add(this.cmbSCDIN6);
            this.pnlSCDIOI.Controls.Add(this.lblSCDIN3);
            this.pnlSCDIOI.Controls.Add(this.cmbSCDIN7);
            this.pnlSCDIOI.Controls.Add(this.lblSCDIN2);
            resources.ApplyResources(this.pnlSCDIOI, "pnlSCDIOI");
            this.pnlSCDIOI.Name = "pnlSCDIOI";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblSCDIN1
            // 
            resources.ApplyResources(this.lblSCDIN1, "lblSCDIN1");
            this.lblSCDIN1.Name = "lblSCDIN1";
            // 
            // lblSCDIN7
            // 
            resources.ApplyResources(this.lblSCDIN7, "lblSCDIN7");
            this.lblSCDIN7.Name = "lblSCDIN7";
            // 
            // cmbSCDIN2
            // 
            this.cmbSCDIN2.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCDIN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCDIN2.FormattingEnabled = true;
            this.cmbSCDIN2.Items.AddRange(new object[] {
            resources.GetString("cmbSCDIN2.Items"),
            resources.GetString("cmbSCDIN2.Items1"),
            resources.GetString("cmbSCDIN2.Items2"),
            resources.GetString("cmbSCDIN2.Items3"),
            resources.GetString("cmbSCDIN2.Items4"),
            resources.GetString("cmbSCDIN2.Items5"),
            resources.GetString("cmbSCDIN2.Items6"),
            resources.GetString("cmbSCDIN2.Items7")});
            resources.ApplyResources(this.cmbSCDIN2, "cmbSCDIN2");
            this.cmbSCDIN2.Name = "cmbSCDIN2";
            this.cmbSCDIN2.SelectedIndexChanged += new System.EventHandler(this.SCDIComboBoxSelectedIndexChanged);
            this.cmbSCDIN2.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCDIN2.Leave += new System.EventHandler(this.SCDIComboBoxLeave);
            this.cmbSCDIN2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCDIN2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // cmbSCTIMDLV
            // 
            this.cmbSCTIMDLV.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCTIMDLV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCTIMDLV.FormattingEnabled = true;
            this.cmbSCTIMDLV.Items.AddRange(new object[] {
            resources.GetString("cmbSCTIMDLV.Items"),
            resources.GetString("cmbSCTIMDLV.Items1")});
            resources.ApplyResources(this.cmbSCTIMDLV, "cmbSCTIMDLV");
            this.cmbSCTIMDLV.Name = "cmbSCTIMDLV";
            this.cmbSCTIMDLV.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCTIMDLV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCTIMDLV.Leave += new System.EventHandler(this.SCSysParaComboBoxLeave);
            this.cmbSCTIMDLV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCTIMDLV.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // cmbSCDIN3
            // 
            this.cmbSCDIN3.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCDIN3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCDIN3.FormattingEnabled = true;
            this.cmbSCDIN3.Items.AddRange(new object[] {
            resources.GetString("cmbSCDIN3.Items"),
            resources.GetString("cmbSCDIN3.Items1"),
            resources.GetString("cmbSCDIN3.Items2"),
            resources.GetString("cmbSCDIN3.Items3"),
            resources.GetString("cmbSCDIN3.Items4"),
            resources.GetString("cmbSCDIN3.Items5"),
            resources.GetString("cmbSCDIN3.Items6"),
            resources.GetString("cmbSCDIN3.Items7")});
            resources.ApplyResources(this.cmbSCDIN3, "cmbSCDIN3");
            this.cmbSCDIN3.Name = "cmbSCDIN3";
            this.cmbSCDIN3.SelectedIndexChanged += new System.EventHandler(this.SCDIComboBoxSelectedIndexChanged);
            this.cmbSCDIN3.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCDIN3.Leave += new System.EventHandler(this.SCDIComboBoxLeave);
            this.cmbSCDIN3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCDIN3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // lblSCDIN6
            // 
            resources.ApplyResources(this.lblSCDIN6, "lblSCDIN6");
            this.lblSCDIN6.Name = "lblSCDIN6";
            // 
            // cmbSCDIN4
            // 
            this.cmbSCDIN4.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCDIN4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCDIN4.FormattingEnabled = true;
            this.cmbSCDIN4.Items.AddRange(new object[] {
            resources.GetString("cmbSCDIN4.Items"),
            resources.GetString("cmbSCDIN4.Items1"),
            resources.GetString("cmbSCDIN4.Items2"),
            resources.GetString("cmbSCDIN4.Items3"),
            resources.GetString("cmbSCDIN4.Items4"),
            resources.GetString("cmbSCDIN4.Items5"),
            resources.GetString("cmbSCDIN4.Items6"),
            resources.GetString("cmbSCDIN4.Items7")});
            resources.ApplyResources(this.cmbSCDIN4, "cmbSCDIN4");
            this.cmbSCDIN4.Name = "cmbSCDIN4";
            this.cmbSCDIN4.SelectedIndexChanged += new System.EventHandler(this.SCDIComboBoxSelectedIndexChanged);
            this.cmbSCDIN4.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCDIN4.Leave += new System.EventHandler(this.SCDIComboBoxLeave);
            this.cmbSCDIN4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCDIN4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // lblSCTIMDLV
            // 
            resources.ApplyResources(this.lblSCTIMDLV, "lblSCTIMDLV");
            this.lblSCTIMDLV.Name = "lblSCTIMDLV";
            // 
            // cmbSCDIN5
            // 
            this.cmbSCDIN5.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCDIN5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCDIN5.FormattingEnabled = true;
            this.cmbSCDIN5.Items.AddRange(new object[] {
            resources.GetString("cmbSCDIN5.Items"),
            resources.GetString("cmbSCDIN5.Items1"),
            resources.GetString("cmbSCDIN5.Items2"),
            resources.GetString("cmbSCDIN5.Items3"),
            resources.GetString("cmbSCDIN5.Items4"),
            resources.GetString("cmbSCDIN5.Items5"),
            resources.GetString("cmbSCDIN5.Items6"),
            resources.GetString("cmbSCDIN5.Items7")});
            resources.ApplyResources(this.cmbSCDIN5, "cmbSCDIN5");
            this.cmbSCDIN5.Name = "cmbSCDIN5";
            this.cmbSCDIN5.SelectedIndexChanged += new System.EventHandler(this.SCDIComboBoxSelectedIndexChanged);
            this.cmbSCDIN5.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCDIN5.Leave += new System.EventHandler(this.SCDIComboBoxLeave);
            this.cmbSCDIN5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCDIN5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // lblSCDIN5
            // 
            resources.ApplyResources(this.lblSCDIN5, "lblSCDIN5");
            this.lblSCDIN5.Name = "lblSCDIN5";
            // 
            // cmbSCDIN1
            // 
            this.cmbSCDIN1.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCDIN1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCDIN1.FormattingEnabled = true;
            this.cmbSCDIN1.Items.AddRange(new object[] {
            resources.GetString("cmbSCDIN1.Items"),
            resources.GetString("cmbSCDIN1.Items1"),
            resources.GetString("cmbSCDIN1.Items2"),
            resources.GetString("cmbSCDIN1.Items3"),
            resources.GetString("cmbSCDIN1.Items4"),
            resources.GetString("cmbSCDIN1.Items5"),
            resources.GetString("cmbSCDIN1.Items6"),
            resources.GetString("cmbSCDIN1.Items7")});
            resources.ApplyResources(this.cmbSCDIN1, "cmbSCDIN1");
            this.cmbSCDIN1.Name = "cmbSCDIN1";
            this.cmbSCDIN1.SelectedIndexChanged += new System.EventHandler(this.SCDIComboBoxSelectedIndexChanged);
            this.cmbSCDIN1.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCDIN1.Leave += new System.EventHandler(this.SCDIComboBoxLeave);
            this.cmbSCDIN1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCDIN1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // lblSCDIN4
            // 
            resources.ApplyResources(this.lblSCDIN4, "lblSCDIN4");
            this.lblSCDIN4.Name = "lblSCDIN4";
            // 
            // cmbSCDIN6
            // 
            this.cmbSCDIN6.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCDIN6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCDIN6.FormattingEnabled = true;
            this.cmbSCDIN6.Items.AddRange(new object[] {
            resources.GetString("cmbSCDIN6.Items"),
            resources.GetString("cmbSCDIN6.Items1"),
            resources.GetString("cmbSCDIN6.Items2"),
            resources.GetString("cmbSCDIN6.Items3"),
            resources.GetString("cmbSCDIN6.Items4"),
            resources.GetString("cmbSCDIN6.Items5"),
            resources.GetString("cmbSCDIN6.Items6"),
            resources.GetString("cmbSCDIN6.Items7")});
            resources.ApplyResources(this.cmbSCDIN6, "cmbSCDIN6");
            this.cmbSCDIN6.Name = "cmbSCDIN6";
            this.cmbSCDIN6.SelectedIndexChanged += new System.EventHandler(this.SCDIComboBoxSelectedIndexChanged);
            this.cmbSCDIN6.Leave += new System.EventHandler(this.SCDIComboBoxLeave);
            // 
            // lblSCDIN3
            // 
            resources.ApplyResources(this.lblSCDIN3, "lblSCDIN3");
            this.lblSCDIN3.Name = "lblSCDIN3";
            // 
            // cmbSCDIN7
            // 
            this.cmbSCDIN7.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCDIN7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCDIN7.FormattingEnabled = true;
            this.cmbSCDIN7.Items.AddRange(new object[] {
            resources.GetString("cmbSCDIN7.Items"),
            resources.GetString("cmbSCDIN7.Items1"),
            resources.GetString("cmbSCDIN7.Items2"),
            resources.GetString("cmbSCDIN7.Items3"),
            resources.GetString("cmbSCDIN7.Items4"),
            resources.GetString("cmbSCDIN7.Items5"),
            resources.GetString("cmbSCDIN7.Items6"),
            resources.GetString("cmbSCDIN7.Items7")});
            resources.ApplyResources(this.cmbSCDIN7, "cmbSCDIN7");
            this.cmbSCDIN7.Name = "cmbSCDIN7";
            this.cmbSCDIN7.Leave += new System.EventHandler(this.SCDIComboBoxLeave);
            // 
            // lblSCDIN2
            // 
            resources.ApplyResources(this.lblSCDIN2, "lblSCDIN2");
            this.lblSCDIN2.Name = "lblSCDIN2";
            // 
            // grpSCDIOother
            // 
            this.grpSCDIOother.ContextMenuStrip = this.contextMenuStrip1;
            this.grpSCDIOother.Controls.Add(this.pnlSCDIOHOMEDCL);
            resources.ApplyResources(this.grpSCDIOother, "grpSCDIOother");
            this.grpSCDIOother.Name = "grpSCDIOother";
            this.grpSCDIOother.TabStop = false;
            // 
            // pnlSCDIOHOMEDCL
            // 
            this.pnlSCDIOHOMEDCL.Controls.Add(this.label3);
            this.pnlSCDIOHOMEDCL.Controls.Add(this.lblSCACHOMEDCL);
            this.pnlSCDIOHOMEDCL.Controls.Add(this.lblSCDIOHOMEDCL);
            resources.ApplyResources(this.pnlSCDIOHOMEDCL, "pnlSCDIOHOMEDCL");
            this.pnlSCDIOHOMEDCL.Name = "pnlSCDIOHOMEDCL";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lblSCACHOMEDCL
            // 
            resources.ApplyResources(this.lblSCACHOMEDCL, "lblSCACHOMEDCL");
            this.lblSCACHOMEDCL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSCACHOMEDCL.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSCACHOMEDCL.Name = "lblSCACHOMEDCL";
            // 
            // lblSCDIOHOMEDCL
            // 
            resources.ApplyResources(this.lblSCDIOHOMEDCL, "lblSCDIOHOMEDCL");
            this.lblSCDIOHOMEDCL.Name = "lblSCDIOHOMEDCL";
            // 
            // grpSCDIOABSsys
            // 
            this.grpSCDIOABSsys.Controls.Add(this.cmbSCDOUTCK);
            this.grpSCDIOABSsys.Controls.Add(this.lblSCDOUTCK);
            this.grpSCDIOABSsys.Controls.Add(this.lblSCDINPR);
            this.grpSCDIOABSsys.Controls.Add(this.cmbSCDINP1);
            this.grpSCDIOABSsys.Controls.Add(this.cmbSCDINP0);
            this.grpSCDIOABSsys.Controls.Add(this.lblSCDINP0);
            this.grpSCDIOABSsys.Controls.Add(this.lblSCDINP1);
            this.grpSCDIOABSsys.Controls.Add(this.cmbSCDINPR);
            resources.ApplyResources(this.grpSCDIOABSsys, "grpSCDIOABSsys");
            this.grpSCDIOABSsys.Name = "grpSCDIOABSsys";
            this.grpSCDIOABSsys.TabStop = false;
            // 
            // cmbSCDOUTCK
            // 
            resources.ApplyResources(this.cmbSCDOUTCK, "cmbSCDOUTCK");
            this.cmbSCDOUTCK.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCDOUTCK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCDOUTCK.FormattingEnabled = true;
            this.cmbSCDOUTCK.Items.AddRange(new object[] {
            resources.GetString("cmbSCDOUTCK.Items"),
            resources.GetString("cmbSCDOUTCK.Items1"),
            resources.GetString("cmbSCDOUTCK.Items2"),
            resources.GetString("cmbSCDOUTCK.Items3"),
            resources.GetString("cmbSCDOUTCK.Items4"),
            resources.GetString("cmbSCDOUTCK.Items5"),
            resources.GetString("cmbSCDOUTCK.Items6"),
            resources.GetString("cmbSCDOUTCK.Items7"),
            resources.GetString("cmbSCDOUTCK.Items8")});
            this.cmbSCDOUTCK.Name = "cmbSCDOUTCK";
            this.cmbSCDOUTCK.Leave += new System.EventHandler(this.cmbSCABSLeave);
            // 
            // lblSCDOUTCK
            // 
            resources.ApplyResources(this.lblSCDOUTCK, "lblSCDOUTCK");
            this.lblSCDOUTCK.Name = "lblSCDOUTCK";
            // 
            // lblSCDINPR
            // 
            resources.ApplyResources(this.lblSCDINPR, "lblSCDINPR");
            this.lblSCDINPR.Name = "lblSCDINPR";
            // 
            // cmbSCDINP1
            // 
            resources.ApplyResources(this.cmbSCDINP1, "cmbSCDINP1");
            this.cmbSCDINP1.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCDINP1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCDINP1.FormattingEnabled = true;
            this.cmbSCDINP1.Items.AddRange(new object[] {
            resources.GetString("cmbSCDINP1.Items"),
            resources.GetString("cmbSCDINP1.Items1"),
            resources.GetString("cmbSCDINP1.Items2"),
            resources.GetString("cmbSCDINP1.Items3"),
            resources.GetString("cmbSCDINP1.Items4"),
            resources.GetString("cmbSCDINP1.Items5"),
            resources.GetString("cmbSCDINP1.Items6"),
            resources.GetString("cmbSCDINP1.Items7")});
            this.cmbSCDINP1.Name = "cmbSCDINP1";
            this.cmbSCDINP1.SelectedIndexChanged += new System.EventHandler(this.SCABSComboBoxSelectedIndexChanged);
            this.cmbSCDINP1.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCDINP1.Leave += new System.EventHandler(this.cmbSCABSLeave);
            this.cmbSCDINP1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCDINP1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // cmbSCDINP0
            // 
            resources.ApplyResources(this.cmbSCDINP0, "cmbSCDINP0");
            this.cmbSCDINP0.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCDINP0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCDINP0.FormattingEnabled = true;
            this.cmbSCDINP0.Items.AddRange(new object[] {
            resources.GetString("cmbSCDINP0.Items"),
            resources.GetString("cmbSCDINP0.Items1"),
            resources.GetString("cmbSCDINP0.Items2"),
            resources.GetString("cmbSCDINP0.Items3"),
            resources.GetString("cmbSCDINP0.Items4"),
            resources.GetString("cmbSCDINP0.Items5"),
            resources.GetString("cmbSCDINP0.Items6"),
            resources.GetString("cmbSCDINP0.Items7")});
            this.cmbSCDINP0.Name = "cmbSCDINP0";
            this.cmbSCDINP0.SelectedIndexChanged += new System.EventHandler(this.SCABSComboBoxSelectedIndexChanged);
            this.cmbSCDINP0.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCDINP0.Leave += new System.EventHandler(this.cmbSCABSLeave);
            this.cmbSCDINP0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCDINP0.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // lblSCDINP0
            // 
            resources.ApplyResources(this.lblSCDINP0, "lblSCDINP0");
            this.lblSCDINP0.Name = "lblSCDINP0";
            // 
            // lblSCDINP1
            // 
            resources.ApplyResources(this.lblSCDINP1, "lblSCDINP1");
            this.lblSCDINP1.Name = "lblSCDINP1";
            // 
            // cmbSCDINPR
            // 
            resources.ApplyResources(this.cmbSCDINPR, "cmbSCDINPR");
            this.cmbSCDINPR.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCDINPR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCDINPR.FormattingEnabled = true;
            this.cmbSCDINPR.Items.AddRange(new object[] {
            resources.GetString("cmbSCDINPR.Items"),
            resources.GetString("cmbSCDINPR.Items1"),
            resources.GetString("cmbSCDINPR.Items2"),
            resources.GetString("cmbSCDINPR.Items3"),
            resources.GetString("cmbSCDINPR.Items4"),
            resources.GetString("cmbSCDINPR.Items5"),
            resources.GetString("cmbSCDINPR.Items6"),
            resources.GetString("cmbSCDINPR.Items7")});
            this.cmbSCDINPR.Name = "cmbSCDINPR";
            this.cmbSCDINPR.SelectedIndexChanged += new System.EventHandler(this.SCABSComboBoxSelectedIndexChanged);
            this.cmbSCDINPR.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCDINPR.Leave += new System.EventHandler(this.cmbSCABSLeave);
            this.cmbSCDINPR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCDINPR.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            // 
            // cmbSCACmenu
            // 
            this.cmbSCACmenu.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCACmenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCACmenu.DropDownWidth = 400;
            resources.ApplyResources(this.cmbSCACmenu, "cmbSCACmenu");
            this.cmbSCACmenu.FormattingEnabled = true;
            this.cmbSCACmenu.Items.AddRange(new object[] {
            resources.GetString("cmbSCACmenu.Items"),
            resources.GetString("cmbSCACmenu.Items1"),
            resources.GetString("cmbSCACmenu.Items2"),
            resources.GetString("cmbSCACmenu.Items3"),
            resources.GetString("cmbSCACmenu.Items4"),
            resources.GetString("cmbSCACmenu.Items5"),
            resources.GetString("cmbSCACmenu.Items6"),
            resources.GetString("cmbSCACmenu.Items7"),
            resources.GetString("cmbSCACmenu.Items8"),
            resources.GetString("cmbSCACmenu.Items9"),
            resources.GetString("cmbSCACmenu.Items10"),
            resources.GetString("cmbSCACmenu.Items11"),
            resources.GetString("cmbSCACmenu.Items12"),
            resources.GetString("cmbSCACmenu.Items13")});
            this.cmbSCACmenu.Name = "cmbSCACmenu";
            this.cmbSCACmenu.SelectedIndexChanged += new System.EventHandler(this.cmbSCACmenu_SelectedIndexChanged);
            // 
            // pnlSCDIOO
            // 
            this.pnlSCDIOO.ContextMenuStrip = this.contextMenuStrip1;
            this.pnlSCDIOO.Controls.Add(this.label5);
            this.pnlSCDIOO.Controls.Add(this.lblSCDOUT1);
            this.pnlSCDIOO.Controls.Add(this.lblSCDOUT2);
        }

        #endregion
    }
}

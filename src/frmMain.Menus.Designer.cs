namespace SOLVOTEC
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeMenus()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.grpCMNBus.Controls.Add(this.lblCMNBusTtl);
            resources.ApplyResources(this.grpCMNBus, "grpCMNBus");
            this.grpCMNBus.Name = "grpCMNBus";
            this.grpCMNBus.TabStop = false;
            // 
            // pnlCMNBusy
            // 
            resources.ApplyResources(this.pnlCMNBusy, "pnlCMNBusy");
            this.pnlCMNBusy.ContextMenuStrip = this.contextMenuStrip1;
            this.pnlCMNBusy.Name = "pnlCMNBusy";
            // 
            // pnlCMNMBusy
            // 
            resources.ApplyResources(this.pnlCMNMBusy, "pnlCMNMBusy");
            this.pnlCMNMBusy.ContextMenuStrip = this.contextMenuStrip1;
            this.pnlCMNMBusy.Name = "pnlCMNMBusy";
            // 
            // lblCMNBusMttl
            // 
            resources.ApplyResources(this.lblCMNBusMttl, "lblCMNBusMttl");
            this.lblCMNBusMttl.ContextMenuStrip = this.contextMenuStrip1;
            this.lblCMNBusMttl.Name = "lblCMNBusMttl";
            // 
            // lblCMNBusTtl
            // 
            resources.ApplyResources(this.lblCMNBusTtl, "lblCMNBusTtl");
            this.lblCMNBusTtl.BackColor = System.Drawing.Color.Transparent;
            this.lblCMNBusTtl.ContextMenuStrip = this.contextMenuStrip1;
            this.lblCMNBusTtl.Name = "lblCMNBusTtl";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btnCMNCrnt);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // btnCMNCrnt
            // 
            this.btnCMNCrnt.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnCMNCrnt, "btnCMNCrnt");
            this.btnCMNCrnt.ContextMenuStrip = this.contextMenuStrip1;
            this.btnCMNCrnt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCMNCrnt.Name = "btnCMNCrnt";
            this.btnCMNCrnt.UseVisualStyleBackColor = true;
            this.btnCMNCrnt.Click += new System.EventHandler(this.btnCMNCrnt_Click);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Transparent;
            this.panel10.Controls.Add(this.btnDBGehome);
            this.panel10.Controls.Add(this.txtCMNBug);
            this.panel10.Controls.Add(this.btnDBGlog);
            this.panel10.Controls.Add(this.btnDBG81h);
            this.panel10.Controls.Add(this.pnlDBG81h);
            this.panel10.Controls.Add(this.pnlDBGCon);
            this.panel10.Controls.Add(this.lblDBGCom);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // btnDBGehome
            // 
            resources.ApplyResources(this.btnDBGehome, "btnDBGehome");
            this.btnDBGehome.Name = "btnDBGehome";
            this.btnDBGehome.UseVisualStyleBackColor = true;
            this.btnDBGehome.Click += new System.EventHandler(this.btnDBGehome_Click);
            // 
            // txtCMNBug
            // 
            resources.ApplyResources(this.txtCMNBug, "txtCMNBug");
            this.txtCMNBug.Name = "txtCMNBug";
            this.txtCMNBug.TextChanged += new System.EventHandler(this.txtCMNBug_TextChanged);
            // 
            // pnlDBG81h
            // 
            resources.ApplyResources(this.pnlDBG81h, "pnlDBG81h");
            this.pnlDBG81h.Name = "pnlDBG81h";
            // 
            // pnlDBGCon
            // 
            resources.ApplyResources(this.pnlDBGCon, "pnlDBGCon");
            this.pnlDBGCon.Name = "pnlDBGCon";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1,
            this.sdToolStripMenuItem,
            this.helpToolStripMenuItem2});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            resources.ApplyResources(this.fileToolStripMenuItem1, "fileToolStripMenuItem1");
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            resources.ApplyResources(this.exitToolStripMenuItem1, "exitToolStripMenuItem1");
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // sdToolStripMenuItem
            // 
            this.sdToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serialPortSettingToolStripMenuItem,
            this.serialPortOpenToolStripMenuItem,
            this.serialPortClosingToolStripMenuItem1,
            this.languageToolStripMenuItem});
            this.sdToolStripMenuItem.Name = "sdToolStripMenuItem";
            resources.ApplyResources(this.sdToolStripMenuItem, "sdToolStripMenuItem");
            // 
            // serialPortSettingToolStripMenuItem
            // 
            this.serialPortSettingToolStripMenuItem.Name = "serialPortSettingToolStripMenuItem";
            resources.ApplyResources(this.serialPortSettingToolStripMenuItem, "serialPortSettingToolStripMenuItem");
            this.serialPortSettingToolStripMenuItem.Click += new System.EventHandler(this.serialPortSettingToolStripMenuItem_Click);
            // 
            // serialPortOpenToolStripMenuItem
            // 
            this.serialPortOpenToolStripMenuItem.Name = "serialPortOpenToolStripMenuItem";
            resources.ApplyResources(this.serialPortOpenToolStripMenuItem, "serialPortOpenToolStripMenuItem");
            this.serialPortOpenToolStripMenuItem.Click += new System.EventHandler(this.serialPortOpenToolStripMenuItem_Click);
            // 
            // serialPortClosingToolStripMenuItem1
            // 
            this.serialPortClosingToolStripMenuItem1.Name = "serialPortClosingToolStripMenuItem1";
            resources.ApplyResources(this.serialPortClosingToolStripMenuItem1, "serialPortClosingToolStripMenuItem1");
            this.serialPortClosingToolStripMenuItem1.Click += new System.EventHandler(this.serialPortClosingToolStripMenuItem1_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autoToolStripMenuItem,
            this.englishToolStripMenuItem,
            this.japaneseToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            // 
            // autoToolStripMenuItem
            // 
            this.autoToolStripMenuItem.CheckOnClick = true;
            this.autoToolStripMenuItem.Name = "autoToolStripMenuItem";
            resources.ApplyResources(this.autoToolStripMenuItem, "autoToolStripMenuItem");
            this.autoToolStripMenuItem.Click += new System.EventHandler(this.autoToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.CheckOnClick = true;
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.autoToolStripMenuItem_Click);
            // 
            // japaneseToolStripMenuItem
            // 
            this.japaneseToolStripMenuItem.CheckOnClick = true;
            this.japaneseToolStripMenuItem.Name = "japaneseToolStripMenuItem";
            resources.ApplyResources(this.japaneseToolStripMenuItem, "japaneseToolStripMenuItem");
            this.japaneseToolStripMenuItem.Click += new System.EventHandler(this.autoToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem2
            // 
            this.helpToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem3,
            this.aboutToolStripMenuItem1,
            this.checkVerToolStripMenuItem});
            this.helpToolStripMenuItem2.Name = "helpToolStripMenuItem2";
            resources.ApplyResources(this.helpToolStripMenuItem2, "helpToolStripMenuItem2");
            // 
            // helpToolStripMenuItem3
            // 
            this.helpToolStripMenuItem3.Name = "helpToolStripMenuItem3";
            resources.ApplyResources(this.helpToolStripMenuItem3, "helpToolStripMenuItem3");
            this.helpToolStripMenuItem3.Click += new System.EventHandler(this.helpToolStripMenuItem3_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            resources.ApplyResources(this.aboutToolStripMenuItem1, "aboutToolStripMenuItem1");
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // checkVerToolStripMenuItem
            // 
            this.checkVerToolStripMenuItem.Name = "checkVerToolStripMenuItem";
            resources.ApplyResources(this.checkVerToolStripMenuItem, "checkVerToolStripMenuItem");
            this.checkVerToolStripMenuItem.Click += new System.EventHandler(this.checkVerToolStripMenuItem_Click);
            // 
            // timer2
            // 
            this.timer2.Interval = 20;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Interval = 10;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // timer5
            // 
            this.timer5.Interval = 20;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // timer6
            // 
            this.timer6.Interval = 1000;
            this.timer6.Tick += new System.EventHandler(this.timer6_Tick);
            // 
            // timer7
            // 
            this.timer7.Interval = 1000;
            this.timer7.Tick += new System.EventHandler(this.timer7_Tick);
            // 
            // safeSerialPort1
            // 
            this.safeSerialPort1.ReadBufferSize = 20000;
            this.safeSerialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.safeSerialPort1_DataReceived);
            // 
            // frmMain
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.pnlCommon3);
            this.Controls.Add(this.pnlCommon2);
            this.Controls.Add(this.pnlCommon1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tabControl1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::SOLVOTEC.Properties.Settings.Default, "frmMainLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = global::SOLVOTEC.Properties.Settings.Default.frmMainLocation;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabMC.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelMotionCreator.ResumeLayout(false);
            this.grpMCProfileGraph.ResumeLayout(false);
            this.pnlMCPG.ResumeLayout(false);
            this.pnlMCPG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMCPGCW)).EndInit();
            this.grpMCSyntax.ResumeLayout(false);
            this.grpMCSyntax.PerformLayout();
            this.grpMCMotionCmd.ResumeLayout(false);
            this.grpMCMotionParam.ResumeLayout(false);
            this.grpMCMotionParam.PerformLayout();
            this.grpMCMotionType.ResumeLayout(false);
            this.tabPE.ResumeLayout(false);
            this.tabPE.PerformLayout();
            this.pnlPEbtns.ResumeLayout(false);
            this.pnlPEbtns.PerformLayout();
            this.grpPEAllData.ResumeLayout(false);
            this.grpPEAllSeqs.ResumeLayout(false);
            this.tabTW.ResumeLayout(false);
            this.panelTerminal.ResumeLayout(false);
            this.panelTerminal.PerformLayout();
            this.tabTJ.ResumeLayout(false);
            this.panelData.ResumeLayout(false);
            this.grpDTvari.ResumeLayout(false);
            this.grpDTRun.ResumeLayout(false);
            this.grpDTRun.PerformLayout();
            this.grpDTteach.ResumeLayout(false);
            this.grpDTteach.PerformLayout();
            this.pnlDTCont.ResumeLayout(false);
            this.pnlDTCont.PerformLayout();
            this.grpDTJogDIS.ResumeLayout(false);
            this.grpDTJogDIS.PerformLayout();
            this.grpDTPosM.ResumeLayout(false);
            this.tabSC.ResumeLayout(false);
            this.panelSysCon.ResumeLayout(false);
            this.pnlSCSaveReset.ResumeLayout(false);
            this.tabConSC.ResumeLayout(false);
            this.tabSCSP.ResumeLayout(false);
            this.tblSCSysPara.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabSCIO.ResumeLayout(false);
            this.pnlSCIO.ResumeLayout(false);
            this.pnlSCIO.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tabSCDIO.ResumeLayout(false);
            this.pnlSCDIO.ResumeLayout(false);
            this.pnlSCDIO.PerformLayout();
            this.pnlSCAC.ResumeLayout(false);
            this.pnlSCAC.PerformLayout();
            this.pnlSCDIOI.ResumeLayout(false);
            this.pnlSCDIOI.PerformLayout();
            this.grpSCDIOother.ResumeLayout(false);
            this.pnlSCDIOHOMEDCL.ResumeLayout(false);
            this.pnlSCDIOHOMEDCL.PerformLayout();
            this.grpSCDIOABSsys.ResumeLayout(false);
            this.grpSCDIOABSsys.PerformLayout();
            this.pnlSCDIOO.ResumeLayout(false);
            this.pnlSCDIOO.PerformLayout();
            this.pnlCommon2.ResumeLayout(false);
            this.grpCMNID.ResumeLayout(false);
            this.pnlCommon1.ResumeLayout(false);
            this.pnlCommon3.ResumeLayout(false);
            this.pnlCommon3.PerformLayout();
            this.grpCMNIO.ResumeLayout(false);
            this.pnlCMNIOOnOff.ResumeLayout(false);
            this.pnlCMNIOOnOff.PerformLayout();
            this.tlpCMNIO1.ResumeLayout(false);
            this.tlpCMNIO1.PerformLayout();
            this.grpCMNPos.ResumeLayout(false);
            this.grpCMNPos.PerformLayout();
            this.grpCMNAlm.ResumeLayout(false);
            this.grpCMNBus.ResumeLayout(false);
            this.grpCMNBus.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}

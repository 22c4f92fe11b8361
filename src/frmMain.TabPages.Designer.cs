namespace SOLVOTEC
{
    partial class frmMain
    {
        /// <summary>
        /// Control texts and list items come from frmMain resources, so keys must match.
        /// </summary>
        private void InitializeTabPages()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));

            // lstPEMPfiles
            // 
            this.toolTip1.SetToolTip(this.lstPEMPfiles, resources.GetString("lstPEMPfiles.ToolTip"));
            this.lstPEMPfiles.DoubleClick += new System.EventHandler(this.lstPEMPfiles_DoubleClick);

            // btnPEReplace
            // 
            this.btnPEReplace.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnPEReplace, "btnPEReplace");
            this.btnPEReplace.Name = "btnPEReplace";
            this.btnPEReplace.UseVisualStyleBackColor = true;
            this.btnPEReplace.Click += new System.EventHandler(this.btnPEReplace_Click);

            // btnPERenum
            // 
            this.btnPERenum.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnPERenum, "btnPERenum");
            this.btnPERenum.Name = "btnPERenum";
            this.btnPERenum.UseVisualStyleBackColor = true;
            this.btnPERenum.Click += new System.EventHandler(this.btnPERenum_Click);

            // pnlPEbtns
            // 
            this.pnlPEbtns.Controls.Add(this.btnPEDLSeqEd2iim);
            this.pnlPEbtns.Controls.Add(this.btnPELDSeq);
            this.pnlPEbtns.Controls.Add(this.lblPENotice2);
            this.pnlPEbtns.Controls.Add(this.btnPESVSeq);
            this.pnlPEbtns.Controls.Add(this.grpPEAllData);
            this.pnlPEbtns.Controls.Add(this.grpPEAllSeqs);
            this.pnlPEbtns.Controls.Add(this.btnPERunSeqEd);
            this.pnlPEbtns.Controls.Add(this.btnPESeqdir);
            resources.ApplyResources(this.pnlPEbtns, "pnlPEbtns");
            this.pnlPEbtns.Name = "pnlPEbtns";

            // btnPEDLSeqEd2iim
            // 
            this.btnPEDLSeqEd2iim.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnPEDLSeqEd2iim, "btnPEDLSeqEd2iim");
            this.btnPEDLSeqEd2iim.Name = "btnPEDLSeqEd2iim";
            this.toolTip1.SetToolTip(this.btnPEDLSeqEd2iim, resources.GetString("btnPEDLSeqEd2iim.ToolTip"));
            this.btnPEDLSeqEd2iim.UseVisualStyleBackColor = true;
            this.btnPEDLSeqEd2iim.Click += new System.EventHandler(this.btnPEDLSeqEd2iim_Click);

            // btnPELDSeq
            // 
            this.btnPELDSeq.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnPELDSeq, "btnPELDSeq");
            this.btnPELDSeq.Name = "btnPELDSeq";
            this.toolTip1.SetToolTip(this.btnPELDSeq, resources.GetString("btnPELDSeq.ToolTip"));
            this.btnPELDSeq.UseVisualStyleBackColor = true;
            this.btnPELDSeq.Click += new System.EventHandler(this.btnPELDSeq_Click);

            // lblPENotice2
            // 
            resources.ApplyResources(this.lblPENotice2, "lblPENotice2");
            this.lblPENotice2.Name = "lblPENotice2";

            // btnPESVSeq
            // 
            this.btnPESVSeq.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnPESVSeq, "btnPESVSeq");
            this.btnPESVSeq.Name = "btnPESVSeq";
            this.toolTip1.SetToolTip(this.btnPESVSeq, resources.GetString("btnPESVSeq.ToolTip"));
            this.btnPESVSeq.UseVisualStyleBackColor = true;
            this.btnPESVSeq.Click += new System.EventHandler(this.btnPESVSeq_Click);

            // grpPEAllData
            // 
            this.grpPEAllData.Controls.Add(this.btnPEDLall);
            this.grpPEAllData.Controls.Add(this.btnPEUPall);
            resources.ApplyResources(this.grpPEAllData, "grpPEAllData");
            this.grpPEAllData.Name = "grpPEAllData";
            this.grpPEAllData.TabStop = false;

            // btnPEDLall
            // 
            this.btnPEDLall.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnPEDLall, "btnPEDLall");
            this.btnPEDLall.Name = "btnPEDLall";
            this.toolTip1.SetToolTip(this.btnPEDLall, resources.GetString("btnPEDLall.ToolTip"));
            this.btnPEDLall.UseVisualStyleBackColor = true;
            this.btnPEDLall.Click += new System.EventHandler(this.btnPEDLall_Click);

            // btnPEUPall
            // 
            this.btnPEUPall.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnPEUPall, "btnPEUPall");
            this.btnPEUPall.Name = "btnPEUPall";
            this.toolTip1.SetToolTip(this.btnPEUPall, resources.GetString("btnPEUPall.ToolTip"));
            this.btnPEUPall.UseVisualStyleBackColor = true;
            this.btnPEUPall.Click += new System.EventHandler(this.btnPEUPall_Click);

            // grpPEAllSeqs
            // 
            this.grpPEAllSeqs.Controls.Add(this.btnPEUPseq);
            this.grpPEAllSeqs.Controls.Add(this.btnPEDLseq);
            resources.ApplyResources(this.grpPEAllSeqs, "grpPEAllSeqs");
            this.grpPEAllSeqs.Name = "grpPEAllSeqs";
            this.grpPEAllSeqs.TabStop = false;

            // btnPEUPseq
            // 
            this.btnPEUPseq.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnPEUPseq, "btnPEUPseq");
            this.btnPEUPseq.Name = "btnPEUPseq";
            this.toolTip1.SetToolTip(this.btnPEUPseq, resources.GetString("btnPEUPseq.ToolTip"));
            this.btnPEUPseq.UseVisualStyleBackColor = true;
            this.btnPEUPseq.Click += new System.EventHandler(this.btnPEUPseq_Click);

            // btnPEDLseq
            // 
            this.btnPEDLseq.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnPEDLseq, "btnPEDLseq");
            this.btnPEDLseq.Name = "btnPEDLseq";
            this.toolTip1.SetToolTip(this.btnPEDLseq, resources.GetString("btnPEDLseq.ToolTip"));
            this.btnPEDLseq.UseVisualStyleBackColor = true;
            this.btnPEDLseq.Click += new System.EventHandler(this.btnPEDLseq_Click);

            // btnPERunSeqEd
            // 
            this.btnPERunSeqEd.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnPERunSeqEd, "btnPERunSeqEd");
            this.btnPERunSeqEd.Name = "btnPERunSeqEd";
            this.toolTip1.SetToolTip(this.btnPERunSeqEd, resources.GetString("btnPERunSeqEd.ToolTip"));
            this.btnPERunSeqEd.UseVisualStyleBackColor = true;
            this.btnPERunSeqEd.Click += new System.EventHandler(this.btnPERunSeqEd_Click);

            // btnPESeqdir
            // 
            this.btnPESeqdir.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnPESeqdir, "btnPESeqdir");
            this.btnPESeqdir.Name = "btnPESeqdir";
            this.toolTip1.SetToolTip(this.btnPESeqdir, resources.GetString("btnPESeqdir.ToolTip"));
            this.btnPESeqdir.UseVisualStyleBackColor = true;
            this.btnPESeqdir.Click += new System.EventHandler(this.btnPESeqdir_Click);

            // lblPEMotionPext
            // 
            resources.ApplyResources(this.lblPEMotionPext, "lblPEMotionPext");
            this.lblPEMotionPext.ContextMenuStrip = this.contextMenuStrip1;
            this.lblPEMotionPext.Name = "lblPEMotionPext";

            // lstPEOnlineRef
            // 
            this.lstPEOnlineRef.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lstPEOnlineRef, "lstPEOnlineRef");
            this.lstPEOnlineRef.FormattingEnabled = true;
            this.lstPEOnlineRef.Items.AddRange(new object[] 
            {
                resources.GetString("lstPEOnlineRef.Items"),
                resources.GetString("lstPEOnlineRef.Items1"),
                resources.GetString("lstPEOnlineRef.Items2"),
                resources.GetString("lstPEOnlineRef.Items3"),
                resources.GetString("lstPEOnlineRef.Items4"),
                resources.GetString("lstPEOnlineRef.Items5"),
                resources.GetString("lstPEOnlineRef.Items6"),
                resources.GetString("lstPEOnlineRef.Items7"),
                resources.GetString("lstPEOnlineRef.Items8"),
                resources.GetString("lstPEOnlineRef.Items9"),
                resources.GetString("lstPEOnlineRef.Items10"),
                resources.GetString("lstPEOnlineRef.Items11"),
                resources.GetString("lstPEOnlineRef.Items12"),
                resources.GetString("lstPEOnlineRef.Items13"),
                resources.GetString("lstPEOnlineRef.Items14"),
                resources.GetString("lstPEOnlineRef.Items15"),
                resources.GetString("lstPEOnlineRef.Items16"),
                resources.GetString("lstPEOnlineRef.Items17"),
                resources.GetString("lstPEOnlineRef.Items18"),
                resources.GetString("lstPEOnlineRef.Items19"),
                resources.GetString("lstPEOnlineRef.Items20"),
                resources.GetString("lstPEOnlineRef.Items21"),
                resources.GetString("lstPEOnlineRef.Items22"),
                resources.GetString("lstPEOnlineRef.Items23"),
                resources.GetString("lstPEOnlineRef.Items24"),
                resources.GetString("lstPEOnlineRef.Items25"),
                resources.GetString("lstPEOnlineRef.Items26"),
                resources.GetString("lstPEOnlineRef.Items27"),
                resources.GetString("lstPEOnlineRef.Items28"),
                resources.GetString("lstPEOnlineRef.Items29"),
                resources.GetString("lstPEOnlineRef.Items30"),
                resources.GetString("lstPEOnlineRef.Items31"),
                resources.GetString("lstPEOnlineRef.Items32"),
                resources.GetString("lstPEOnlineRef.Items33"),
                resources.GetString("lstPEOnlineRef.Items34"),
                resources.GetString("lstPEOnlineRef.Items35"),
                resources.GetString("lstPEOnlineRef.Items36"),
                resources.GetString("lstPEOnlineRef.Items37"),
                resources.GetString("lstPEOnlineRef.Items38"),
                resources.GetString("lstPEOnlineRef.Items39"),
                resources.GetString("lstPEOnlineRef.Items40"),
                resources.GetString("lstPEOnlineRef.Items41"),
                resources.GetString("lstPEOnlineRef.Items42"),
                resources.GetString("lstPEOnlineRef.Items43"),
                resources.GetString("lstPEOnlineRef.Items44"),
                resources.GetString("lstPEOnlineRef.Items45"),
                resources.GetString("lstPEOnlineRef.Items46"),
                resources.GetString("lstPEOnlineRef.Items47"),
                resources.GetString("lstPEOnlineRef.Items48"),
                resources.GetString("lstPEOnlineRef.Items49"),
                resources.GetString("lstPEOnlineRef.Items50"),
                resources.GetString("lstPEOnlineRef.Items51"),
                resources.GetString("lstPEOnlineRef.Items52"),
                resources.GetString("lstPEOnlineRef.Items53"),
                resources.GetString("lstPEOnlineRef.Items54"),
                resources.GetString("lstPEOnlineRef.Items55"),
                resources.GetString("lstPEOnlineRef.Items56"),
                resources.GetString("lstPEOnlineRef.Items57"),
                resources.GetString("lstPEOnlineRef.Items58"),
                resources.GetString("lstPEOnlineRef.Items59"),
                resources.GetString("lstPEOnlineRef.Items60"),
                resources.GetString("lstPEOnlineRef.Items61"),
                resources.GetString("lstPEOnlineRef.Items62"),
                resources.GetString("lstPEOnlineRef.Items63"),
                resources.GetString("lstPEOnlineRef.Items64"),
                resources.GetString("lstPEOnlineRef.Items65"),
                resources.GetString("lstPEOnlineRef.Items66"),
                resources.GetString("lstPEOnlineRef.Items67"),
                resources.GetString("lstPEOnlineRef.Items68"),
                resources.GetString("lstPEOnlineRef.Items69"),
                resources.GetString("lstPEOnlineRef.Items70"),
                resources.GetString("lstPEOnlineRef.Items71"),
                resources.GetString("lstPEOnlineRef.Items72"),
                resources.GetString("lstPEOnlineRef.Items73"),
                resources.GetString("lstPEOnlineRef.Items74"),
                resources.GetString("lstPEOnlineRef.Items75"),
                resources.GetString("lstPEOnlineRef.Items76"),
                resources.GetString("lstPEOnlineRef.Items77"),
                resources.GetString("lstPEOnlineRef.Items78"),
                resources.GetString("lstPEOnlineRef.Items79"),
                resources.GetString("lstPEOnlineRef.Items80"),
                resources.GetString("lstPEOnlineRef.Items81"),
                resources.GetString("lstPEOnlineRef.Items82"),
                resources.GetString("lstPEOnlineRef.Items83"),
                resources.GetString("lstPEOnlineRef.Items84"),
                resources.GetString("lstPEOnlineRef.Items85"),
                resources.GetString("lstPEOnlineRef.Items86"),
                resources.GetString("lstPEOnlineRef.Items87"),
                resources.GetString("lstPEOnlineRef.Items88"),
                resources.GetString("lstPEOnlineRef.Items89"),
                resources.GetString("lstPEOnlineRef.Items90"),
                resources.GetString("lstPEOnlineRef.Items91"),
                resources.GetString("lstPEOnlineRef.Items92"),
                resources.GetString("lstPEOnlineRef.Items93"),
                resources.GetString("lstPEOnlineRef.Items94"),
                resources.GetString("lstPEOnlineRef.Items95"),
                resources.GetString("lstPEOnlineRef.Items96"),
                resources.GetString("lstPEOnlineRef.Items97"),
                resources.GetString("lstPEOnlineRef.Items98"),
                resources.GetString("lstPEOnlineRef.Items99"),
                resources.GetString("lstPEOnlineRef.Items100"),
                resources.GetString("lstPEOnlineRef.Items101"),
                resources.GetString("lstPEOnlineRef.Items102"),
                resources.GetString("lstPEOnlineRef.Items103"),
                resources.GetString("lstPEOnlineRef.Items104"),
                resources.GetString("lstPEOnlineRef.Items105"),
                resources.GetString("lstPEOnlineRef.Items106"),
                resources.GetString("lstPEOnlineRef.Items107"),
                resources.GetString("lstPEOnlineRef.Items108"),
                resources.GetString("lstPEOnlineRef.Items109"),
                resources.GetString("lstPEOnlineRef.Items110"),
                resources.GetString("lstPEOnlineRef.Items111"),
                resources.GetString("lstPEOnlineRef.Items112"),
                resources.GetString("lstPEOnlineRef.Items113"),
                resources.GetString("lstPEOnlineRef.Items114"),
                resources.GetString("lstPEOnlineRef.Items115"),
                resources.GetString("lstPEOnlineRef.Items116"),
                resources.GetString("lstPEOnlineRef.Items117"),
                resources.GetString("lstPEOnlineRef.Items118"),
                resources.GetString("lstPEOnlineRef.Items119"),
                resources.GetString("lstPEOnlineRef.Items120"),
                resources.GetString("lstPEOnlineRef.Items121"),
                resources.GetString("lstPEOnlineRef.Items122"),
                resources.GetString("lstPEOnlineRef.Items123"),
                resources.GetString("lstPEOnlineRef.Items124"),
                resources.GetString("lstPEOnlineRef.Items125"),
                resources.GetString("lstPEOnlineRef.Items126"),
                resources.GetString("lstPEOnlineRef.Items127"),
                resources.GetString("lstPEOnlineRef.Items128"),
                resources.GetString("lstPEOnlineRef.Items129"),
                resources.GetString("lstPEOnlineRef.Items130"),
                resources.GetString("lstPEOnlineRef.Items131"),
                resources.GetString("lstPEOnlineRef.Items132"),
                resources.GetString("lstPEOnlineRef.Items133"),
                resources.GetString("lstPEOnlineRef.Items134"),
                resources.GetString("lstPEOnlineRef.Items135"),
                resources.GetString("lstPEOnlineRef.Items136"),
                resources.GetString("lstPEOnlineRef.Items137"),
                resources.GetString("lstPEOnlineRef.Items138"),
                resources.GetString("lstPEOnlineRef.Items139"),
                resources.GetString("lstPEOnlineRef.Items140"),
                resources.GetString("lstPEOnlineRef.Items141"),
                resources.GetString("lstPEOnlineRef.Items142"),
                resources.GetString("lstPEOnlineRef.Items143"),
                resources.GetString("lstPEOnlineRef.Items144"),
                resources.GetString("lstPEOnlineRef.Items145"),
                resources.GetString("lstPEOnlineRef.Items146"),
                resources.GetString("lstPEOnlineRef.Items147"),
                resources.GetString("lstPEOnlineRef.Items148"),
                resources.GetString("lstPEOnlineRef.Items149"),
                resources.GetString("lstPEOnlineRef.Items150"),
                resources.GetString("lstPEOnlineRef.Items151"),
                resources.GetString("lstPEOnlineRef.Items152"),
                resources.GetString("lstPEOnlineRef.Items153"),
                resources.GetString("lstPEOnlineRef.Items154"),
                resources.GetString("lstPEOnlineRef.Items155"),
                resources.GetString("lstPEOnlineRef.Items156"),
                resources.GetString("lstPEOnlineRef.Items157"),
                resources.GetString("lstPEOnlineRef.Items158"),
                resources.GetString("lstPEOnlineRef.Items159"),
                resources.GetString("lstPEOnlineRef.Items160"),
                resources.GetString("lstPEOnlineRef.Items161"),
                resources.GetString("lstPEOnlineRef.Items162"),
                resources.GetString("lstPEOnlineRef.Items163"),
                resources.GetString("lstPEOnlineRef.Items164"),
                resources.GetString("lstPEOnlineRef.Items165"),
                resources.GetString("lstPEOnlineRef.Items166"),
                resources.GetString("lstPEOnlineRef.Items167"),
                resources.GetString("lstPEOnlineRef.Items168"),
                resources.GetString("lstPEOnlineRef.Items169"),
                resources.GetString("lstPEOnlineRef.Items170"),
                resources.GetString("lstPEOnlineRef.Items171"),
                resources.GetString("lstPEOnlineRef.Items172"),
                resources.GetString("lstPEOnlineRef.Items173"),
                resources.GetString("lstPEOnlineRef.Items174"),
                resources.GetString("lstPEOnlineRef.Items175"),
                resources.GetString("lstPEOnlineRef.Items176"),
                resources.GetString("lstPEOnlineRef.Items177"),
                resources.GetString("lstPEOnlineRef.Items178"),
                resources.GetString("lstPEOnlineRef.Items179"),
                resources.GetString("lstPEOnlineRef.Items180"),
                resources.GetString("lstPEOnlineRef.Items181"),
                resources.GetString("lstPEOnlineRef.Items182"),
                resources.GetString("lstPEOnlineRef.Items183"),
                resources.GetString("lstPEOnlineRef.Items184"),
                resources.GetString("lstPEOnlineRef.Items185"),
                resources.GetString("lstPEOnlineRef.Items186"),
                resources.GetString("lstPEOnlineRef.Items187"),
                resources.GetString("lstPEOnlineRef.Items188"),
                resources.GetString("lstPEOnlineRef.Items189"),
                resources.GetString("lstPEOnlineRef.Items190"),
                resources.GetString("lstPEOnlineRef.Items191"),
                resources.GetString("lstPEOnlineRef.Items192"),
                resources.GetString("lstPEOnlineRef.Items193"),
                resources.GetString("lstPEOnlineRef.Items194"),
                resources.GetString("lstPEOnlineRef.Items195"),
                resources.GetString("lstPEOnlineRef.Items196"),
                resources.GetString("lstPEOnlineRef.Items197"),
                resources.GetString("lstPEOnlineRef.Items198"),
                resources.GetString("lstPEOnlineRef.Items199"),
                resources.GetString("lstPEOnlineRef.Items200"),
                resources.GetString("lstPEOnlineRef.Items201"),
                resources.GetString("lstPEOnlineRef.Items202"),
                resources.GetString("lstPEOnlineRef.Items203"),
                resources.GetString("lstPEOnlineRef.Items204"),
                resources.GetString("lstPEOnlineRef.Items205"),
                resources.GetString("lstPEOnlineRef.Items206"),
                resources.GetString("lstPEOnlineRef.Items207")
            });
            this.lstPEOnlineRef.Name = "lstPEOnlineRef";
            this.toolTip1.SetToolTip(this.lstPEOnlineRef, resources.GetString("lstPEOnlineRef.ToolTip"));
            this.lstPEOnlineRef.SelectedIndexChanged += new System.EventHandler(this.lstPEOnlineRef_SelectedIndexChanged);
            this.lstPEOnlineRef.DoubleClick += new System.EventHandler(this.lstPEOnlineRef_DoubleClick);

            // lblPEMotionP
            // 
            this.lblPEMotionP.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblPEMotionP, "lblPEMotionP");
            this.lblPEMotionP.Name = "lblPEMotionP";

            // txtPESeqEditor
            // 
            resources.ApplyResources(this.txtPESeqEditor, "txtPESeqEditor");
            this.txtPESeqEditor.HideSelection = false;
            this.txtPESeqEditor.Name = "txtPESeqEditor";

            // lblPENotice
            // 
            this.lblPENotice.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblPENotice, "lblPENotice");
            this.lblPENotice.Name = "lblPENotice";

            // lblPEseq
            // 
            resources.ApplyResources(this.lblPEseq, "lblPEseq");
            this.lblPEseq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPEseq.ContextMenuStrip = this.contextMenuStrip1;
            this.lblPEseq.ForeColor = System.Drawing.Color.Blue;
            this.lblPEseq.Name = "lblPEseq";

            // lblPEonline
            // 
            this.lblPEonline.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblPEonline, "lblPEonline");
            this.lblPEonline.Name = "lblPEonline";

            // lblPESeqEd
            // 
            this.lblPESeqEd.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblPESeqEd, "lblPESeqEd");
            this.lblPESeqEd.Name = "lblPESeqEd";

            // Terminal Window
            this.tabTW.BackColor = System.Drawing.SystemColors.Control;
            this.tabTW.ContextMenuStrip = this.contextMenuStrip1;
            this.tabTW.Controls.Add(this.panelTerminal);
            resources.ApplyResources(this.tabTW, "tabTW");
            this.tabTW.Name = "tabTW";

            this.panelTerminal.BackColor = System.Drawing.SystemColors.Control;
            this.panelTerminal.Controls.Add(this.btnTermClrLog);
            this.panelTerminal.Controls.Add(this.btnSaveLog);
            this.panelTerminal.Controls.Add(this.txtTerminal);
            this.panelTerminal.Controls.Add(this.txtLogBuffer);
            this.panelTerminal.Controls.Add(this.btnClrScr);
            this.panelTerminal.Controls.Add(this.chkLogBuffer);
            resources.ApplyResources(this.panelTerminal, "panelTerminal");
            this.panelTerminal.Name = "panelTerminal";

            // btnTermClrLog
            // 
            this.btnTermClrLog.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnTermClrLog, "btnTermClrLog");
            this.btnTermClrLog.Name = "btnTermClrLog";
            this.toolTip1.SetToolTip(this.btnTermClrLog, resources.GetString("btnTermClrLog.ToolTip"));
            this.btnTermClrLog.UseVisualStyleBackColor = true;
            this.btnTermClrLog.Click += new System.EventHandler(this.btnTermClrLog_Click);

            // btnSaveLog
            // 
            this.btnSaveLog.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnSaveLog, "btnSaveLog");
            this.btnSaveLog.Name = "btnSaveLog";
            this.btnSaveLog.UseVisualStyleBackColor = true;
            this.btnSaveLog.Click += new System.EventHandler(this.btnSaveLog_Click);

            // txtTerminal
            // 
            this.txtTerminal.BackColor = System.Drawing.Color.Black;
            this.txtTerminal.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtTerminal, "txtTerminal");
            this.txtTerminal.ForeColor = System.Drawing.Color.White;
            this.txtTerminal.Name = "txtTerminal";
            this.txtTerminal.ReadOnly = true;
            this.txtTerminal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTerminal_KeyPress);

            // txtLogBuffer
            // 
            this.txtLogBuffer.BackColor = System.Drawing.Color.LightYellow;
            resources.ApplyResources(this.txtLogBuffer, "txtLogBuffer");
            this.txtLogBuffer.Name = "txtLogBuffer";
            this.txtLogBuffer.ReadOnly = true;
            this.txtLogBuffer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLogBuffer_KeyPress);

            // btnClrScr
            // 
            this.btnClrScr.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnClrScr, "btnClrScr");
            this.btnClrScr.Name = "btnClrScr";
            this.btnClrScr.UseVisualStyleBackColor = true;
            this.btnClrScr.Click += new System.EventHandler(this.btnClrScr_Click);

            // chkLogBuffer
            // 
            resources.ApplyResources(this.chkLogBuffer, "chkLogBuffer");
            this.chkLogBuffer.ContextMenuStrip = this.contextMenuStrip1;
            this.chkLogBuffer.Name = "chkLogBuffer";
            this.chkLogBuffer.UseVisualStyleBackColor = true;
            this.chkLogBuffer.CheckedChanged += new System.EventHandler(this.chkLogBuffer_CheckedChanged);

            // Teaching / Jog
            this.tabTJ.BackColor = System.Drawing.SystemColors.Control;
            this.tabTJ.ContextMenuStrip = this.contextMenuStrip1;
            this.tabTJ.Controls.Add(this.panelData);
            resources.ApplyResources(this.tabTJ, "tabTJ");
            this.tabTJ.Name = "tabTJ";

            this.panelData.BackColor = System.Drawing.SystemColors.Control;
            this.panelData.Controls.Add(this.pnlDTTable);
            this.panelData.Controls.Add(this.grpDTvari);
            this.panelData.Controls.Add(this.grpDTRun);
            this.panelData.Controls.Add(this.grpDTteach);
            resources.ApplyResources(this.panelData, "panelData");
            this.panelData.Name = "panelData";

            // pnlDTTable
            // 
            resources.ApplyResources(this.pnlDTTable, "pnlDTTable");
            this.pnlDTTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlDTTable.ContextMenuStrip = this.contextMenuStrip1;
            this.pnlDTTable.Name = "pnlDTTable";

            // grpDTvari
            // 
            this.grpDTvari.Controls.Add(this.btnDTSaveAll);
            this.grpDTvari.Controls.Add(this.btnDTDelAll);
            this.grpDTvari.Controls.Add(this.btnDTPosCan);
            resources.ApplyResources(this.grpDTvari, "grpDTvari");
            this.grpDTvari.Name = "grpDTvari";
            this.grpDTvari.TabStop = false;

            // btnDTSaveAll
            // 
            this.btnDTSaveAll.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnDTSaveAll, "btnDTSaveAll");
            this.btnDTSaveAll.Name = "btnDTSaveAll";
            this.btnDTSaveAll.UseVisualStyleBackColor = true;
            this.btnDTSaveAll.Click += new System.EventHandler(this.btnDTSaveAll_Click);

            // btnDTDelAll
            // 
            this.btnDTDelAll.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnDTDelAll, "btnDTDelAll");
            this.btnDTDelAll.Name = "btnDTDelAll";
            this.btnDTDelAll.UseVisualStyleBackColor = true;
            this.btnDTDelAll.Click += new System.EventHandler(this.btnDTDelAll_Click);

            // btnDTPosCan
            // 
            resources.ApplyResources(this.btnDTPosCan, "btnDTPosCan");
            this.btnDTPosCan.Name = "btnDTPosCan";
            this.btnDTPosCan.UseVisualStyleBackColor = true;
            this.btnDTPosCan.Click += new System.EventHandler(this.btnDTPosCan_Click);

            // grpDTRun
            // 
            this.grpDTRun.ContextMenuStrip = this.contextMenuStrip1;
            this.grpDTRun.Controls.Add(this.txtDTVR);
            this.grpDTRun.Controls.Add(this.lblDTVRunit);
            resources.ApplyResources(this.grpDTRun, "grpDTRun");
            this.grpDTRun.Name = "grpDTRun";
            this.grpDTRun.TabStop = false;

            // txtDTVR
            // 
            this.txtDTVR.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtDTVR, "txtDTVR");
            this.txtDTVR.Name = "txtDTVR";
            this.txtDTVR.TextChanged += new System.EventHandler(this.txtDTVR_TextChanged);
            this.txtDTVR.Enter += new System.EventHandler(this.txtDTVR_Enter);
            this.txtDTVR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDTVR_KeyPress);
            this.txtDTVR.Leave += new System.EventHandler(this.txtDTVR_Leave);

            // lblDTVRunit
            // 
            resources.ApplyResources(this.lblDTVRunit, "lblDTVRunit");
            this.lblDTVRunit.Name = "lblDTVRunit";

            // grpDTteach
            // 
            this.grpDTteach.Controls.Add(this.pnlDTCont);
            this.grpDTteach.Controls.Add(this.grpDTJogDIS);
            this.grpDTteach.Controls.Add(this.btnDTFree);
            this.grpDTteach.Controls.Add(this.chkDTstart);
            this.grpDTteach.Controls.Add(this.btnDTCur);
            this.grpDTteach.Controls.Add(this.grpDTPosM);
            resources.ApplyResources(this.grpDTteach, "grpDTteach");
            this.grpDTteach.Name = "grpDTteach";
            this.grpDTteach.TabStop = false;

            // pnlDTCont
            // 
            this.pnlDTCont.Controls.Add(this.label10);
            this.pnlDTCont.Controls.Add(this.label9);
            this.pnlDTCont.Controls.Add(this.lblDTstop);
            this.pnlDTCont.Controls.Add(this.btnDTstop);
            this.pnlDTCont.Controls.Add(this.lblDTCCW);
            this.pnlDTCont.Controls.Add(this.lblDTCW1p);
            this.pnlDTCont.Controls.Add(this.lblDTCW);
            this.pnlDTCont.Controls.Add(this.lblDTCCW1p);
            this.pnlDTCont.Controls.Add(this.lblDTbtnNote);
            this.pnlDTCont.Controls.Add(this.btnDTCWcon);
            this.pnlDTCont.Controls.Add(this.btnDTCW1p);
            this.pnlDTCont.Controls.Add(this.btnDTCCW1p);
            this.pnlDTCont.Controls.Add(this.btnDTCCWcon);
            resources.ApplyResources(this.pnlDTCont, "pnlDTCont");
            this.pnlDTCont.Name = "pnlDTCont";

            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";

            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";

            // lblDTstop
            // 
            resources.ApplyResources(this.lblDTstop, "lblDTstop");
            this.lblDTstop.Name = "lblDTstop";

            // btnDTstop
            // 
            resources.ApplyResources(this.btnDTstop, "btnDTstop");
            this.btnDTstop.ContextMenuStrip = this.contextMenuStrip1;
            this.btnDTstop.Name = "btnDTstop";
            this.btnDTstop.UseVisualStyleBackColor = true;
            this.btnDTstop.Click += new System.EventHandler(this.btnDTstop_Click);

            // lblDTCCW
            // 
            resources.ApplyResources(this.lblDTCCW, "lblDTCCW");
            this.lblDTCCW.Name = "lblDTCCW";

            // lblDTCW1p
            // 
            resources.ApplyResources(this.lblDTCW1p, "lblDTCW1p");
            this.lblDTCW1p.Name = "lblDTCW1p";

            // lblDTCW
            // 
            resources.ApplyResources(this.lblDTCW, "lblDTCW");
            this.lblDTCW.Name = "lblDTCW";

            // lblDTCCW1p
            // 
            resources.ApplyResources(this.lblDTCCW1p, "lblDTCCW1p");
            this.lblDTCCW1p.Name = "lblDTCCW1p";

            // lblDTbtnNote
            // 
            resources.ApplyResources(this.lblDTbtnNote, "lblDTbtnNote");
            this.lblDTbtnNote.Name = "lblDTbtnNote";

            // btnDTCWcon
            // 
            resources.ApplyResources(this.btnDTCWcon, "btnDTCWcon");
            this.btnDTCWcon.ContextMenuStrip = this.contextMenuStrip1;
            this.btnDTCWcon.Name = "btnDTCWcon";
            this.btnDTCWcon.UseVisualStyleBackColor = true;
            this.btnDTCWcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDTCWcon_MouseDown);
            this.btnDTCWcon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDTCWcon_MouseUp);

            // btnDTCW1p
            // 
            resources.ApplyResources(this.btnDTCW1p, "btnDTCW1p");
            this.btnDTCW1p.ContextMenuStrip = this.contextMenuStrip1;
            this.btnDTCW1p.Name = "btnDTCW1p";
            this.btnDTCW1p.UseVisualStyleBackColor = true;
            this.btnDTCW1p.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDTCW1p_MouseDown);
            this.btnDTCW1p.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDTCW1p_MouseUp);

            // btnDTCCW1p
            // 
            resources.ApplyResources(this.btnDTCCW1p, "btnDTCCW1p");
            this.btnDTCCW1p.ContextMenuStrip = this.contextMenuStrip1;
            this.btnDTCCW1p.Name = "btnDTCCW1p";
            this.btnDTCCW1p.UseVisualStyleBackColor = true;
            this.btnDTCCW1p.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDTCCW1p_MouseDown);
            this.btnDTCCW1p.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDTCCW1p_MouseUp);

            // btnDTCCWcon
            // 
            resources.ApplyResources(this.btnDTCCWcon, "btnDTCCWcon");
            this.btnDTCCWcon.ContextMenuStrip = this.contextMenuStrip1;
            this.btnDTCCWcon.Name = "btnDTCCWcon";
            this.btnDTCCWcon.UseVisualStyleBackColor = true;
            this.btnDTCCWcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDTCCWcon_MouseDown);
            this.btnDTCCWcon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDTCCWcon_MouseUp);

            // grpDTJogDIS
            // 
            this.grpDTJogDIS.Controls.Add(this.lblDTJogMMD);
            this.grpDTJogDIS.Controls.Add(this.label8);
            this.grpDTJogDIS.Controls.Add(this.lblDTJogDISUnit);
            this.grpDTJogDIS.Controls.Add(this.txtDTJogDIS);
            resources.ApplyResources(this.grpDTJogDIS, "grpDTJogDIS");
            this.grpDTJogDIS.Name = "grpDTJogDIS";
            this.grpDTJogDIS.TabStop = false;

            // lblDTJogMMD
            // 
            this.lblDTJogMMD.BackColor = System.Drawing.Color.LightYellow;
            this.lblDTJogMMD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblDTJogMMD, "lblDTJogMMD");
            this.lblDTJogMMD.Name = "lblDTJogMMD";

            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";

            // lblDTJogDISUnit
            // 
            resources.ApplyResources(this.lblDTJogDISUnit, "lblDTJogDISUnit");
            this.lblDTJogDISUnit.Name = "lblDTJogDISUnit";

            // txtDTJogDIS
            // 
            this.txtDTJogDIS.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtDTJogDIS, "txtDTJogDIS");
            this.txtDTJogDIS.Name = "txtDTJogDIS";
            this.txtDTJogDIS.TextChanged += new System.EventHandler(this.txtDTJogDIS_TextChanged);
            this.txtDTJogDIS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDTJogDIS_KeyPress);
            this.txtDTJogDIS.Leave += new System.EventHandler(this.txtDTJogDIS_Leave);

            // btnDTFree
            // 
            this.btnDTFree.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnDTFree, "btnDTFree");
            this.btnDTFree.ContextMenuStrip = this.contextMenuStrip1;
            this.btnDTFree.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDTFree.Name = "btnDTFree";
            this.btnDTFree.UseVisualStyleBackColor = true;
            this.btnDTFree.Click += new System.EventHandler(this.btnDTFree_Click);

            // chkDTstart
            // 
            resources.ApplyResources(this.chkDTstart, "chkDTstart");
            this.chkDTstart.ContextMenuStrip = this.contextMenuStrip1;
            this.chkDTstart.Name = "chkDTstart";
            this.chkDTstart.UseVisualStyleBackColor = true;
            this.chkDTstart.CheckedChanged += new System.EventHandler(this.chkDTstart_CheckedChanged);

            // btnDTCur
            // 
            this.btnDTCur.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnDTCur, "btnDTCur");
            this.btnDTCur.ContextMenuStrip = this.contextMenuStrip1;
            this.btnDTCur.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDTCur.Name = "btnDTCur";
            this.btnDTCur.UseVisualStyleBackColor = true;
            this.btnDTCur.Click += new System.EventHandler(this.btnDTCur_Click);

            // grpDTPosM
            // 
            this.grpDTPosM.Controls.Add(this.btnDTinto);
            this.grpDTPosM.Controls.Add(this.lblDTPosM);
            this.grpDTPosM.Controls.Add(this.cmbDTPosList);
            this.grpDTPosM.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.grpDTPosM, "grpDTPosM");
            this.grpDTPosM.Name = "grpDTPosM";
            this.grpDTPosM.TabStop = false;

            // btnDTinto
            // 
            this.btnDTinto.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnDTinto, "btnDTinto");
            this.btnDTinto.Name = "btnDTinto";
            this.btnDTinto.UseVisualStyleBackColor = true;
            this.btnDTinto.Click += new System.EventHandler(this.btnDTinto_Click);

            // lblDTPosM
            // 
            this.lblDTPosM.BackColor = System.Drawing.Color.LightYellow;
            this.lblDTPosM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblDTPosM, "lblDTPosM");
            this.lblDTPosM.Name = "lblDTPosM";

            // cmbDTPosList
            // 
            this.cmbDTPosList.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbDTPosList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbDTPosList, "cmbDTPosList");
            this.cmbDTPosList.FormattingEnabled = true;
            this.cmbDTPosList.Items.AddRange(new object[] 
            {
                resources.GetString("cmbDTPosList.Items")
            });
            this.cmbDTPosList.Name = "cmbDTPosList";

            // System Constant
            this.tabSC.BackColor = System.Drawing.SystemColors.Control;
            this.tabSC.ContextMenuStrip = this.contextMenuStrip1;
            this.tabSC.Controls.Add(this.panelSysCon);
            resources.ApplyResources(this.tabSC, "tabSC");
            this.tabSC.Name = "tabSC";

            this.panelSysCon.BackColor = System.Drawing.SystemColors.Control;
            this.panelSysCon.Controls.Add(this.pnlSCSaveReset);
            this.panelSysCon.Controls.Add(this.tabConSC);
            resources.ApplyResources(this.panelSysCon, "panelSysCon");
            this.panelSysCon.Name = "panelSysCon";

            this.pnlSCSaveReset.Controls.Add(this.btnSCAllFactory);
            this.pnlSCSaveReset.Controls.Add(this.btnSCSaveReset);
            resources.ApplyResources(this.pnlSCSaveReset, "pnlSCSaveReset");
            this.pnlSCSaveReset.Name = "pnlSCSaveReset";
            this.pnlSCSaveReset.TabStop = true;

            this.btnSCAllFactory.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnSCAllFactory, "btnSCAllFactory");
            this.btnSCAllFactory.Name = "btnSCAllFactory";
            this.btnSCAllFactory.UseVisualStyleBackColor = true;
            this.btnSCAllFactory.Click += new System.EventHandler(this.btnSCAllFactory_Click);

            this.btnSCSaveReset.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.btnSCSaveReset, "btnSCSaveReset");
            this.btnSCSaveReset.Name = "btnSCSaveReset";
            this.btnSCSaveReset.UseVisualStyleBackColor = true;
            this.btnSCSaveReset.Click += new System.EventHandler(this.btnSCSaveReset_Click);

            this.tabConSC.Controls.Add(this.tabSCSP);
            this.tabConSC.Controls.Add(this.tabSCIO);
            this.tabConSC.Controls.Add(this.tabSCDIO);
            resources.ApplyResources(this.tabConSC, "tabConSC");
            this.tabConSC.Name = "tabConSC";
            this.tabConSC.SelectedIndex = 0;

            // System Constant / System Parameter
            this.tabSCSP.BackColor = System.Drawing.SystemColors.Control;
            this.tabSCSP.ContextMenuStrip = this.contextMenuStrip1;
            this.tabSCSP.Controls.Add(this.tblSCSysPara);
            resources.ApplyResources(this.tabSCSP, "tabSCSP");
            this.tabSCSP.Name = "tabSCSP";

            resources.ApplyResources(this.tblSCSysPara, "tblSCSysPara");
            this.tblSCSysPara.Controls.Add(this.panel4, 1, 0);
            this.tblSCSysPara.Controls.Add(this.panel5, 2, 0);
            this.tblSCSysPara.Controls.Add(this.panel3, 0, 0);
            this.tblSCSysPara.Name = "tblSCSysPara";

            // panel4
            //
            this.panel4.Controls.Add(this.lblSCSave2);
            this.panel4.Controls.Add(this.txtSCENDWAIT);
            this.panel4.Controls.Add(this.lblSCENDWAIT);
            this.panel4.Controls.Add(this.lblSCCANBAUD);
            this.panel4.Controls.Add(this.txtSCENDACT);
            this.panel4.Controls.Add(this.lblSCUSBBAUD);
            this.panel4.Controls.Add(this.lblSCMSTOPACT);
            this.panel4.Controls.Add(this.lblSCENDACT);
            this.panel4.Controls.Add(this.lblSCSTARTACT);
            this.panel4.Controls.Add(this.lblSCCANID);
            this.panel4.Controls.Add(this.lblSCID);
            this.panel4.Controls.Add(this.cmbSCUSBBAUD);
            this.panel4.Controls.Add(this.lblSCALMMSG);
            this.panel4.Controls.Add(this.lblSCOTACT);
            this.panel4.Controls.Add(this.lblSCBAUD);
            this.panel4.Controls.Add(this.cmbSCALMACT);
            this.panel4.Controls.Add(this.lblSCMBFREEACT);
            this.panel4.Controls.Add(this.cmbSCID);
            this.panel4.Controls.Add(this.lblSCALMACT);
            this.panel4.Controls.Add(this.cmbSCMBFREEACT);
            this.panel4.Controls.Add(this.cmbSCBAUD);
            this.panel4.Controls.Add(this.cmbSCCANBAUD);
            this.panel4.Controls.Add(this.txtSCCANID);
            this.panel4.Controls.Add(this.cmbSCALMMSG);
            this.panel4.Controls.Add(this.cmbSCMSTOPACT);
            this.panel4.Controls.Add(this.cmbSCSTARTACT);
            this.panel4.Controls.Add(this.cmbSCOTACT);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";

            // lblSCSave2
            // 
            resources.ApplyResources(this.lblSCSave2, "lblSCSave2");
            this.lblSCSave2.Name = "lblSCSave2";

            // txtSCENDWAIT
            // 
            this.txtSCENDWAIT.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtSCENDWAIT, "txtSCENDWAIT");
            this.txtSCENDWAIT.Name = "txtSCENDWAIT";
            this.txtSCENDWAIT.TextChanged += new System.EventHandler(this.txtSC_TextChanged);
            this.txtSCENDWAIT.Enter += new System.EventHandler(this.ValueTextBoxEnter);
            this.txtSCENDWAIT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValueTextBoxKeyPressPattern1);
            this.txtSCENDWAIT.Leave += new System.EventHandler(this.txtSCENDWAIT_Leave);

            // lblSCENDWAIT
            // 
            this.lblSCENDWAIT.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblSCENDWAIT, "lblSCENDWAIT");
            this.lblSCENDWAIT.Name = "lblSCENDWAIT";

            // lblSCCANBAUD
            // 
            this.lblSCCANBAUD.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblSCCANBAUD, "lblSCCANBAUD");
            this.lblSCCANBAUD.Name = "lblSCCANBAUD";

            // txtSCENDACT
            // 
            this.txtSCENDACT.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtSCENDACT, "txtSCENDACT");
            this.txtSCENDACT.Name = "txtSCENDACT";
            this.txtSCENDACT.TextChanged += new System.EventHandler(this.txtSC_TextChanged);
            this.txtSCENDACT.Enter += new System.EventHandler(this.ValueTextBoxEnter);
            this.txtSCENDACT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValueTextBoxKeyPressPattern1);
            this.txtSCENDACT.Leave += new System.EventHandler(this.txtSCENDACT_Leave);

            // lblSCUSBBAUD
            // 
            this.lblSCUSBBAUD.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblSCUSBBAUD, "lblSCUSBBAUD");
            this.lblSCUSBBAUD.Name = "lblSCUSBBAUD";

            // lblSCMSTOPACT
            // 
            this.lblSCMSTOPACT.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblSCMSTOPACT, "lblSCMSTOPACT");
            this.lblSCMSTOPACT.Name = "lblSCMSTOPACT";

            // lblSCENDACT
            // 
            this.lblSCENDACT.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblSCENDACT, "lblSCENDACT");
            this.lblSCENDACT.Name = "lblSCENDACT";

            // lblSCSTARTACT
            // 
            this.lblSCSTARTACT.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblSCSTARTACT, "lblSCSTARTACT");
            this.lblSCSTARTACT.Name = "lblSCSTARTACT";

            // lblSCCANID
            // 
            this.lblSCCANID.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblSCCANID, "lblSCCANID");
            this.lblSCCANID.Name = "lblSCCANID";

            // lblSCID
            // 
            this.lblSCID.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblSCID, "lblSCID");
            this.lblSCID.Name = "lblSCID";

            // cmbSCUSBBAUD
            // 
            this.cmbSCUSBBAUD.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCUSBBAUD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCUSBBAUD.DropDownWidth = 77;
            this.cmbSCUSBBAUD.FormattingEnabled = true;
            this.cmbSCUSBBAUD.Items.AddRange(new object[] 
            {
                resources.GetString("cmbSCUSBBAUD.Items"),
                resources.GetString("cmbSCUSBBAUD.Items1"),
                resources.GetString("cmbSCUSBBAUD.Items2"),
                resources.GetString("cmbSCUSBBAUD.Items3"),
                resources.GetString("cmbSCUSBBAUD.Items4")
            });
            resources.ApplyResources(this.cmbSCUSBBAUD, "cmbSCUSBBAUD");
            this.cmbSCUSBBAUD.Name = "cmbSCUSBBAUD";
            this.cmbSCUSBBAUD.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCUSBBAUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCUSBBAUD.Leave += new System.EventHandler(this.SCSysParaComboBoxLeave);
            this.cmbSCUSBBAUD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCUSBBAUD.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);

            // lblSCALMMSG
            // 
            this.lblSCALMMSG.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblSCALMMSG, "lblSCALMMSG");
            this.lblSCALMMSG.Name = "lblSCALMMSG";

            // lblSCOTACT
            // 
            this.lblSCOTACT.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblSCOTACT, "lblSCOTACT");
            this.lblSCOTACT.Name = "lblSCOTACT";

            // lblSCBAUD
            // 
            this.lblSCBAUD.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblSCBAUD, "lblSCBAUD");
            this.lblSCBAUD.Name = "lblSCBAUD";

            // cmbSCALMACT
            // 
            this.cmbSCALMACT.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCALMACT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCALMACT.DropDownWidth = 127;
            this.cmbSCALMACT.FormattingEnabled = true;
            this.cmbSCALMACT.Items.AddRange(new object[] 
            {
                resources.GetString("cmbSCALMACT.Items"),
                resources.GetString("cmbSCALMACT.Items1"),
                resources.GetString("cmbSCALMACT.Items2")
            });
            resources.ApplyResources(this.cmbSCALMACT, "cmbSCALMACT");
            this.cmbSCALMACT.Name = "cmbSCALMACT";
            this.cmbSCALMACT.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCALMACT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCALMACT.Leave += new System.EventHandler(this.SCSysParaComboBoxLeave);
            this.cmbSCALMACT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCALMACT.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);

            // lblSCMBFREEACT
            // 
            this.lblSCMBFREEACT.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblSCMBFREEACT, "lblSCMBFREEACT");
            this.lblSCMBFREEACT.Name = "lblSCMBFREEACT";

            // cmbSCID
            // 
            resources.ApplyResources(this.cmbSCID, "cmbSCID");
            this.cmbSCID.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCID.DropDownWidth = 77;
            this.cmbSCID.FormattingEnabled = true;
            this.cmbSCID.Items.AddRange(new object[] 
            {
                resources.GetString("cmbSCID.Items"),
                resources.GetString("cmbSCID.Items1"),
                resources.GetString("cmbSCID.Items2"),
                resources.GetString("cmbSCID.Items3"),
                resources.GetString("cmbSCID.Items4"),
                resources.GetString("cmbSCID.Items5"),
                resources.GetString("cmbSCID.Items6"),
                resources.GetString("cmbSCID.Items7"),
                resources.GetString("cmbSCID.Items8"),
                resources.GetString("cmbSCID.Items9"),
                resources.GetString("cmbSCID.Items10"),
                resources.GetString("cmbSCID.Items11"),
                resources.GetString("cmbSCID.Items12"),
                resources.GetString("cmbSCID.Items13"),
                resources.GetString("cmbSCID.Items14"),
                resources.GetString("cmbSCID.Items15"),
                resources.GetString("cmbSCID.Items16"),
                resources.GetString("cmbSCID.Items17"),
                resources.GetString("cmbSCID.Items18"),
                resources.GetString("cmbSCID.Items19"),
                resources.GetString("cmbSCID.Items20"),
                resources.GetString("cmbSCID.Items21"),
                resources.GetString("cmbSCID.Items22"),
                resources.GetString("cmbSCID.Items23"),
                resources.GetString("cmbSCID.Items24"),
                resources.GetString("cmbSCID.Items25"),
                resources.GetString("cmbSCID.Items26"),
                resources.GetString("cmbSCID.Items27"),
                resources.GetString("cmbSCID.Items28"),
                resources.GetString("cmbSCID.Items29"),
                resources.GetString("cmbSCID.Items30"),
                resources.GetString("cmbSCID.Items31"),
                resources.GetString("cmbSCID.Items32"),
                resources.GetString("cmbSCID.Items33"),
                resources.GetString("cmbSCID.Items34"),
                resources.GetString("cmbSCID.Items35"),
                resources.GetString("cmbSCID.Items36")
            });
            this.cmbSCID.Name = "cmbSCID";
            this.cmbSCID.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCID.Leave += new System.EventHandler(this.cmbSCID_Leave);
            this.cmbSCID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCID.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
            
            // lblSCALMACT
            // 
            this.lblSCALMACT.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.lblSCALMACT, "lblSCALMACT");
            this.lblSCALMACT.Name = "lblSCALMACT";

            // cmbSCMBFREEACT
            // 
            this.cmbSCMBFREEACT.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCMBFREEACT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCMBFREEACT.DropDownWidth = 157;
            this.cmbSCMBFREEACT.FormattingEnabled = true;
            this.cmbSCMBFREEACT.Items.AddRange(new object[] 
            {
                resources.GetString("cmbSCMBFREEACT.Items"),
                resources.GetString("cmbSCMBFREEACT.Items1")
            });
            resources.ApplyResources(this.cmbSCMBFREEACT, "cmbSCMBFREEACT");
            this.cmbSCMBFREEACT.Name = "cmbSCMBFREEACT";
            this.cmbSCMBFREEACT.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCMBFREEACT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCMBFREEACT.Leave += new System.EventHandler(this.SCSysParaComboBoxLeave);
            this.cmbSCMBFREEACT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCMBFREEACT.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);

            // cmbSCBAUD
            // 
            this.cmbSCBAUD.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCBAUD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCBAUD.DropDownWidth = 77;
            this.cmbSCBAUD.FormattingEnabled = true;
            this.cmbSCBAUD.Items.AddRange(new object[] 
            {
                resources.GetString("cmbSCBAUD.Items"),
                resources.GetString("cmbSCBAUD.Items1"),
                resources.GetString("cmbSCBAUD.Items2"),
                resources.GetString("cmbSCBAUD.Items3"),
                resources.GetString("cmbSCBAUD.Items4")
            });
            resources.ApplyResources(this.cmbSCBAUD, "cmbSCBAUD");
            this.cmbSCBAUD.Name = "cmbSCBAUD";
            this.cmbSCBAUD.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCBAUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCBAUD.Leave += new System.EventHandler(this.SCSysParaComboBoxLeave);
            this.cmbSCBAUD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCBAUD.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);

            // cmbSCCANBAUD
            // 
            this.cmbSCCANBAUD.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCCANBAUD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCCANBAUD.DropDownWidth = 77;
            this.cmbSCCANBAUD.FormattingEnabled = true;
            this.cmbSCCANBAUD.Items.AddRange(new object[] 
            {
                resources.GetString("cmbSCCANBAUD.Items"),
                resources.GetString("cmbSCCANBAUD.Items1"),
                resources.GetString("cmbSCCANBAUD.Items2"),
                resources.GetString("cmbSCCANBAUD.Items3"),
                resources.GetString("cmbSCCANBAUD.Items4"),
                resources.GetString("cmbSCCANBAUD.Items5"),
                resources.GetString("cmbSCCANBAUD.Items6"),
                resources.GetString("cmbSCCANBAUD.Items7")
            });
            resources.ApplyResources(this.cmbSCCANBAUD, "cmbSCCANBAUD");
            this.cmbSCCANBAUD.Name = "cmbSCCANBAUD";
            this.cmbSCCANBAUD.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCCANBAUD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCCANBAUD.Leave += new System.EventHandler(this.SCSysParaComboBoxLeave);
            this.cmbSCCANBAUD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCCANBAUD.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);

            // txtSCCANID
            // 
            this.txtSCCANID.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtSCCANID, "txtSCCANID");
            this.txtSCCANID.Name = "txtSCCANID";
            this.txtSCCANID.TextChanged += new System.EventHandler(this.txtSC_TextChanged);
            this.txtSCCANID.Enter += new System.EventHandler(this.ValueTextBoxEnter);
            this.txtSCCANID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValueTextBoxKeyPressPattern0);
            this.txtSCCANID.Leave += new System.EventHandler(this.txtSCCANID_Leave);

            // cmbSCALMMSG
            // 
            this.cmbSCALMMSG.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCALMMSG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCALMMSG.DropDownWidth = 127;
            this.cmbSCALMMSG.FormattingEnabled = true;
            this.cmbSCALMMSG.Items.AddRange(new object[] 
            {
                resources.GetString("cmbSCALMMSG.Items"),
                resources.GetString("cmbSCALMMSG.Items1"),
                resources.GetString("cmbSCALMMSG.Items2")
            });
            resources.ApplyResources(this.cmbSCALMMSG, "cmbSCALMMSG");
            this.cmbSCALMMSG.Name = "cmbSCALMMSG";
            this.cmbSCALMMSG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCALMMSG.Leave += new System.EventHandler(this.SCSysParaComboBoxLeaveWOreset);

            // cmbSCMSTOPACT
            // 
            this.cmbSCMSTOPACT.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCMSTOPACT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCMSTOPACT.DropDownWidth = 77;
            this.cmbSCMSTOPACT.FormattingEnabled = true;
            this.cmbSCMSTOPACT.Items.AddRange(new object[] 
            {
                resources.GetString("cmbSCMSTOPACT.Items"),
                resources.GetString("cmbSCMSTOPACT.Items1")
            });
            resources.ApplyResources(this.cmbSCMSTOPACT, "cmbSCMSTOPACT");
            this.cmbSCMSTOPACT.Name = "cmbSCMSTOPACT";
            this.cmbSCMSTOPACT.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCMSTOPACT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCMSTOPACT.Leave += new System.EventHandler(this.SCSysParaComboBoxLeave);
            this.cmbSCMSTOPACT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCMSTOPACT.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);

            // cmbSCSTARTACT
            // 
            this.cmbSCSTARTACT.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbSCSTARTACT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSCSTARTACT.DropDownWidth = 77;
            this.cmbSCSTARTACT.FormattingEnabled = true;
            this.cmbSCSTARTACT.Items.AddRange(new object[] 
            {
                resources.GetString("cmbSCSTARTACT.Items"),
                resources.GetString("cmbSCSTARTACT.Items1")
            });
            resources.ApplyResources(this.cmbSCSTARTACT, "cmbSCSTARTACT");
            this.cmbSCSTARTACT.Name = "cmbSCSTARTACT";
            this.cmbSCSTARTACT.Enter += new System.EventHandler(this.SCComboEnter);
            this.cmbSCSTARTACT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SCComboBoxKeyPress);
            this.cmbSCSTARTACT.Leave += new System.EventHandler(this.SCSysParaComboBoxLeave);
            this.cmbSCSTARTACT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SCComboMouseDown);
            this.cmbSCSTARTACT.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.SCComboBoxPreviewKeyDown);
        }
    }
}

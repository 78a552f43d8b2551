namespace pontoIndividual
{
	partial class MainForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.ComponentModel.BackgroundWorker bgworkBackup;
		private System.Windows.Forms.ToolStripMenuItem sairToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ContextMenuStrip menuNotify;
		private System.Windows.Forms.CheckBox chkAlertaHorario;
		public System.Windows.Forms.NotifyIcon notifyIcon;
		private System.Windows.Forms.ComboBox cmbTipoPonto;
		private System.Windows.Forms.Label lblDataHora;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button btnRegistro;
		private System.Windows.Forms.DataGridView grdPontosDia;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox chkMapearEventoWindows;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chkAlertaHorario = new System.Windows.Forms.CheckBox();
			this.chkMapearEventoWindows = new System.Windows.Forms.CheckBox();
			this.grdPontosDia = new System.Windows.Forms.DataGridView();
			this.lblDataHora = new System.Windows.Forms.Label();
			this.cmbTipoPonto = new System.Windows.Forms.ComboBox();
			this.btnRegistro = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.menuNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.sairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bgworkBackup = new System.ComponentModel.BackgroundWorker();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPontosDia)).BeginInit();
			this.menuNotify.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chkAlertaHorario);
			this.groupBox1.Controls.Add(this.chkMapearEventoWindows);
			this.groupBox1.Controls.Add(this.grdPontosDia);
			this.groupBox1.Controls.Add(this.lblDataHora);
			this.groupBox1.Controls.Add(this.cmbTipoPonto);
			this.groupBox1.Controls.Add(this.btnRegistro);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(453, 154);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Registros do dia";
			// 
			// chkAlertaHorario
			// 
			this.chkAlertaHorario.AutoSize = true;
			this.chkAlertaHorario.Location = new System.Drawing.Point(260, 105);
			this.chkAlertaHorario.Name = "chkAlertaHorario";
			this.chkAlertaHorario.Size = new System.Drawing.Size(136, 17);
			this.chkAlertaHorario.TabIndex = 5;
			this.chkAlertaHorario.Text = "Alerta sobre os horários";
			this.chkAlertaHorario.UseVisualStyleBackColor = true;
			this.chkAlertaHorario.Visible = false;
			// 
			// chkMapearEventoWindows
			// 
			this.chkMapearEventoWindows.AutoSize = true;
			this.chkMapearEventoWindows.Location = new System.Drawing.Point(260, 128);
			this.chkMapearEventoWindows.Name = "chkMapearEventoWindows";
			this.chkMapearEventoWindows.Size = new System.Drawing.Size(190, 17);
			this.chkMapearEventoWindows.TabIndex = 4;
			this.chkMapearEventoWindows.Text = "Mapear Lock/Unlock do Windows";
			this.chkMapearEventoWindows.UseVisualStyleBackColor = true;
			this.chkMapearEventoWindows.CheckedChanged += new System.EventHandler(this.chkMapearEventoWindows_CheckedChanged);
			// 
			// grdPontosDia
			// 
			this.grdPontosDia.AllowUserToAddRows = false;
			this.grdPontosDia.AllowUserToDeleteRows = false;
			this.grdPontosDia.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			this.grdPontosDia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdPontosDia.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.grdPontosDia.Location = new System.Drawing.Point(6, 19);
			this.grdPontosDia.MultiSelect = false;
			this.grdPontosDia.Name = "grdPontosDia";
			this.grdPontosDia.ReadOnly = true;
			this.grdPontosDia.Size = new System.Drawing.Size(248, 126);
			this.grdPontosDia.TabIndex = 3;
			// 
			// lblDataHora
			// 
			this.lblDataHora.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataHora.Location = new System.Drawing.Point(260, 16);
			this.lblDataHora.Name = "lblDataHora";
			this.lblDataHora.Size = new System.Drawing.Size(181, 26);
			this.lblDataHora.TabIndex = 2;
			this.lblDataHora.Text = "08:01:00";
			// 
			// cmbTipoPonto
			// 
			this.cmbTipoPonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTipoPonto.FormattingEnabled = true;
			this.cmbTipoPonto.Location = new System.Drawing.Point(260, 45);
			this.cmbTipoPonto.Name = "cmbTipoPonto";
			this.cmbTipoPonto.Size = new System.Drawing.Size(181, 21);
			this.cmbTipoPonto.TabIndex = 1;
			// 
			// btnRegistro
			// 
			this.btnRegistro.Location = new System.Drawing.Point(260, 72);
			this.btnRegistro.Name = "btnRegistro";
			this.btnRegistro.Size = new System.Drawing.Size(181, 28);
			this.btnRegistro.TabIndex = 0;
			this.btnRegistro.Text = "&Registrar Ponto";
			this.btnRegistro.UseVisualStyleBackColor = true;
			this.btnRegistro.Click += new System.EventHandler(this.BtnRegistroClick);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
			// 
			// notifyIcon
			// 
			this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.notifyIcon.BalloonTipText = "Teste 1 2 3";
			this.notifyIcon.BalloonTipTitle = "Teste";
			this.notifyIcon.ContextMenuStrip = this.menuNotify;
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Text = "Controle de Ponto - v[1.0]";
			this.notifyIcon.Visible = true;
			this.notifyIcon.BalloonTipClicked += new System.EventHandler(this.NotifyIconBalloonTipClicked);
			this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
			// 
			// menuNotify
			// 
			this.menuNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripMenuItem2,
									this.toolStripMenuItem1,
									this.sairToolStripMenuItem});
			this.menuNotify.Name = "menuNotify";
			this.menuNotify.Size = new System.Drawing.Size(161, 70);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
			this.toolStripMenuItem2.Text = "&Registro de Ponto";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.ToolStripMenuItem2Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
			this.toolStripMenuItem1.Text = "&Configuracoes";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItem1Click);
			// 
			// sairToolStripMenuItem
			// 
			this.sairToolStripMenuItem.Name = "sairToolStripMenuItem";
			this.sairToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.sairToolStripMenuItem.Text = "&Fechar";
			this.sairToolStripMenuItem.Click += new System.EventHandler(this.SairToolStripMenuItemClick);
			// 
			// bgworkBackup
			// 
			this.bgworkBackup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgworkBackupDoWork);
			this.bgworkBackup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgworkBackupRunWorkerCompleted);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(476, 174);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Controle de Ponto - v[0.2]";
			this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainFormLoad);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPontosDia)).EndInit();
			this.menuNotify.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}

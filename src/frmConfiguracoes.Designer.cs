namespace pontoIndividual
{
	partial class frmConfiguracoes
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblHorarioAlmoco;
		private System.Windows.Forms.DateTimePicker dtpHorarioAlmoco;
		private System.Windows.Forms.Label lblHorarioSaida;
		private System.Windows.Forms.DateTimePicker dtpHorarioSaida;
		private System.Windows.Forms.Label lblHorarioBackup;
		private System.Windows.Forms.DateTimePicker dtpHorarioBackup;
		private System.Windows.Forms.CheckBox chkHabilitarBackup;
		private System.Windows.Forms.Label lblPastaBackup;
		private System.Windows.Forms.TextBox txtPastaBackup;
		private System.Windows.Forms.Label lblPastaBackupDocumentacao;
		private System.Windows.Forms.TextBox txtPastaBackupDocumentacao;
		private System.Windows.Forms.Label lblPastaBackupPendrive;
		private System.Windows.Forms.TextBox txtPastaBackupPendrive;
		private System.Windows.Forms.Label lblPastaBackupRede;
		private System.Windows.Forms.TextBox txtPastaBackupRede;
		private System.Windows.Forms.Button btnGravar;
		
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
			this.lblHorarioAlmoco = new System.Windows.Forms.Label();
			this.dtpHorarioAlmoco = new System.Windows.Forms.DateTimePicker();
			this.lblHorarioSaida = new System.Windows.Forms.Label();
			this.dtpHorarioSaida = new System.Windows.Forms.DateTimePicker();
			this.lblHorarioBackup = new System.Windows.Forms.Label();
			this.dtpHorarioBackup = new System.Windows.Forms.DateTimePicker();
			this.chkHabilitarBackup = new System.Windows.Forms.CheckBox();
			this.lblPastaBackup = new System.Windows.Forms.Label();
			this.txtPastaBackup = new System.Windows.Forms.TextBox();
			this.lblPastaBackupDocumentacao = new System.Windows.Forms.Label();
			this.txtPastaBackupDocumentacao = new System.Windows.Forms.TextBox();
			this.lblPastaBackupPendrive = new System.Windows.Forms.Label();
			this.txtPastaBackupPendrive = new System.Windows.Forms.TextBox();
			this.lblPastaBackupRede = new System.Windows.Forms.Label();
			this.txtPastaBackupRede = new System.Windows.Forms.TextBox();
			this.btnGravar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblHorarioAlmoco
			// 
			this.lblHorarioAlmoco.Location = new System.Drawing.Point(12, 18);
			this.lblHorarioAlmoco.Name = "lblHorarioAlmoco";
			this.lblHorarioAlmoco.Size = new System.Drawing.Size(130, 17);
			this.lblHorarioAlmoco.TabIndex = 0;
			this.lblHorarioAlmoco.Text = "Horário de almoço:";
			// 
			// dtpHorarioAlmoco
			// 
			this.dtpHorarioAlmoco.CustomFormat = "HH:mm";
			this.dtpHorarioAlmoco.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpHorarioAlmoco.Location = new System.Drawing.Point(148, 15);
			this.dtpHorarioAlmoco.Name = "dtpHorarioAlmoco";
			this.dtpHorarioAlmoco.ShowUpDown = true;
			this.dtpHorarioAlmoco.Size = new System.Drawing.Size(80, 20);
			this.dtpHorarioAlmoco.TabIndex = 1;
			// 
			// lblHorarioSaida
			// 
			this.lblHorarioSaida.Location = new System.Drawing.Point(12, 46);
			this.lblHorarioSaida.Name = "lblHorarioSaida";
			this.lblHorarioSaida.Size = new System.Drawing.Size(130, 17);
			this.lblHorarioSaida.TabIndex = 2;
			this.lblHorarioSaida.Text = "Horário de saída:";
			// 
			// dtpHorarioSaida
			// 
			this.dtpHorarioSaida.CustomFormat = "HH:mm";
			this.dtpHorarioSaida.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpHorarioSaida.Location = new System.Drawing.Point(148, 43);
			this.dtpHorarioSaida.Name = "dtpHorarioSaida";
			this.dtpHorarioSaida.ShowUpDown = true;
			this.dtpHorarioSaida.Size = new System.Drawing.Size(80, 20);
			this.dtpHorarioSaida.TabIndex = 3;
			// 
			// lblHorarioBackup
			// 
			this.lblHorarioBackup.Location = new System.Drawing.Point(12, 74);
			this.lblHorarioBackup.Name = "lblHorarioBackup";
			this.lblHorarioBackup.Size = new System.Drawing.Size(130, 17);
			this.lblHorarioBackup.TabIndex = 4;
			this.lblHorarioBackup.Text = "Horário do backup:";
			// 
			// dtpHorarioBackup
			// 
			this.dtpHorarioBackup.CustomFormat = "HH:mm";
			this.dtpHorarioBackup.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpHorarioBackup.Location = new System.Drawing.Point(148, 71);
			this.dtpHorarioBackup.Name = "dtpHorarioBackup";
			this.dtpHorarioBackup.ShowUpDown = true;
			this.dtpHorarioBackup.Size = new System.Drawing.Size(80, 20);
			this.dtpHorarioBackup.TabIndex = 5;
			// 
			// chkHabilitarBackup
			// 
			this.chkHabilitarBackup.AutoSize = true;
			this.chkHabilitarBackup.Location = new System.Drawing.Point(148, 99);
			this.chkHabilitarBackup.Name = "chkHabilitarBackup";
			this.chkHabilitarBackup.Size = new System.Drawing.Size(110, 17);
			this.chkHabilitarBackup.TabIndex = 6;
			this.chkHabilitarBackup.Text = "Habilitar backup";
			this.chkHabilitarBackup.UseVisualStyleBackColor = true;
			// 
			// lblPastaBackup
			// 
			this.lblPastaBackup.Location = new System.Drawing.Point(12, 130);
			this.lblPastaBackup.Name = "lblPastaBackup";
			this.lblPastaBackup.Size = new System.Drawing.Size(130, 17);
			this.lblPastaBackup.TabIndex = 7;
			this.lblPastaBackup.Text = "Pasta do backup:";
			// 
			// txtPastaBackup
			// 
			this.txtPastaBackup.Location = new System.Drawing.Point(148, 127);
			this.txtPastaBackup.Name = "txtPastaBackup";
			this.txtPastaBackup.Size = new System.Drawing.Size(300, 20);
			this.txtPastaBackup.TabIndex = 8;
			// 
			// lblPastaBackupDocumentacao
			// 
			this.lblPastaBackupDocumentacao.Location = new System.Drawing.Point(12, 158);
			this.lblPastaBackupDocumentacao.Name = "lblPastaBackupDocumentacao";
			this.lblPastaBackupDocumentacao.Size = new System.Drawing.Size(130, 17);
			this.lblPastaBackupDocumentacao.TabIndex = 9;
			this.lblPastaBackupDocumentacao.Text = "Pasta da documentação:";
			// 
			// txtPastaBackupDocumentacao
			// 
			this.txtPastaBackupDocumentacao.Location = new System.Drawing.Point(148, 155);
			this.txtPastaBackupDocumentacao.Name = "txtPastaBackupDocumentacao";
			this.txtPastaBackupDocumentacao.Size = new System.Drawing.Size(300, 20);
			this.txtPastaBackupDocumentacao.TabIndex = 10;
			// 
			// lblPastaBackupPendrive
			// 
			this.lblPastaBackupPendrive.Location = new System.Drawing.Point(12, 186);
			this.lblPastaBackupPendrive.Name = "lblPastaBackupPendrive";
			this.lblPastaBackupPendrive.Size = new System.Drawing.Size(130, 17);
			this.lblPastaBackupPendrive.TabIndex = 11;
			this.lblPastaBackupPendrive.Text = "Pasta do pendrive:";
			// 
			// txtPastaBackupPendrive
			// 
			this.txtPastaBackupPendrive.Location = new System.Drawing.Point(148, 183);
			this.txtPastaBackupPendrive.Name = "txtPastaBackupPendrive";
			this.txtPastaBackupPendrive.Size = new System.Drawing.Size(300, 20);
			this.txtPastaBackupPendrive.TabIndex = 12;
			// 
			// lblPastaBackupRede
			// 
			this.lblPastaBackupRede.Location = new System.Drawing.Point(12, 214);
			this.lblPastaBackupRede.Name = "lblPastaBackupRede";
			this.lblPastaBackupRede.Size = new System.Drawing.Size(130, 17);
			this.lblPastaBackupRede.TabIndex = 13;
			this.lblPastaBackupRede.Text = "Pasta da rede:";
			// 
			// txtPastaBackupRede
			// 
			this.txtPastaBackupRede.Location = new System.Drawing.Point(148, 211);
			this.txtPastaBackupRede.Name = "txtPastaBackupRede";
			this.txtPastaBackupRede.Size = new System.Drawing.Size(300, 20);
			this.txtPastaBackupRede.TabIndex = 14;
			// 
			// btnGravar
			// 
			this.btnGravar.Location = new System.Drawing.Point(348, 239);
			this.btnGravar.Name = "btnGravar";
			this.btnGravar.Size = new System.Drawing.Size(100, 28);
			this.btnGravar.TabIndex = 15;
			this.btnGravar.Text = "&Gravar";
			this.btnGravar.UseVisualStyleBackColor = true;
			this.btnGravar.Click += new System.EventHandler(this.BtnGravarClick);
			// 
			// frmConfiguracoes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(460, 279);
			this.Controls.Add(this.lblHorarioAlmoco);
			this.Controls.Add(this.dtpHorarioAlmoco);
			this.Controls.Add(this.lblHorarioSaida);
			this.Controls.Add(this.dtpHorarioSaida);
			this.Controls.Add(this.lblHorarioBackup);
			this.Controls.Add(this.dtpHorarioBackup);
			this.Controls.Add(this.chkHabilitarBackup);
			this.Controls.Add(this.lblPastaBackup);
			this.Controls.Add(this.txtPastaBackup);
			this.Controls.Add(this.lblPastaBackupDocumentacao);
			this.Controls.Add(this.txtPastaBackupDocumentacao);
			this.Controls.Add(this.lblPastaBackupPendrive);
			this.Controls.Add(this.txtPastaBackupPendrive);
			this.Controls.Add(this.lblPastaBackupRede);
			this.Controls.Add(this.txtPastaBackupRede);
			this.Controls.Add(this.btnGravar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConfiguracoes";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Configurações";
			this.Load += new System.EventHandler(this.FrmConfiguracoesLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

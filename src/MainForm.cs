/*
 * Runs the one window of a personal time-clock: it lists today's punches, records a punch of the
 * chosen type and hides in the tray when minimized. A UI timer compares the clock with the
 * configured lunch, leave and backup times, showing tray balloons shortly before the first two and
 * starting a background worker before the third. Settings are read through configuracao on load
 * and again whenever the settings window closes. Static fields share state with the backup worker
 * and with other classes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace pontoIndividual
{
    public partial class MainForm : Form
    {
		public static MainForm instancia = null;
		private frmConfiguracoes frm = null;
		/// <summary>
		/// Each flag records that the balloon for the current five-minute window was already shown,
		/// so later timer ticks don't show it again.
		/// </summary>
		bool avisouHorarioAlmoco = false;
		bool avisouHorarioSaida = false;
		
		public static DateTime horarioBloqueio;
		
		private string horarioAlmoco = null;
		private string horarioSaida = null;
		private string horarioBackup = null;
		
		/// <summary>
		/// Written by the backup worker and read by exibirAlertaBackup after the run ends; empty
		/// means the run hit no exception.
		/// </summary>
		public static string erroBackup = "";
		public static bool fezBackup = false;
		
		
        public MainForm()
        {
            // The InitializeComponent() call is required for Windows Forms designer support.
            instancia = this;
            InitializeComponent();
        }
		/// <summary>
		/// Runs on the UI thread at the timer's default 100 ms interval, refreshing the clock label
		/// and checking the three configured times.
		/// </summary>
		void Timer1Tick(object sender, EventArgs e)
		{
			DateTime horaAtual = DateTime.Now;
			lblDataHora.Text = horaAtual.ToLocalTime().ToString();
			// A positive difference means the time is still ahead: with horarioAlmoco at 12:00 and
			// the clock at 11:57:30, total is 2.5 minutes, inside the window, so the balloon shows
			// once.
			TimeSpan total = DateTime.Parse(horarioAlmoco).Subtract(horaAtual);
			if(total < TimeSpan.Parse("00:05:00") && total > TimeSpan.Parse("00:00:01")) {
				if(!avisouHorarioAlmoco)
					exibirAlertaHorario(TipoDeAlerta.HorarioAlmoco);
				avisouHorarioAlmoco = true;
			} else {
				if(avisouHorarioAlmoco) {
					avisouHorarioAlmoco = false;
				}
			}
			total = DateTime.Parse(horarioSaida).Subtract(horaAtual);
			if(total < TimeSpan.Parse("00:05:00") && total > TimeSpan.Parse("00:00:01")) {
				if(!avisouHorarioSaida)
					exibirAlertaHorario(TipoDeAlerta.HorarioSaida);
				avisouHorarioSaida = true;
			} else {
				if(avisouHorarioSaida) {
					avisouHorarioSaida = false;
				}
			}
			
			// Unlike the alerts, this window is one minute wide, and a run is gated by fezBackup
			// rather than by leaving the window.
			total = DateTime.Parse(horarioBackup).Subtract(horaAtual);
			if(total < TimeSpan.Parse("00:01:00") && total > TimeSpan.Parse("00:00:01")) {
				if(!fezBackup) {
					fezBackup = true;
					// RunWorkerAsync throws while the worker is busy, and the flag set just above
					// keeps later ticks from calling it.
					bgworkBackup.RunWorkerAsync();
				}
			}
		}
		/// <summary>
		/// Builds a punch stamped now with the type picked in the combo, whose SelectedValue is the
		/// type id; the grid is refreshed only when the insert reports an affected row.
		/// </summary>
		void BtnRegistroClick(object sender, EventArgs e)
		{
			ponto pOnto = new ponto();
			pOnto.Datahora = DateTime.Now;
			pOnto.Tipoponto = new tipoPonto();
			pOnto.Tipoponto.loadTipoFromDb(int.Parse(cmbTipoPonto.SelectedValue.ToString()));
			pOnto.Observacao = "";
			if(pOnto.register()) {
				fillGrid();	
			}
		}
		/// <summary>
		/// Rebinds the grid to a fresh list for today; its columns come from registroPonto's
		/// properties, so only Tipo and Datahora stay visible.
		/// </summary>
		public void fillGrid()
		{
			ponto pOnto = new ponto();
			grdPontosDia.DataSource = pOnto.listToDay();
			grdPontosDia.Columns["Id"].Visible = false;
			grdPontosDia.Columns["Observacao"].Visible = false;
			
		}
		void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			controleEvento te = controleEvento.Instancia;
			te.delMapeamentoEvento();
			// Under Mono a tray icon still shown at exit can keep the process from ending.
			notifyIcon.Visible = false;
		}
		/// <summary>
		/// Minimizing hides the window, leaving only the tray icon; a double-click, the balloon or
		/// the menu brings it back.
		/// </summary>
		void MainForm_SizeChanged(object sender, EventArgs e)
		{
			if(this.WindowState == FormWindowState.Minimized) {
				this.Hide();
			}
		}
		void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.Show();
			this.WindowState = FormWindowState.Normal;
		}
		void chkMapearEventoWindows_CheckedChanged(object sender, EventArgs e)
		{
			controleEvento te = controleEvento.Instancia;
			configuracao cfg = new configuracao();
			if(chkMapearEventoWindows.Checked) {
				te.addMapeamentoEvento();
				cfg.MapearEventoWindows = estadoConfig.Habilitado;
			} else {
				cfg.MapearEventoWindows = estadoConfig.Desabilitado;
				te.delMapeamentoEvento();
			}
			cfg.gravar();
		}
		/// <summary>
		/// Setting Checked here raises CheckedChanged whenever the stored value differs from the
		/// box, which adds or removes the mapping and saves the setting again.
		/// </summary>
		void carregarConfiguracao() {
			configuracao cfg = new configuracao();
			chkMapearEventoWindows.Checked = cfg.MapearEventoWindows == estadoConfig.Habilitado;
			horarioAlmoco = cfg.HorarioAlmoco;
			horarioSaida = cfg.HorarioSaida;
			horarioBackup = cfg.HorarioBackup;
		}
		/// <summary>
		/// Shows the punch prompt only when more than 15 minutes have passed since horarioBloqueio;
		/// coming back after 20 minutes prompts, after 10 does not.
		/// </summary>
		public void voltar() {
			if(DateTime.Now.Subtract(horarioBloqueio) > TimeSpan.Parse("00:15:00")) {
				exibirAlertaPonto();
			}
		}
		void ToolStripMenuItem1Click(object sender, EventArgs e)
		{
			if(frm == null || frm.IsDisposed) {
				frm = new frmConfiguracoes();
				// The alert and backup times saved there apply without a restart.
				frm.FormClosed += delegate { carregarConfiguracao(); };
			}
			frm.Show();
		}
		
		void ToolStripMenuItem2Click(object sender, EventArgs e)
		{
			this.Show();
			this.WindowState = FormWindowState.Normal;
			this.Focus();
		}
		
		void SairToolStripMenuItemClick(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void BgworkerAlertaDoWork(object sender, DoWorkEventArgs e)
		{
			
			MessageBox.Show(this, "Alerta de start de serviço!", "teste");
		}
		
		
		void Button1Click(object sender, EventArgs e)
		{
			DateTime horaAtual = DateTime.Now;
			int minutoAntes = DateTime.Parse(horarioAlmoco).Subtract(horaAtual).Minutes;
			MessageBox.Show(this, (minutoAntes < 10 && minutoAntes > 0).ToString());
			
		}
		
		public void exibirAlertaPonto() {
			notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
			notifyIcon.BalloonTipText = "Você bloqueou o Windows por um longo período\nde tempo, deseja registrar ponto?";
			notifyIcon.BalloonTipTitle = "Registro de Ponto";
			notifyIcon.ShowBalloonTip(120);
		}
		
		public void exibirAlertaHorario(TipoDeAlerta tp) {
			switch (tp) {
				case TipoDeAlerta.HorarioAlmoco:
					notifyIcon.BalloonTipText = "Você esta próximo do horário de almoço\nnão esqueça de registrar o ponto!";
					break;
				case TipoDeAlerta.HorarioSaida:
					notifyIcon.BalloonTipText = "Você esta próximo do horário de saída\nnão esqueça de registrar o ponto!";
					break;
			}
			
			notifyIcon.BalloonTipTitle = "Alerta de horário";
			notifyIcon.ShowBalloonTip(480);
		}
		
		void NotifyIconBalloonTipClicked(object sender, EventArgs e)
		{
			this.Show();
			this.WindowState = FormWindowState.Normal;
		}
		
		/// <summary>
		/// Runs on a worker thread: it zips PastaBackup into a temp file and copies it to each
		/// target folder that is set, then repeats this with the documentation folder under a
		/// separate name.
		/// </summary>
		void BgworkBackupDoWork(object sender, DoWorkEventArgs e)
		{
			exibirAlertaBackupIniciando();
			try {
				configuracao cfg = new configuracao();
				
				string fileName = "backup_" + DateTime.Now.ToString("yyyyMMdd") + ".zip";
				if(cfg.HabilitarBackup == estadoConfig.Habilitado) {
					ZipUtil.ZiparDiretorio(cfg.PastaBackup, "c:\\dados\\tmp_" + fileName);
					System.IO.FileInfo arquivo = new System.IO.FileInfo("c:\\dados\\tmp_" + fileName);
					// CopyTo with overwrite set to false throws if a backup already exists for
					// that date; the temp file is deleted all the same.
					try {
						if(cfg.PastaBackupPendrive.Length > 0)
							arquivo.CopyTo(System.IO.Path.Combine(cfg.PastaBackupPendrive, fileName), false);
						if(cfg.PastaBackupRede.Length > 0)
							arquivo.CopyTo(System.IO.Path.Combine(cfg.PastaBackupRede, fileName), false);
					} finally {
						arquivo.Delete();
					}
					
					if(cfg.PastaBackupDocumentacao.Length > 0) {
						fileName = "backup_docs_" + DateTime.Now.ToString("yyyyMMdd") + ".zip";
						ZipUtil.ZiparDiretorio(cfg.PastaBackupDocumentacao, "c:\\dados\\tmp_" + fileName);
						arquivo = new System.IO.FileInfo("c:\\dados\\tmp_" + fileName);
						try {
							if(cfg.PastaBackupPendrive.Length > 0)
								arquivo.CopyTo(System.IO.Path.Combine(cfg.PastaBackupPendrive, fileName), false);
							if(cfg.PastaBackupRede.Length > 0)
								arquivo.CopyTo(System.IO.Path.Combine(cfg.PastaBackupRede, fileName), false);
						} finally {
							arquivo.Delete();
						}
					}
				}
			} catch (Exception a) {
				// Any failure ends the run here and leaves its message for the completion balloon.
				erroBackup = a.Message;
			}
		}
		
		void BgworkBackupRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			exibirAlertaBackup();
		}
		
		public void exibirAlertaBackup() {
			notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
			if(erroBackup.Length == 0)
				notifyIcon.BalloonTipText = "Backup concluído com sucesso!\nnão esqueça de registrar o ponto!";
			else 
				notifyIcon.BalloonTipText = "Backup não foi concluído com sucesso!\n" + erroBackup;
			notifyIcon.BalloonTipTitle = "Alerta de Backup";
			notifyIcon.ShowBalloonTip(480);
		}
		
		public void exibirAlertaBackupIniciando() {
			notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
			notifyIcon.BalloonTipText = "Iniciando o backup dos arquivos\nPor favor aguarde!";
			notifyIcon.BalloonTipTitle = "Alerta de Backup";
			notifyIcon.ShowBalloonTip(480);
		}
		
		/// <summary>
		/// The timer starts first, but its Tick is handled through the message loop only after Load
		/// returns, so the times from carregarConfiguracao are in place by then.
		/// </summary>
		void MainFormLoad(object sender, EventArgs e)
		{
			timer1.Start();
			tipoPonto pTipo = new tipoPonto();
			cmbTipoPonto.DataSource = pTipo.listAll();
			cmbTipoPonto.DisplayMember = "dscponto";
			cmbTipoPonto.ValueMember = "idtipoponto";
			
			fillGrid();
			
			carregarConfiguracao();
			if(chkMapearEventoWindows.Checked) {
				controleEvento te = controleEvento.Instancia;
				te.addMapeamentoEvento();
			}
		}
	}
}

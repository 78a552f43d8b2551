/*
 * Runs the real MainForm and frmConfiguracoes inside xUnit, pumping the message loop by hand.
 * Checks what a user would see: grid rows, the tray balloon, saved settings and backup zips. The
 * constructor deletes the database file, so each test starts from the seeded defaults, and it
 * resets MainForm's static backup state. Parallel runs are turned off because that file, those
 * statics and the controleEvento singleton are shared by every test.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace pontoIndividual
{
	/// <summary>
	/// Drives the program's own forms as a user does; each test starts from a new database.
	/// </summary>
	public class PontoTests : IDisposable
	{
		MainForm form;
		
		public PontoTests()
		{
			File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pontoIndividual.db"));
			MainForm.fezBackup = false;
			MainForm.erroBackup = "";
		}
		
		public void Dispose()
		{
			if(form != null && !form.IsDisposed)
				form.Close();
		}
		
		/// <summary>
		/// Polls condicao every 20 ms while processing window messages, until it holds or the time
		/// runs out. It returns one last check, so a success at the deadline still counts. With a
		/// condition that is always false, it becomes a delay that keeps the form responsive, as in
		/// iniciar.
		/// </summary>
		static bool esperar(Func<bool> condicao, int milissegundos = 5000)
		{
			DateTime fim = DateTime.Now.AddMilliseconds(milissegundos);
			while(!condicao() && DateTime.Now < fim) {
				Application.DoEvents();
				Thread.Sleep(20);
			}
			return condicao();
		}
		
		static T controle<T>(Form f, string nome) where T : Control
		{
			// Searches child controls recursively. Single throws if the name matches no control or
			// more than one.
			return (T)f.Controls.Find(nome, true).Single();
		}
		
		void iniciar()
		{
			form = new MainForm();
			form.Show();
			esperar(() => false, 300);
		}
		
		void menu(string texto)
		{
			// Items are matched by their exact text, including the & mnemonic marker.
			form.notifyIcon.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == texto).PerformClick();
			Application.DoEvents();
		}
		
		static string[] linhas(MainForm f, string coluna)
		{
			return controle<DataGridView>(f, "grdPontosDia").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[coluna].FormattedValue.ToString()).ToArray();
		}
		
		void registrar(string tipo)
		{
			ComboBox cmb = controle<ComboBox>(form, "cmbTipoPonto");
			// FindStringExact gives -1 for an unknown type, which leaves nothing selected before
			// the click.
			cmb.SelectedIndex = cmb.FindStringExact(tipo);
			controle<Button>(form, "btnRegistro").PerformClick();
		}
		
		[Fact]
		public void RegistraPontosQueContinuamListadosAposReiniciar()
		{
			iniciar();
			Assert.Equal(4, controle<ComboBox>(form, "cmbTipoPonto").Items.Count);
			string relogio = controle<Label>(form, "lblDataHora").Text;
			// Waits for the clock label to change and to show today's date as dd/MM/yyyy.
			Assert.True(esperar(() => controle<Label>(form, "lblDataHora").Text != relogio && controle<Label>(form, "lblDataHora").Text.StartsWith(DateTime.Now.ToString("dd/MM/yyyy"))));
			registrar("Entrada");
			registrar("Saída para almoço");
			Assert.Equal(new[] { "Entrada", "Saída para almoço" }, linhas(form, "Tipo"));
			Assert.False(controle<DataGridView>(form, "grdPontosDia").Columns["Id"].Visible);
			
			menu("&Fechar");
			Assert.True(form.IsDisposed);
			// The second MainForm must read the same rows back from the database file.
			iniciar();
			Assert.Equal(new[] { "Entrada", "Saída para almoço" }, linhas(form, "Tipo"));
			Assert.All(linhas(form, "Datahora"), d => Assert.StartsWith(DateTime.Now.ToString("dd/MM/yyyy"), d));
		}
		
		[Fact]
		public void PontoDeOutroDiaNaoEListadoEmCulturaQueEscreveOMesPrimeiro()
		{
			CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			try {
				// The mark for yesterday is written directly through ponto.register before the
				// form opens, so only the mark made in the form may be listed.
				ponto ontem = new ponto();
				ontem.Datahora = DateTime.Now.AddDays(-1);
				ontem.Tipoponto = new tipoPonto(1, "Entrada");
				ontem.Observacao = "";
				Assert.True(ontem.register());
				iniciar();
				registrar("Saída");
				Assert.Equal(new[] { "Saída" }, linhas(form, "Tipo"));
			} finally {
				Thread.CurrentThread.CurrentCulture = cultura;
			}
		}
		
		[Fact]
		public void MinimizarEscondeEMenuTrazDeVolta()
		{
			iniciar();
			form.WindowState = FormWindowState.Minimized;
			Assert.True(esperar(() => !form.Visible));
			esperar(() => false, 500);
			menu("&Registro de Ponto");
			// Under Mono, Visible stays false after a restore although the window is mapped again.
			Assert.True(esperar(() => form.WindowState == FormWindowState.Normal));
		}
		
		[Fact]
		public void ConfiguracoesGravadasVoltamSemPerderAsOutras()
		{
			iniciar();
			menu("&Configuracoes");
			frmConfiguracoes frm = Application.OpenForms.OfType<frmConfiguracoes>().Single();
			// Waits for the Load handler to fill the picker with the seeded 12:00.
			Assert.True(esperar(() => controle<DateTimePicker>(frm, "dtpHorarioAlmoco").Value.ToString("HH:mm") == "12:00"));
			controle<DateTimePicker>(frm, "dtpHorarioAlmoco").Value = DateTime.Today.AddHours(11).AddMinutes(45);
			controle<CheckBox>(frm, "chkHabilitarBackup").Checked = true;
			controle<TextBox>(frm, "txtPastaBackupPendrive").Text = "/mnt/pendrive";
			controle<Button>(frm, "btnGravar").PerformClick();
			Assert.True(frm.IsDisposed);
			
			// Checking this box on MainForm after the settings window has closed must also save
			// MapearEventoWindows without undoing the values just saved. HorarioSaida and
			// PastaBackupRede must keep their seeded values.
			controle<CheckBox>(form, "chkMapearEventoWindows").Checked = true;
			configuracao cfg = new configuracao();
			Assert.Equal("11:45", cfg.HorarioAlmoco);
			Assert.Equal("18:00", cfg.HorarioSaida);
			Assert.Equal(estadoConfig.Habilitado, cfg.HabilitarBackup);
			Assert.Equal("/mnt/pendrive", cfg.PastaBackupPendrive);
			Assert.Equal("", cfg.PastaBackupRede);
			Assert.Equal(estadoConfig.Habilitado, cfg.MapearEventoWindows);
		}
		
		[Fact]
		public void AlertaQuandoAlmocoEstaProximo()
		{
			configuracao cfg = new configuracao();
			// Truncated to the minute, the target lies 2 to 3 minutes ahead. At 11:57:40, for
			// example, it is 12:00, which is 2 min 20 s away.
			cfg.HorarioAlmoco = DateTime.Now.AddMinutes(3).ToString("HH:mm");
			cfg.gravar();
			iniciar();
			Assert.True(esperar(() => form.notifyIcon.BalloonTipTitle == "Alerta de horário"));
			Assert.Contains("horário de almoço", form.notifyIcon.BalloonTipText);
		}
		
		string pasta(params string[] arquivos)
		{
			// Creates a fresh, uniquely named temporary folder; each file holds its own name as
			// text.
			string dir = Path.Combine(Path.GetTempPath(), "ponto_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			foreach(string a in arquivos)
				File.WriteAllText(Path.Combine(dir, a), a);
			return dir;
		}
		
		void agendarBackup(string pendrive)
		{
			configuracao cfg = new configuracao();
			cfg.HabilitarBackup = estadoConfig.Habilitado;
			cfg.PastaBackup = pasta("a.txt", "b.txt");
			cfg.PastaBackupDocumentacao = pasta("manual.txt");
			cfg.PastaBackupPendrive = pendrive;
			// Seconds are kept in this time, so the backup falls due five seconds ahead instead of
			// at the next minute. The wait accepts any balloon text starting with Backup, which
			// covers both the success and the failure messages.
			cfg.HorarioBackup = DateTime.Now.AddSeconds(5).ToString("HH:mm:ss");
			cfg.gravar();
			iniciar();
			Assert.True(esperar(() => form.notifyIcon.BalloonTipText.StartsWith("Backup"), 15000));
		}
		
		[Fact]
		public void BackupNoHorarioCopiaOsZipsParaOPendrive()
		{
			string pendrive = pasta();
			agendarBackup(pendrive);
			Assert.StartsWith("Backup concluído com sucesso!", form.notifyIcon.BalloonTipText);
			string dia = DateTime.Now.ToString("yyyyMMdd");
			// Zip names carry today's date as yyyyMMdd. Entries are sorted before comparing, so
			// their order inside the zip does not matter.
			using(ZipFile zip = ZipFile.Read(Path.Combine(pendrive, "backup_" + dia + ".zip")))
				Assert.Equal(new[] { "a.txt", "b.txt" }, zip.EntryFileNames.OrderBy(n => n));
			using(ZipFile zip = ZipFile.Read(Path.Combine(pendrive, "backup_docs_" + dia + ".zip")))
				Assert.Equal(new[] { "manual.txt" }, zip.EntryFileNames);
		}
		
		[Fact]
		public void BackupComPendriveInexistenteAvisaOErro()
		{
			// The parent folder exists, but the pendrive folder inside it is never created.
			agendarBackup(Path.Combine(pasta(), "nao_existe"));
			Assert.StartsWith("Backup não foi concluído com sucesso!\n", form.notifyIcon.BalloonTipText);
			// Some detail of the error must follow the first line.
			Assert.True(form.notifyIcon.BalloonTipText.Length > "Backup não foi concluído com sucesso!\n".Length);
		}
		
		/// <summary>
		/// SessionSwitch never fires under Mono, so the subscribed handler is called as the event would call it.
		/// </summary>
		static Delegate mapeamento()
		{
			// Reads the singleton's private handler field by reflection; it is null whenever no
			// mapping is subscribed.
			return (Delegate)typeof(controleEvento).GetField("evento", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(controleEvento.Instancia);
		}
		
		static void sessao(SessionSwitchReason motivo)
		{
			// Calling only while subscribed mirrors the real event, which reaches no handler once
			// the mapping is removed.
			if(mapeamento() != null)
				mapeamento().DynamicInvoke(null, new SessionSwitchEventArgs(motivo));
		}
		
		[Fact]
		public void DesbloqueioAposBloqueioLongoPedeRegistro()
		{
			configuracao cfg = new configuracao();
			cfg.MapearEventoWindows = estadoConfig.Habilitado;
			cfg.gravar();
			iniciar();
			Assert.True(controle<CheckBox>(form, "chkMapearEventoWindows").Checked);
			
			// An unlock right after the lock must not prompt, while moving the lock time 16
			// minutes back must prompt.
			sessao(SessionSwitchReason.SessionLock);
			sessao(SessionSwitchReason.SessionUnlock);
			Assert.NotEqual("Registro de Ponto", form.notifyIcon.BalloonTipTitle);
			
			sessao(SessionSwitchReason.SessionLock);
			MainForm.horarioBloqueio = MainForm.horarioBloqueio.AddMinutes(-16);
			sessao(SessionSwitchReason.SessionUnlock);
			Assert.Equal("Registro de Ponto", form.notifyIcon.BalloonTipTitle);
			
			form.notifyIcon.BalloonTipTitle = "";
			// Unchecking must both unsubscribe and save Desabilitado, so a long lock then gives no
			// prompt.
			controle<CheckBox>(form, "chkMapearEventoWindows").Checked = false;
			sessao(SessionSwitchReason.SessionLock);
			MainForm.horarioBloqueio = MainForm.horarioBloqueio.AddMinutes(-16);
			sessao(SessionSwitchReason.SessionUnlock);
			Assert.Equal("", form.notifyIcon.BalloonTipTitle);
			Assert.Equal(estadoConfig.Desabilitado, new configuracao().MapearEventoWindows);
			
			// Checked again so that closing the form has a mapping to remove.
			controle<CheckBox>(form, "chkMapearEventoWindows").Checked = true;
			menu("&Fechar");
			Assert.Null(mapeamento());
		}
	}
}

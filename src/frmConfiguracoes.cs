/*
 * Fills the form's controls with the stored times, the backup switch and the backup folders when
 * the form loads. When Gravar is clicked, writes them back through configuracao and closes.
 * MapearEventoWindows is not edited here and passes through unchanged.
 */
using System;
using System.Windows.Forms;

namespace pontoIndividual
{
	/// <summary>
	/// Edits the values of configuracao; MainForm reads them again when this window closes.
	/// </summary>
	public partial class frmConfiguracoes : Form
	{
		public frmConfiguracoes()
		{
			InitializeComponent();
		}
		
		void FrmConfiguracoesLoad(object sender, EventArgs e)
		{
			configuracao cfg = new configuracao();
			// Each stored time string is parsed into a DateTime for today at that hour. A blank or
			// badly formed value throws FormatException here.
			dtpHorarioAlmoco.Value = DateTime.Parse(cfg.HorarioAlmoco);
			dtpHorarioSaida.Value = DateTime.Parse(cfg.HorarioSaida);
			dtpHorarioBackup.Value = DateTime.Parse(cfg.HorarioBackup);
			chkHabilitarBackup.Checked = cfg.HabilitarBackup == estadoConfig.Habilitado;
			txtPastaBackup.Text = cfg.PastaBackup;
			txtPastaBackupDocumentacao.Text = cfg.PastaBackupDocumentacao;
			txtPastaBackupPendrive.Text = cfg.PastaBackupPendrive;
			txtPastaBackupRede.Text = cfg.PastaBackupRede;
		}
		
		void BtnGravarClick(object sender, EventArgs e)
		{
			// Loaded again here, so a value that MainForm saved meanwhile is kept.
			configuracao cfg = new configuracao();
			cfg.HorarioAlmoco = dtpHorarioAlmoco.Value.ToString("HH:mm");
			cfg.HorarioSaida = dtpHorarioSaida.Value.ToString("HH:mm");
			// Seconds are dropped: a time stored as 17:30:05 is written back as 17:30 once this
			// form saves.
			cfg.HorarioBackup = dtpHorarioBackup.Value.ToString("HH:mm");
			cfg.HabilitarBackup = chkHabilitarBackup.Checked ? estadoConfig.Habilitado : estadoConfig.Desabilitado;
			cfg.PastaBackup = txtPastaBackup.Text;
			cfg.PastaBackupDocumentacao = txtPastaBackupDocumentacao.Text;
			cfg.PastaBackupPendrive = txtPastaBackupPendrive.Text;
			cfg.PastaBackupRede = txtPastaBackupRede.Text;
			cfg.gravar();
			this.Close();
		}
	}
}

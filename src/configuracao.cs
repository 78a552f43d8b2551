/*
 * Holds the program's settings in memory and moves them to and from the row of table configuracao.
 * The constructor opens a conexao, which creates the database with its default row on first use,
 * and copies that row into the fields. gravar writes every field back in one UPDATE. Callers load,
 * change some properties and save, so each field they leave alone is written back with the value
 * it was read with.
 */
using System.Data.SQLite;

namespace pontoIndividual
{
	/// <summary>
	/// The program's settings, one row of table configuracao: a new instance loads them and
	/// gravar saves them all.
	/// </summary>
	public class configuracao
	{
		/// <summary>
		/// The two flags are INTEGER columns, cast to and from estadoConfig. Times and folders are
		/// kept as text exactly as set, with no check of format: the settings form writes HH:mm,
		/// but a value such as 17:30:05 is stored just the same.
		/// </summary>
		private estadoConfig mapearEventoWindows;
		private estadoConfig habilitarBackup;
		private string horarioAlmoco;
		private string horarioSaida;
		private string horarioBackup;
		private string pastaBackup;
		private string pastaBackupDocumentacao;
		private string pastaBackupPendrive;
		private string pastaBackupRede;
		
		public estadoConfig MapearEventoWindows {
			get { return mapearEventoWindows; }
			set { mapearEventoWindows = value; }
		}
		
		public estadoConfig HabilitarBackup {
			get { return habilitarBackup; }
			set { habilitarBackup = value; }
		}
		
		public string HorarioAlmoco {
			get { return horarioAlmoco; }
			set { horarioAlmoco = value; }
		}
		
		public string HorarioSaida {
			get { return horarioSaida; }
			set { horarioSaida = value; }
		}
		
		public string HorarioBackup {
			get { return horarioBackup; }
			set { horarioBackup = value; }
		}
		
		public string PastaBackup {
			get { return pastaBackup; }
			set { pastaBackup = value; }
		}
		
		public string PastaBackupDocumentacao {
			get { return pastaBackupDocumentacao; }
			set { pastaBackupDocumentacao = value; }
		}
		
		public string PastaBackupPendrive {
			get { return pastaBackupPendrive; }
			set { pastaBackupPendrive = value; }
		}
		
		public string PastaBackupRede {
			get { return pastaBackupRede; }
			set { pastaBackupRede = value; }
		}
		
		public configuracao()
		{
			using(conexao db = new conexao()) {
				db.open();
				SQLiteCommand sql = new SQLiteCommand("SELECT mapearEventoWindows, habilitarBackup, horarioAlmoco, horarioSaida, horarioBackup, " +
				                                      "pastaBackup, pastaBackupDocumentacao, pastaBackupPendrive, pastaBackupRede FROM configuracao", db.conn);
				SQLiteDataReader dt = sql.ExecuteReader();
				// Reads every row of the table, which is seeded with one. If there were several,
				// the last one read would win. If there were none, the fields would keep their
				// defaults, so the strings would stay null.
				while(dt.Read()) {
					// The column is read as text and parsed, so a non-numeric value throws
					// FormatException. Any integer is accepted by the cast, even one that matches
					// no named member of estadoConfig.
					mapearEventoWindows = (estadoConfig)int.Parse(dt[0].ToString());
					habilitarBackup = (estadoConfig)int.Parse(dt[1].ToString());
					horarioAlmoco = dt[2].ToString();
					horarioSaida = dt[3].ToString();
					horarioBackup = dt[4].ToString();
					pastaBackup = dt[5].ToString();
					pastaBackupDocumentacao = dt[6].ToString();
					pastaBackupPendrive = dt[7].ToString();
					pastaBackupRede = dt[8].ToString();
				}
				// The reader is closed here, before the using block disposes the connection.
				dt.Close();
				dt.Dispose();
			}
		}
		
		public void gravar() {
			using(conexao db = new conexao()) {
				db.open();
				// The UPDATE has no WHERE clause, so it rewrites every row of the table; with the
				// single seeded row, that is the whole setting.
				SQLiteCommand sql = new SQLiteCommand("UPDATE configuracao SET mapearEventoWindows = @mapear, habilitarBackup = @habilitar, horarioAlmoco = @almoco, " +
				                                      "horarioSaida = @saida, horarioBackup = @backup, pastaBackup = @pasta, pastaBackupDocumentacao = @documentacao, " +
				                                      "pastaBackupPendrive = @pendrive, pastaBackupRede = @rede", db.conn);
				// Enums are sent as their integer values, which the constructor parses back.
				sql.Parameters.AddWithValue("@mapear", (int)mapearEventoWindows);
				sql.Parameters.AddWithValue("@habilitar", (int)habilitarBackup);
				sql.Parameters.AddWithValue("@almoco", horarioAlmoco);
				sql.Parameters.AddWithValue("@saida", horarioSaida);
				sql.Parameters.AddWithValue("@backup", horarioBackup);
				sql.Parameters.AddWithValue("@pasta", pastaBackup);
				sql.Parameters.AddWithValue("@documentacao", pastaBackupDocumentacao);
				sql.Parameters.AddWithValue("@pendrive", pastaBackupPendrive);
				sql.Parameters.AddWithValue("@rede", pastaBackupRede);
				sql.ExecuteNonQuery();
				sql.Dispose();
				
				db.close();
			}
		}
	}
}

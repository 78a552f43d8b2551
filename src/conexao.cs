using System;
using System.Data.SQLite;
using System.IO;

namespace pontoIndividual
{
	/// <summary>
	/// Connection to the program's SQLite database, one file beside the program. The file is
	/// created with its tables and the types of mark the first time it is opened.
	/// </summary>
	public class conexao : IDisposable
	{
		public SQLiteConnection conn;
		
		private static string arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pontoIndividual.db");
		
		private const string estrutura =
			"CREATE TABLE tipoPonto (idtipoponto INTEGER PRIMARY KEY, dscponto TEXT NOT NULL);" +
			"CREATE TABLE ponto (idponto INTEGER PRIMARY KEY AUTOINCREMENT, idtipoponto INTEGER NOT NULL REFERENCES tipoPonto (idtipoponto), datahora TEXT NOT NULL, observacao TEXT);" +
			"CREATE TABLE configuracao (mapearEventoWindows INTEGER NOT NULL, habilitarBackup INTEGER NOT NULL, horarioAlmoco TEXT NOT NULL, horarioSaida TEXT NOT NULL, horarioBackup TEXT NOT NULL, " +
			"pastaBackup TEXT NOT NULL, pastaBackupDocumentacao TEXT NOT NULL, pastaBackupPendrive TEXT NOT NULL, pastaBackupRede TEXT NOT NULL);" +
			"INSERT INTO tipoPonto (idtipoponto, dscponto) VALUES (1, 'Entrada'), (2, 'Saída para almoço'), (3, 'Retorno do almoço'), (4, 'Saída');" +
			"INSERT INTO configuracao VALUES (0, 0, '12:00', '18:00', '17:30', '', '', '', '');";
		
		public void open() {
			bool novo = !File.Exists(arquivo);
			conn = new SQLiteConnection("Data Source=" + arquivo);
			conn.Open();
			if(novo) {
				using(SQLiteCommand sql = new SQLiteCommand(estrutura, conn))
					sql.ExecuteNonQuery();
			}
		}
		
		public void close() {
			conn.Close();
		}
		
		public void Dispose() {
			if(conn != null)
				conn.Dispose();
		}
	}
}

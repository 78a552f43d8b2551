/*
 * Holds one time-clock punch and reads and writes the ponto table in SQLite through conexao.
 * register inserts the punch with its type id and a text timestamp. listToDay reads today's rows
 * back as registroPonto objects, taking each type's description from a subquery, for the form's
 * grid.
 */
using System;
using System.Collections.Generic;

namespace pontoIndividual
{
	public class ponto
	{
		private int idponto;
		private tipoPonto tipoponto;
		private DateTime datahora;
		private string observacao;
	
		public DateTime Datahora {
			get { return datahora; }
			set { datahora = value; }
		}
		
		public int Idponto {
			get { return idponto; }
			set { idponto = value; }
		}
		
		public string Observacao {
			get { return observacao; }
			set { observacao = value; }
		}
		
		public tipoPonto Tipoponto {
			get { return tipoponto; }
			set { tipoponto = value; }
		}
		
		public ponto()
		{
		}
		
		/// <summary>
		/// Loads the type from the database, so each call opens its own connection.
		/// </summary>
		public ponto(int pidPonto, int pidTipoPonto, DateTime pdataHora, string pObservacao) {
			tipoPonto tipo = new tipoPonto();
			tipo.loadTipoFromDb(pidTipoPonto);
			
			this.idponto = pidPonto;
			this.tipoponto = tipo;
			this.datahora = pdataHora;
			this.observacao = pObservacao;
		}
		
		public List<registroPonto> listToDay() {
			List<registroPonto> lista = new List<registroPonto>();
			using(conexao db = new conexao())
			{
				db.open();
				System.Data.SQLite.SQLiteCommand sql1 = new System.Data.SQLite.SQLiteCommand("SELECT idponto, (select dscponto from tipoPonto where idtipoponto = P.idtipoponto) as dsctipoponto, datahora, observacao " +
				                                                                              " FROM ponto P WHERE datahora LIKE @dia ", db.conn);
				// Dates are stored as local-culture text, which starts with the culture's short date.
				sql1.Parameters.AddWithValue("@dia", DateTime.Now.ToLocalTime().ToShortDateString() + "%");
				
				
				System.Data.SQLite.SQLiteDataReader dt1 = sql1.ExecuteReader();
				while(dt1.Read()) {
					// Columns are read by position in SELECT order, and the stored text is parsed
					// back with the current culture.
					lista.Add(new registroPonto(int.Parse(dt1[0].ToString()), dt1[1].ToString(), DateTime.Parse(dt1[2].ToString()), dt1[3].ToString()));
				}
				dt1.Close();
				dt1.Dispose();
			}
			return lista;
		}
		
		public bool register() {
			int registros;
			using(conexao db = new conexao())
			{
				db.open();
				System.Data.SQLite.SQLiteCommand sql1 = new System.Data.SQLite.SQLiteCommand("INSERT INTO ponto (idtipoponto, datahora, observacao) VALUES (@idtipoponto, @datahora, @observacao)", db.conn);
				sql1.Parameters.AddWithValue("@idtipoponto", Tipoponto.IdtipoPonto);
				// The timestamp is stored as culture-formatted local text, the form that
				// listToDay's prefix match relies on.
				sql1.Parameters.AddWithValue("@datahora", datahora.ToLocalTime().ToString());
				sql1.Parameters.AddWithValue("@observacao", observacao);
				registros = sql1.ExecuteNonQuery();
				sql1.Dispose();
				
				db.close();
			}
			// True when at least one row was inserted; Tipoponto must be set before the call.
			return registros > 0;
		}
	}
}

/*
 * Describes one punch type and reads the tipoPonto table. loadTipoFromDb fills an existing object
 * by id when a punch is registered, and listAll returns every type for the form's combo box.
 */
using System.Collections.Generic;

namespace pontoIndividual
{
	public class tipoPonto
	{
		private int idtipoPonto;
	
		public int IdtipoPonto {
			get { return idtipoPonto; }
			set { idtipoPonto = value; }
		}
		private string dscPonto;
	
		public string DscPonto {
			get { return dscPonto; }
			set { dscPonto = value; }
		}
		public tipoPonto()
		{
		}

		public tipoPonto(int pIdTipoPonto, string pDscTipoPonto)
		{
			this.idtipoPonto = pIdTipoPonto;
			this.dscPonto = pDscTipoPonto;
		}
		
		public void loadTipoFromDb(int tipo) {
			using(conexao db = new conexao()) {
				db.open();
				System.Data.SQLite.SQLiteCommand sql = new System.Data.SQLite.SQLiteCommand("SELECT idtipoponto, dscponto FROM tipoPonto WHERE idtipoponto = @tipo", db.conn);
				sql.Parameters.AddWithValue("@tipo", tipo);
				System.Data.SQLite.SQLiteDataReader dt = sql.ExecuteReader();
				// If no row matches, the fields keep their earlier values, which are 0 and null
				// for a new object; if several rows match, the last one wins.
				while(dt.Read()) {
					idtipoPonto = int.Parse(dt[0].ToString());
					dscPonto = dt[1].ToString();
				}
				dt.Close();
				dt.Dispose();
			}
		}
		/// <summary>
		/// Opens its own connection, which the using block closes.
		/// </summary>
		public List<tipoPonto> listAll() {
			List<tipoPonto> tptoList = new List<tipoPonto>();
			using(conexao db = new conexao()) {
				db.open();
				System.Data.SQLite.SQLiteCommand sql = new System.Data.SQLite.SQLiteCommand("SELECT idtipoponto, dscponto FROM tipoPonto", db.conn);
				System.Data.SQLite.SQLiteDataReader dt = sql.ExecuteReader();
				while(dt.Read()) {
					tptoList.Add(new tipoPonto(int.Parse(dt[0].ToString()), dt[1].ToString()));
				}
				dt.Close();
				dt.Dispose();
			}
			return tptoList;
		}
	}
}

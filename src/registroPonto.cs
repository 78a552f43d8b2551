/*
 * A flat row for the day's grid that holds the punch type as its description text rather than a
 * tipoPonto, so each public property binds straight to a grid column.
 */
using System;



namespace pontoIndividual
{
    public class registroPonto
    {
		

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private int id;

        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
        private string tipo;

		public registroPonto()
		{
		}
        public DateTime Datahora
        {
            get { return datahora; }
            set { datahora = value; }
        }
        private DateTime datahora;

        public string Observacao
        {
            get { return observacao; }
            set { observacao = value; }
        }
        private string observacao;
		
		/// <summary>
		/// Used by listToDay with the values read from each row.
		/// </summary>
		public registroPonto(int pId, string pTipo, DateTime pDatahora, string pObservacao)
		{
			this.id = pId;
			this.tipo = pTipo;
			this.datahora = pDatahora;
			this.observacao = pObservacao;
		}
    }
}

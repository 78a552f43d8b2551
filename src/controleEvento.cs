using System;
using Microsoft.Win32;

namespace pontoIndividual
{
	/// <summary>
	/// Maps the Windows lock and unlock to the time-mark prompt of MainForm.
	/// </summary>
	public class controleEvento
	{
		private static controleEvento instancia = new controleEvento();
		
		public static controleEvento Instancia {
			get { return instancia; }
		}
		
		private controleEvento()
		{
		}
		
		/// <summary>
		/// The handler while it is subscribed, else null; at a start with the mapping on, add runs
		/// twice and the mapping stays one.
		/// </summary>
		private SessionSwitchEventHandler evento = null;
		
		public void addMapeamentoEvento() {
			if(evento == null) {
				evento = new SessionSwitchEventHandler(sessaoAlterada);
				SystemEvents.SessionSwitch += evento;
			}
		}
		
		public void delMapeamentoEvento() {
			if(evento != null) {
				SystemEvents.SessionSwitch -= evento;
				evento = null;
			}
		}
		
		void sessaoAlterada(object sender, SessionSwitchEventArgs e)
		{
			if(e.Reason == SessionSwitchReason.SessionLock)
				MainForm.horarioBloqueio = DateTime.Now;
			else if(e.Reason == SessionSwitchReason.SessionUnlock)
				MainForm.instancia.voltar();
		}
	}
}

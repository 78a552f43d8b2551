/*
 * Packs a whole directory into one zip file with the Ionic.Zip library and reports the outcome as
 * a boolean.
 */
using System;
using Ionic.Zip;

namespace pontoIndividual
{
	public class ZipUtil
	{
		/// <summary>
		/// Inicializa uma nova classe de <see cref="ZipUtil"/>.
		/// </summary>
		public ZipUtil()
		{
		}
		
		public static bool ZiparDiretorio(string dir, string arquivoDestino)
		{
			try
			{
				using (ZipFile ioZip = new ZipFile())
				{
					ioZip.AddDirectory(dir);
					ioZip.Comment = "Criado pela rotina de Backup Automatico em: " + DateTime.Now;
					
					ioZip.Save(arquivoDestino);
				}
			}
			catch (Exception)
			{
				// Any exception, from a missing folder to a failed save, becomes a false return.
				return false;
			}

			return true;
		}
	}
}

/*
 * Enumerations for chat status, on/off settings and the two alert kinds.
 */
namespace pontoIndividual
{
	public enum statusChat
	{
		Online,
		Offline,
		Ausente,
		Ocupado
	}
	public enum estadoConfig 
	{
		Desabilitado,
		Habilitado
	}
	
	public enum TipoDeAlerta
	{
		HorarioAlmoco,
		HorarioSaida
	}
}

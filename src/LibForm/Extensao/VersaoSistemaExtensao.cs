/*
 * Decides whether one version is newer than another.
 */
using LibForm.Dominio;

namespace LibForm.Extensao
{
	public static class VersaoSistemaExtensao
	{
		/// <summary>
		/// True only when the second version is newer: major first, then minor. Stored 1.9 with new
		/// 2.0 gives true, stored 1.2 with new 1.2 gives false.
		/// </summary>
		public static bool DeveAtualizar(Versao versaoOQueHaDeNovo, Versao versaoQueDeveSerDefinida) => versaoQueDeveSerDefinida.Maior > versaoOQueHaDeNovo.Maior ||
																											  (versaoQueDeveSerDefinida.Maior == versaoOQueHaDeNovo.Maior && versaoQueDeveSerDefinida.Menor > versaoOQueHaDeNovo.Menor);
	}
}

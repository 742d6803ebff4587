/*
 * Decides when to show the "what's new" window. The versioned overload loads the saved record,
 * raises its version and shows the window while unseen. The parameterless overload shows it
 * whenever the RTF file exists.
 */
using LibForm.Views;
using LibForm.Dominio;
using LibForm.Extensao;

namespace LibForm.Servicos
{
	public static class FormularioOQueHaDeNovoServico
	{
		/// <summary>
		/// When no saved record exists, nothing is shown or saved.
		/// </summary>
		public static void CarregarTelaOQueHaDeNovo(int maiorVersao, int menorVersao)
		{
            OQueHaDeNovo oqueHaDeNovo = OQueHaDeNovoExtensao.Carregar();
			if (oqueHaDeNovo == null)
				return;

			oqueHaDeNovo.DefinirVersao(maiorVersao, menorVersao);

			if (oqueHaDeNovo.Abrir())
			{
				using (var form = new fmOQueHaDeNovo(oqueHaDeNovo))
				{
					form.ShowDialog();
				}
			}
		}

		/// <summary>
		/// The record may be null here; the form then makes a new one. Passing false keeps closing
		/// the form from marking it as viewed.
		/// </summary>
		public static void CarregarTelaOQueHaDeNovo()
		{
			OQueHaDeNovo oqueHaDeNovo = OQueHaDeNovoExtensao.Carregar();
			if (ArquivoOQueHaDeNovoExiste())
			{
				using (var form = new fmOQueHaDeNovo(oqueHaDeNovo, false))
				{
					form.ShowDialog();
				}
			}
		}


		/// <summary>
		/// Opens only when the record is unseen and the RTF file exists.
		/// </summary>
		static bool Abrir(this OQueHaDeNovo oqueHaDeNovo) => oqueHaDeNovo == null || (!oqueHaDeNovo.Visualizado && ArquivoOQueHaDeNovoExiste());
		public static bool ArquivoOQueHaDeNovoExiste() => File.Exists(ArquivoOQueHaDeNovo());
        public static string ArquivoOQueHaDeNovo() => DiretoriosExtensao.DiretorioArquivoOqueHaDeNovo();

        public static string VersaoSistema() => OQueHaDeNovoExtensao.Carregar()?.VersaoSistema?.Descricao;
    }
}

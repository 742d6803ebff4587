/*
 * Drives the what's-new service end to end through two files: the stored record of version and
 * seen flag, and the RTF notes. The constructor calls Dispose, so each test starts with neither
 * file. Janelas.Fechar both captures the notes text shown and closes the window.
 */
using LibForm.Dominio;
using LibForm.Extensao;
using LibForm.Servicos;

namespace LibForm.Tests
{
	public class OQueHaDeNovoTests : IDisposable
	{
		public OQueHaDeNovoTests() => Dispose();

		public void Dispose()
		{
			File.Delete(DiretoriosExtensao.DiretorioArquivoIni());
			File.Delete(DiretoriosExtensao.DiretorioArquivoOqueHaDeNovo());
		}

		/// <summary>
		/// Writes the record through Salvar, the store that Carregar reads back.
		/// </summary>
		static void Gravar(int maior, int menor, bool visualizado) =>
			new OQueHaDeNovo { VersaoSistema = new Versao(maior, menor), Visualizado = visualizado }.Salvar();

		/// <summary>
		/// Minimal RTF whose text, Novidades da 2.1, should appear in the window's text box.
		/// </summary>
		static void GravarNotas() =>
			File.WriteAllText(DiretoriosExtensao.DiretorioArquivoOqueHaDeNovo(), @"{\rtf1\ansi Novidades da 2.1\par}");

		static void AssertRegistro(int maior, int menor, bool visualizado)
		{
			var registro = OQueHaDeNovoExtensao.Carregar();
			Assert.Equal((maior, menor, visualizado), (registro.VersaoSistema.Maior, registro.VersaoSistema.Menor, registro.Visualizado));
		}

		[Fact]
		public void NovaVersaoAbreAsNotasUmaVezEMarcaComoVisto()
		{
			Gravar(1, 0, false);
			GravarNotas();

			var texto = Janelas.Fechar(() => FormularioOQueHaDeNovoServico.CarregarTelaOQueHaDeNovo(2, 1));

			Assert.Contains("Novidades da 2.1", texto);
			AssertRegistro(2, 1, true);
			// A second call with the same version opens nothing, because the record is now marked
			// seen.
			Assert.Null(Janelas.Fechar(() => FormularioOQueHaDeNovoServico.CarregarTelaOQueHaDeNovo(2, 1)));
		}

		[Fact]
		public void SemRegistroNadaAbreENadaEGravado()
		{
			GravarNotas();

			Assert.Null(Janelas.Fechar(() => FormularioOQueHaDeNovoServico.CarregarTelaOQueHaDeNovo(2, 1)));
			// With no record nothing opens, and the INI file is not created.
			Assert.False(File.Exists(DiretoriosExtensao.DiretorioArquivoIni()));
		}

		[Fact]
		public void SemNotasNadaAbreMasAVersaoNovaFicaNaoVista()
		{
			Gravar(2, 0, true);

			Assert.Null(Janelas.Fechar(() => FormularioOQueHaDeNovoServico.CarregarTelaOQueHaDeNovo(2, 1)));
			// Without notes the record still moves to 2.1, and its seen flag goes back to false.
			AssertRegistro(2, 1, false);
		}

		[Fact]
		public void VersaoAnteriorNaoMudaORegistro()
		{
			Gravar(2, 1, true);

			// Version 1.9 is older than the stored 2.1, so the record stays as it was.
			FormularioOQueHaDeNovoServico.CarregarTelaOQueHaDeNovo(1, 9);
			AssertRegistro(2, 1, true);
		}

		[Fact]
		public void SobDemandaAbreSempreENaoMudaOVisto()
		{
			Gravar(2, 1, true);
			GravarNotas();
			// The on-demand call opens the notes even when the record is already marked seen.
			Assert.NotNull(Janelas.Fechar(FormularioOQueHaDeNovoServico.CarregarTelaOQueHaDeNovo));

			Gravar(2, 1, false);
			Assert.NotNull(Janelas.Fechar(FormularioOQueHaDeNovoServico.CarregarTelaOQueHaDeNovo));
			// The on-demand call leaves the seen flag false.
			AssertRegistro(2, 1, false);
		}

		[Fact]
		public void VersaoSistemaDescreveAVersaoGravada()
		{
			// With no record there is no version text. After recording 2.1 it reads Versão 2.1.
			Assert.Null(FormularioOQueHaDeNovoServico.VersaoSistema());
			Gravar(2, 1, true);
			Assert.Equal("Versão 2.1", FormularioOQueHaDeNovoServico.VersaoSistema());
		}
	}
}

/*
 * Checks that Configuracao writes its version and seen flag to the shared settings INI file, and
 * that IniFile keeps keys apart by section and by whole key name. The constructor and Dispose both
 * delete the settings file, so each test starts from the defaults. Dispose also removes the
 * temporary file made by GetTempFileName.
 */
using LibForm.Dominio;
using LibForm.Extensao;

namespace LibForm.Tests
{
	public class ConfiguracaoTests : IDisposable
	{
		readonly string arquivoTemporario = Path.GetTempFileName();

		/// <summary>
		/// Deleting before each test lets the 1.0 and false defaults checked at the start hold even
		/// when an earlier run left the file behind.
		/// </summary>
		public ConfiguracaoTests() => File.Delete(DiretoriosExtensao.DiretorioConfiguracoesIni());

		public void Dispose()
		{
			File.Delete(DiretoriosExtensao.DiretorioConfiguracoesIni());
			File.Delete(arquivoTemporario);
		}

		[Fact]
		public void ConfiguracaoGravaEReleVersaoEVisto()
		{
			var configuracao = new Configuracao();
			Assert.Equal((1, 0, false), (configuracao.VersaoSistema.Maior, configuracao.VersaoSistema.Menor, configuracao.Visualizado));

			// Only the setters run, with no save call, yet a fresh instance must read 2, 1 and
			// true back.
			configuracao.VersaoSistema = new Versao(2, 1);
			configuracao.Visualizado = true;

			var relida = new Configuracao();
			Assert.Equal((2, 1, true), (relida.VersaoSistema.Maior, relida.VersaoSistema.Menor, relida.Visualizado));
			// The stored line joins major and minor with a dot, as in VersaoSistema=2.1.
			Assert.Contains("VersaoSistema=2.1", File.ReadAllLines(DiretoriosExtensao.DiretorioConfiguracoesIni()));
		}

		[Fact]
		public void IniFileSeparaSecoesEDevolveOPadrao()
		{
			var ini = new IniFile(arquivoTemporario);
			ini.Escrever("A", "Chave", "1");
			ini.Escrever("B", "Chave", "2");
			// Writing section A again replaces its value in place, so the later read gives 3.
			ini.Escrever("A", "Chave", "3");

			Assert.Equal("3", ini.Ler("A", "Chave"));
			Assert.Equal("2", ini.Ler("B", "Chave"));
			Assert.Equal("padrao", ini.Ler("B", "Outra", "padrao"));

			// A later section's key is neither read nor overwritten through an earlier section.
			ini.Escrever("B", "Cor", "azul");
			Assert.Equal("padrao", ini.Ler("A", "Cor", "padrao"));
			ini.Escrever("A", "Cor", "verde");
			Assert.Equal(("verde", "azul"), (ini.Ler("A", "Cor"), ini.Ler("B", "Cor")));

			// A key matches whole, and the value keeps its own '='.
			ini.Escrever("C", "ChaveLonga", "x=y");
			ini.Escrever("C", "Chave", "z");
			Assert.Equal(("x=y", "z"), (ini.Ler("C", "ChaveLonga"), ini.Ler("C", "Chave")));
		}
	}
}

using LibForm.Dominio;
using LibForm.Extensao;

namespace LibForm.Tests
{
	public class ConfiguracaoTests : IDisposable
	{
		readonly string arquivoTemporario = Path.GetTempFileName();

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

			configuracao.VersaoSistema = new Versao(2, 1);
			configuracao.Visualizado = true;

			var relida = new Configuracao();
			Assert.Equal((2, 1, true), (relida.VersaoSistema.Maior, relida.VersaoSistema.Menor, relida.Visualizado));
			Assert.Contains("VersaoSistema=2.1", File.ReadAllLines(DiretoriosExtensao.DiretorioConfiguracoesIni()));
		}

		[Fact]
		public void IniFileSeparaSecoesEDevolveOPadrao()
		{
			var ini = new IniFile(arquivoTemporario);
			ini.Escrever("A", "Chave", "1");
			ini.Escrever("B", "Chave", "2");
			ini.Escrever("A", "Chave", "3");

			Assert.Equal("3", ini.Ler("A", "Chave"));
			Assert.Equal("2", ini.Ler("B", "Chave"));
			Assert.Equal("padrao", ini.Ler("B", "Outra", "padrao"));
		}
	}
}

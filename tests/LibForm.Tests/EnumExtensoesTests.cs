/*
 * Checks the enum helpers on ArquivoEnum: Descricao gives the attribute text or else the member
 * name, and ValorEnum maps a description back to its member.
 */
using LibForm.Enums;

namespace LibForm.Tests
{
	public class EnumExtensoesTests
	{
		[Fact]
		public void DescricaoUsaOAtributoOuONome()
		{
			Assert.Equal("Configuracoes.ini", ArquivoEnum.CONFIGURACOESINI.Descricao());
			Assert.Equal("Monday", DayOfWeek.Monday.Descricao());
			// An undefined value such as 99 yields null, not a number string.
			Assert.Null(((ArquivoEnum)99).Descricao());
		}

		[Fact]
		public void ValorEnumAchaPelaDescricaoOuDevolveOPadrao()
		{
			Assert.Equal(ArquivoEnum.CONFIGJSON, "config.json".ValorEnum<ArquivoEnum>());
			Assert.Equal(default(ArquivoEnum), "nenhum.txt".ValorEnum<ArquivoEnum>());
		}

		[Fact]
		public void DicionarioEListaTrazemTodasAsDescricoes()
		{
			var esperadas = new[] { "arquivoini.json", "Configuracoes.ini", "oquehadenovo.rtf", "config.json" };
			// Keys 0 to 3 pair with the descriptions in declaration order.
			Assert.Equal(esperadas.Select((d, i) => new KeyValuePair<int, string>(i, d)), EnumExtensoes.GetEnumDictionary<ArquivoEnum>());
			Assert.Equal(esperadas, EnumExtensoes.DescricoesEnumEmLista<ArquivoEnum>());
		}
	}
}

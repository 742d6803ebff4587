/*
 * Keeps the "what's new" record as JSON in the file named by ARQUIVOINI and updates it. Carregar
 * reads the record or returns null when the file is missing. DefinirVersao and
 * AtualizarVisualizado change the record and always write it back through Salvar.
 */
using LibForm.Dominio;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace LibForm.Extensao
{
	public static class OQueHaDeNovoExtensao
	{
		public static OQueHaDeNovo Carregar()
		{
			var caminhoIni = DiretoriosExtensao.DiretorioArquivoIni();

			if (!File.Exists(caminhoIni))
				return null;

			var iniJson = File.ReadAllText(caminhoIni);
			var options = new JsonSerializerOptions() { PropertyNameCaseInsensitive = true };
			// Matching names without regard to case lets "Maior" or "maior" in the file fill the
			// same property.
			return JsonSerializer.Deserialize<OQueHaDeNovo>(iniJson, options);
		}

		public static void Salvar(this OQueHaDeNovo oQueHaDeNovo)
		{
			var caminhoIni = DiretoriosExtensao.DiretorioArquivoIni();
			var options = new JsonSerializerOptions() { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
			var jsonString = JsonSerializer.Serialize(oQueHaDeNovo, options);
			// UTF8Encoding(false) writes the file without a byte order mark.
			File.WriteAllText(caminhoIni, jsonString, new UTF8Encoding(false));
		}
		
		public static void AtualizarVisualizado(this OQueHaDeNovo oQueHaDeNovo)
		{
			oQueHaDeNovo.Visualizado = true;
			oQueHaDeNovo.Salvar();
		}

		public static void DefinirVersao(this OQueHaDeNovo oQueHaDeNovo, int maiorVersao, int menorVersao)
		{
			var versaoQueDeveSerDefinida = new Versao(maiorVersao, menorVersao);

			if (oQueHaDeNovo == null)
				oQueHaDeNovo = new OQueHaDeNovo();

			// The version only moves forward: with 1.2 stored and 1.1 requested, nothing changes.
			// With 1.3 requested, the version is replaced and Visualizado is cleared, so the
			// screen counts as unseen again.
			if (VersaoSistemaExtensao.DeveAtualizar(oQueHaDeNovo.VersaoSistema, versaoQueDeveSerDefinida))
			{
				oQueHaDeNovo.VersaoSistema = versaoQueDeveSerDefinida;
				oQueHaDeNovo.Visualizado = false;
			}

			oQueHaDeNovo.Salvar();
		}
	}
}

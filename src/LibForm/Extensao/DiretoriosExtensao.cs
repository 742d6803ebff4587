/*
 * Builds the paths of the configuration files, all inside a "config" folder beside the executable,
 * taking each file name from the description of its enum value.
 */
using LibForm.Enums;

namespace LibForm.Extensao
{
	public static class DiretoriosExtensao
	{
		public static string DiretorioExe() => Application.StartupPath;
		public static string DiretorioArquivosConfiguracoes()
		{
			// Directory.CreateDirectory does nothing when the folder already exists, so every path
			// getter can be called at any time and makes the folder on demand.
			var path = Path.Combine(DiretorioExe(), "config");
			Directory.CreateDirectory(path);
			return path;
		}
		
		public static string DiretorioArquivoOqueHaDeNovo() => Path.Combine(DiretorioArquivosConfiguracoes(), ArquivoEnum.OQUEHADENOVO.Descricao());
		
		public static string DiretorioArquivoConfig() => Path.Combine(DiretorioArquivosConfiguracoes(), ArquivoEnum.CONFIGJSON.Descricao());
		
		public static string DiretorioArquivoIni() => Path.Combine(DiretorioArquivosConfiguracoes(), ArquivoEnum.ARQUIVOINI.Descricao());

		public static string DiretorioConfiguracoesIni() => Path.Combine(DiretorioArquivosConfiguracoes(), ArquivoEnum.CONFIGURACOESINI.Descricao());

	}
}

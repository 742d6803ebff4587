/*
 * Names of the configuration files; each file name is read through its Description attribute.
 */
using System.ComponentModel;

namespace LibForm.Enums
{
	public enum ArquivoEnum
	{
		[Description("arquivoini.json")]
		ARQUIVOINI,
		[Description("Configuracoes.ini")]
		CONFIGURACOESINI,
		[Description("oquehadenovo.rtf")]
		OQUEHADENOVO,
		[Description("config.json")]
		CONFIGJSON
	}
}

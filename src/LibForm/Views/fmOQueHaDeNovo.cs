/*
 * Shows the "what's new" RTF file read-only. When definirVersao is true, closing it marks the
 * record as viewed and saves it.
 */
using LibForm.Dominio;
using LibForm.Extensao;
using LibForm.Servicos;

namespace LibForm.Views
{
	public partial class fmOQueHaDeNovo : Form
	{
		OQueHaDeNovo _oquehadenovo;
		bool _definirVersao;
		public fmOQueHaDeNovo(OQueHaDeNovo oqueHaDeNovo, bool definirVersao = true)
		{
			InitializeComponent();
			_oquehadenovo = oqueHaDeNovo;

			if (_oquehadenovo == null)
				_oquehadenovo = new OQueHaDeNovo();

			_definirVersao = definirVersao;
			CarregarFormulario();
		}
		/// <summary>
		/// Loads the RTF file into the read-only box.
		/// </summary>
		public void CarregarFormulario() => mmConteudo.LoadFile(FormularioOQueHaDeNovoServico.ArquivoOQueHaDeNovo());

		private void fmOQueHaDeNovo_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (_definirVersao)
				_oquehadenovo.AtualizarVisualizado();
		}
	}
}

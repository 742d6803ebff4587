/*
 * Shows an open-file dialog limited to .txt and .json files, returning whether OK was pressed.
 */
namespace LibForm.Extensoes
{
	public static class OpenDialogExtensao
	{
		public static bool Executar(this OpenFileDialog openFile) 
		{
			openFile.Filter = "Arquivos texto (*.txt)|*.txt|JSON Files (*.json)|*.json";
			return openFile.ShowDialog() == DialogResult.OK;
		}
	}
}

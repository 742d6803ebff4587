/*
 * Fits the combo, then places the text box after it with 10-pixel gaps. Example: combo at 10 with
 * width 100 and button at 200 give a text box at 120 with width 70.
 */
namespace LibForm.Extensoes
{
	public static class ComponentesExtensao
	{
		public static void AjustarLayout(ComboBox comboBox, TextBox textBox, Button botao)
		{
			comboBox.AjustarLarguraComboBox();
			int margem = 10;
			int espacoDisponivel = botao.Left - (comboBox.Left + comboBox.Width + (margem * 2));
			if (espacoDisponivel > 0)
			{
				textBox.Left = comboBox.Left + comboBox.Width + margem;
				textBox.Width = espacoDisponivel;
			}
		}
	}
}

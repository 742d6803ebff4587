/*
 * Puts the text box 10 pixels to the right of the combo box.
 */
namespace LibForm.Extensoes
{
	public static class TextBoxExtensao
	{
		public static void AjustarLarguraComboBoxEPosicionarEdit(this TextBox campoTexto, ComboBox comboBox) => campoTexto.Left = comboBox.Left + comboBox.Width + 10;
	}
}

/*
 * Helpers for WinForms combo boxes: selection test, width fitting and filling with column names.
 */
using System.Data;

namespace LibForm.Extensoes
{
	public static class ComboExtensao
	{
		/// <summary>
		/// Also true when nothing is selected, since SelectedIndex is then -1.
		/// </summary>
		public static bool DiferenteDoPrimeiroItem(this ComboBox combo) => combo.SelectedIndex != 0;

		public static void AjustarLarguraComboBox(this ComboBox comboBox)
		{
			// Items must not be empty, as Max over an empty sequence throws.
			int maxWidth = comboBox.Items.Cast<object>().Max(item => TextRenderer.MeasureText(item.ToString(), comboBox.Font).Width);
			comboBox.Width = maxWidth + 20;
		}

		public static bool CarregarCombo(this ComboBox combo, DataTable tabela, string valorFixo = "")
		{
			combo.Items.Clear();
			if (!string.IsNullOrEmpty(valorFixo)) { combo.Items.Add(valorFixo); }
			// Adds the table's column names, not its row values.
			if (tabela != null) { foreach (DataColumn dataColumn in tabela.Columns) { combo.Items.Add(dataColumn.ColumnName); } }
			if (combo.Items.Count > 0) { combo.SelectedIndex = 0; return true; }
			return false;
		}
	}
}

/*
 * Sets up a grid with a leading checkbox column and read-only data columns.
 */
using System.Data;

namespace LibForm.Extensoes
{
	public static class DataGridViewExtensao
	{
		public static void RemoverColunas(this DataGridView grid) => grid?.Columns?.Clear();
		
		public static void DefinirColunasReadOnly(this DataGridView grid, string nomeColunaDesconsiderar = "Selecionado")
		{
			foreach (DataGridViewColumn coluna in grid.Columns)
				coluna.ReadOnly = coluna.Name != nomeColunaDesconsiderar;
		}

		public static void AdicionarColunaSelecionado(this DataGridView grid)
		{
			DataGridViewCheckBoxColumn checkBoxColumn = new DataGridViewCheckBoxColumn { Name = "Selecionado", HeaderText = "", Width = 30, Frozen = true };
			grid.Columns.Add(checkBoxColumn);
		}

		public static void AdicionarColunas(this DataGridView grid, DataView dataView)
		{
			// Order matters: the frozen checkbox column is added before binding so it stays first,
			// and read-only is set after binding because the data columns only exist once
			// DataSource is assigned.
			grid.RemoverColunas();
			grid.AdicionarColunaSelecionado();
			grid.DataSource = dataView;
			// Every column except "Selecionado" becomes read-only, so only the checkbox can be
			// edited.
			grid.DefinirColunasReadOnly();
			grid.AutoResizeColumns();
		}
	}
}

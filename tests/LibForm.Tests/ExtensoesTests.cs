/*
 * Exercises the WinForms extension methods on controls built in memory: loading a combo and
 * fitting its width, placing a text box between a combo and a button, setting up grid columns, and
 * the open-file dialog wrapper. The dialog test relies on Janelas.Fechar to close the window it
 * opens.
 */
using System.Data;
using LibForm.Extensoes;

namespace LibForm.Tests
{
	public class ExtensoesTests
	{
		/// <summary>
		/// Left 10 gives the layout tests a known start, and the string items let the tests read
		/// them back with Cast&lt;string&gt;.
		/// </summary>
		static ComboBox Combo(params string[] itens)
		{
			var combo = new ComboBox { Left = 10 };
			combo.Items.AddRange(itens);
			return combo;
		}

		[Fact]
		public void CarregarComboPoeOItemFixoEAsColunas()
		{
			var tabela = new DataTable();
			tabela.Columns.Add("Nome");
			tabela.Columns.Add("Idade");
			var combo = Combo("antigo");

			// The old item is dropped, the fixed text comes first, and one item follows per column
			// name.
			Assert.True(combo.CarregarCombo(tabela, "Todos"));
			Assert.Equal(new[] { "Todos", "Nome", "Idade" }, combo.Items.Cast<string>());
			// Right after loading, the check is false, so the fixed first item counts as selected.
			Assert.False(combo.DiferenteDoPrimeiroItem());
			combo.SelectedIndex = 2;
			Assert.True(combo.DiferenteDoPrimeiroItem());

			// A null table returns false and still empties the list.
			Assert.False(combo.CarregarCombo(null));
			Assert.Empty(combo.Items);
		}

		[Fact]
		public void AjustarLarguraUsaOMaiorItemMais20()
		{
			var combo = Combo("a", "um item bem mais largo");
			combo.AjustarLarguraComboBox();

			Assert.Equal(TextRenderer.MeasureText("um item bem mais largo", combo.Font).Width + 20, combo.Width);
			// An empty combo is expected to throw.
			Assert.Throws<InvalidOperationException>(() => Combo().AjustarLarguraComboBox());
		}

		[Fact]
		public void LayoutPoeOTextoEntreOComboEOBotao()
		{
			var combo = Combo("item");
			var texto = new TextBox { Width = 50 };
			ComponentesExtensao.AjustarLayout(combo, texto, new Button { Left = 400 });

			Assert.Equal(combo.Right + 10, texto.Left);
			// Button at 400 less a 10 gap puts the text box's right edge at 390.
			Assert.Equal(390, texto.Right);

			combo.Width = 100;
			texto.Width = 50;
			texto.AjustarLarguraComboBoxEPosicionarEdit(combo);
			// Combo left 10 plus width 100 ends at 110, and a gap of 10 gives 120. Both widths
			// stay unchanged.
			Assert.Equal((120, 50, 100), (texto.Left, texto.Width, combo.Width));
		}

		[Fact]
		public void AdicionarColunasPoeASelecaoNaFrenteEOsDadosSoLeitura()
		{
			var tabela = new DataTable();
			tabela.Columns.Add("Nome");
			tabela.Rows.Add("Ana");
			using (var form = new Form())
			{
				var grid = new DataGridView();
				form.Controls.Add(grid);
				grid.AdicionarColunas(tabela.DefaultView);

				// Sorting by DisplayIndex checks the shown order, with the selection column at the
				// front.
				var colunas = grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
				Assert.Equal(new[] { "Selecionado", "Nome" }, colunas.Select(c => c.Name));
				Assert.IsType<DataGridViewCheckBoxColumn>(colunas[0]);
				Assert.True(colunas[0].Frozen);
				Assert.Equal(new[] { false, true }, colunas.Select(c => c.ReadOnly));
			}
		}

		[Fact]
		public void ExecutarFiltraTextoEJsonEDevolveFalsoAoCancelar()
		{
			using (var dialogo = new OpenFileDialog { Filter = "Todos (*.*)|*.*" })
			{
				bool resultado = true;
				// Fechar closes the dialog, so Executar returns false and leaves the text and JSON
				// filter in place.
				Assert.NotNull(Janelas.Fechar(() => resultado = dialogo.Executar()));
				Assert.False(resultado);
				Assert.Equal("Arquivos texto (*.txt)|*.txt|JSON Files (*.json)|*.json", dialogo.Filter);
			}
		}
	}
}

// Every test shares the config folder beside the test host, so none runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LibForm.Tests
{
	static class Janelas
	{
		/// <summary>
		/// Runs the call with a timer that closes the first window it opens. Returns that window's
		/// text box contents, or null when no window opened.
		/// </summary>
		public static string Fechar(Action abrir)
		{
			string texto = null;
			using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					var form = Application.OpenForms.Cast<Form>().FirstOrDefault();
					if (form == null) return;
					timer.Stop();
					texto = form.Controls.OfType<TextBoxBase>().FirstOrDefault()?.Text ?? "";
					form.Close();
				};
				timer.Start();
				abrir();
			}
			return texto;
		}
	}
}

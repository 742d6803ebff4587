using LibForm.Servicos;

namespace Exemplo
{
    /// <summary>
    /// A host program's part: with its own version as MAIOR MENOR it shows what's new once, as at
    /// start; with no arguments it shows the notes on demand, as a menu item would.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 2)
                FormularioOQueHaDeNovoServico.CarregarTelaOQueHaDeNovo(int.Parse(args[0]), int.Parse(args[1]));
            else
                FormularioOQueHaDeNovoServico.CarregarTelaOQueHaDeNovo();
        }
    }
}

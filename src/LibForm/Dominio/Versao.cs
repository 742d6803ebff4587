/*
 * Stores a two-part version number and gives its display text, e.g. 1 and 0 give "Versão 1.0".
 */
namespace LibForm.Dominio
{
    public class Versao
    {
        public int Maior { get; private set; }
        public int Menor { get; private set; }

        public string Descricao => $"Versão {Maior}.{Menor}";

        public Versao(int maior, int menor)
        {
            Maior = maior;
            Menor = menor;
        }
    }
}

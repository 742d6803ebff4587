/*
 * Holds the system version that the "what's new" screen was last set to, and whether that screen
 * has been viewed.
 */
namespace LibForm.Dominio
{
    public class OQueHaDeNovo
    {
        public Versao VersaoSistema { get; set; }
        public bool Visualizado { get; set; }
		public OQueHaDeNovo()
        {
            VersaoSistema = new Versao(1, 0);
            Visualizado = false;
        }
    }
}

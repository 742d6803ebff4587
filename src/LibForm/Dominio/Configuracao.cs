/*
 * Keeps the system version and a viewed flag as text in the "Geral" section of an INI file located
 * by DiretoriosExtensao, converting on every get and set with no caching.
 */
namespace LibForm.Dominio
{
    using LibForm.Extensao;

    using System;

    public class Configuracao : IniFile
    {
        public Configuracao() : base(DiretoriosExtensao.DiretorioConfiguracoesIni())
        {
        }

        public Versao VersaoSistema { get => ObterVersao(); set => DefinirVersao(value); }
        public bool Visualizado { get => ObterVisualizado(); set => DefinirVisualizado(value); }

        private Versao ObterVersao()
        {
            // The default "1.0" gives version 1.0, and "2.3.1" gives 2.3 because only the first
            // two parts are read.
            string[] versao = Ler("Geral", "VersaoSistema", "1.0").Split('.');
            return new Versao(Convert.ToInt32(versao[0]), Convert.ToInt32(versao[1]));
        }

        private void DefinirVersao(Versao value)
        {
            Escrever("Geral", "VersaoSistema", $"{value.Maior}.{value.Menor}");
        }

        private bool ObterVisualizado()
        {
            // Only an exact "T" reads as true; any other stored text reads as false.
            return Ler("Geral", "Visualizado", "F") == "T";
        }

        private void DefinirVisualizado(bool value)
        {
            Escrever("Geral", "Visualizado", value ? "T" : "F");
        }
    }
}

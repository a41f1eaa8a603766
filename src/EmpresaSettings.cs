/*
 * Holds one company's sending settings as plain mutable values. There are no defaults or checks,
 * so strings start null, flags false and the interval zero.
 */
namespace SimpleSender
{
    public class EmpresaSettings
    {
        /// <summary>
        /// Unlike every other member here, this is a public field rather than a property.
        /// </summary>
        public int CodigoEmpresa;
        public bool EnviarEmailCTe { get; set; }
        public bool EnviarEmailNFSe { get; set; }
        public bool EnviarEmailOrdemServico { get; set; }
        public bool UsarStapAutomaticamente { get; set; }
        public double IntervaloEnvio { get; set; }
        public bool usarChatGPT { get; set; }
        public string Port { get; set; }
        public string Email { get; set; }
        public string EmailDoacoes { get; set; }
        public string Senha { get; set; }
        public string APIKey { get; set; }
        public string Host { get; set; }
        public bool SSL { get; set; }
    }
}

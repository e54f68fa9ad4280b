/*
 * RetornoLoginSendPulse: the answer of SendPulse's oauth/access_token (Base.EnviaSMSSendPulse, Util.EnviaSMSSendPulse).
 */
namespace Rennerio.Acesso.Framework
{
    public class RetornoLoginSendPulse
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        public int expires_in { get; set; }
    }
}

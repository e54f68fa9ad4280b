/*
 * Processador_TipoDispositivo: the reader/device type of a Linear access event (the "grupo" of the Linear
 * Ethernet frame, the "tipo" of the Linear Modulo frame), compared as int in the Conexao*Negocios.
 * The values are the ten cases of csConexaoLinearEthernet.RetornaSerial (1-7, 11, 14, 15) in declaration order;
 * 3 is the Wiegand card read as "facility-code" (SMART_CARD).
 */
namespace Rennerio.Acesso.Framework.Base.Negocios
{
    public enum Processador_TipoDispositivo
    {
        TAG_UHF = 1,
        CARTAO_MAG = 2,
        SMART_CARD = 3,
        UHF = 4,
        BIOMETRIA = 5,
        CPF = 6,
        SENHA = 7,
        DS1990_SERIAL = 11,
        WEIGAND_BINARY = 14,
        KEYPAD = 15
    }
}

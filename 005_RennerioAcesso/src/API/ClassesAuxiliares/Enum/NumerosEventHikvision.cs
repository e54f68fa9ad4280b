/*
 * Hikvision access-control minor event numbers that UtilHikvision.IsEventList accepts.
 */
namespace Rennerio.Acesso.API.ClassesAuxiliares.Enum
{
    public enum NumerosEventHikvision
    {
        CartaoValido = 1,
        DigitalValida = 38,
        FaceValida = 75,
        QrCodeValido = 153
    }
}

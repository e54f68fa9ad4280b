/*
 * Holds one user record as a flat set of public settable properties, with no logic, validation or
 * links between them.
 */
namespace Rennerio.Acesso.WindowsForms.Processador.Movimentacoes
{
    public class UsuariosVirdi
    {
        /// <summary>
        /// Sets nothing, so numbers start at zero and strings and objects at null until a caller
        /// assigns them.
        /// </summary>
        public UsuariosVirdi()
        {

        }

        public int AccessDateType { get; set; }
        public string AccessGroup { get; set; }
        public int AuthType { get; set; }
        public int CardNumber { get; set; }
        public int CurrentIndex { get; set; }
        public string EndAccessDate { get; set; }
        public int ErrorCode { get; set; }
        public object FaceData { get; set; }
        public int FaceNumber { get; set; }
        public int IsAdmin { get; set; }
        public int IsAndOperation { get; set; }
        public int IsBlacklist { get; set; }
        public int IsCard { get; set; }
        public int IsCardID { get; set; }
        public int IsFinger { get; set; }
        public int IsFPCard { get; set; }
        public int IsIdentify { get; set; }
        public int IsPassword { get; set; }
        /// <summary>
        /// These counts are uint, so unlike the int fields they cannot go negative.
        /// </summary>
        public uint MaxFaceNumber { get; set; }
        public uint MaxFingerNumber { get; set; }
        public uint MaxUserNumber { get; set; }
        public string Password { get; set; }
        public object PictureData { get; set; }
        /// <summary>
        /// Kept apart from PictureData and never computed from it, so a caller must keep the two
        /// consistent.
        /// </summary>
        public int PictureDataLength { get; set; }
        public uint RegFaceNumber { get; set; }
        public uint RegFingerNumber { get; set; }
        public int SampleNumber { get; set; }
        public int SecurityLevel { get; set; }
        public string StartAccessDate { get; set; }
        public int TotalFingerCount { get; set; }
        public int TotalNumber { get; set; }
        public string UniqueID { get; set; }
        public int UserID { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Separate from the int CardNumber; setting one leaves the other unchanged.
        /// </summary>
        public string Card { get; set; }
    }
}

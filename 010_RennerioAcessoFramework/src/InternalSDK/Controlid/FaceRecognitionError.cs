/*
 * FaceRecognitionError: the error codes a ControlID reader answers to user_set_image (Errors[].Code),
 * compared as int in frmSincronizar; numbered from 1 in the order frmSincronizar lists them.
 */
namespace Rennerio.Acesso.Framework.InternalSDK.Controlid
{
    public enum FaceRecognitionError
    {
        ErrorUnknown = 1,
        ErrorFaceNotDetected = 2,
        ErrorKnownFace = 3,
        ENROLLMENT_ERROR_FACE_SCALE_FACTOR_OUT_OF_RANGE = 4,
        ENROLLMENT_ERROR_FACE_RATIO_OUT_OF_RANGE_TOO_SMALL = 5,
        ENROLLMENT_ERROR_FACE_RATIO_OUT_OF_RANGE_TOO_LARGE = 6,
        ENROLLMENT_ERROR_FACE_ORIENTATION_OUT_OF_RANGE_LEFT_RIGHT = 7,
        ENROLLMENT_ERROR_FACE_ORIENTATION_OUT_OF_RANGE_UP_DOWN = 8,
        ENROLLMENT_ERROR_FACE_TOO_CLOSE_TO_EDGE = 9
    }
}

/*
 * Declares the delegate signatures for callbacks marshaled from COM, each tagged with
 * TypeIdentifierAttribute so the runtime treats it as the same type as any delegate carrying an
 * identical scope GUID and identifier string in another assembly. Handlers written against these
 * types can therefore be attached where that matching type is expected. Warning CS1591 (missing
 * XML comment on a public member) is turned off here and restored after the namespace, so the
 * delegates below without a summary build without warnings, and the suppression does not reach
 * other files.
 */
#pragma warning disable CS1591

namespace zkemkeeper
{
    /// <summary>Evento OnAttTransaction</summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnAttTransactionEx_NewEventHandler")]
    public delegate void _IZKEMEvents_OnAttTransactionEx_NewEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EnrollNumber, [System.Runtime.InteropServices.InAttribute()] int IsInValid, [System.Runtime.InteropServices.InAttribute()] int AttState, [System.Runtime.InteropServices.InAttribute()] int VerifyMethod, [System.Runtime.InteropServices.InAttribute()] int Year, [System.Runtime.InteropServices.InAttribute()] int Month, [System.Runtime.InteropServices.InAttribute()] int Day, [System.Runtime.InteropServices.InAttribute()] int Hour, [System.Runtime.InteropServices.InAttribute()] int Minute, [System.Runtime.InteropServices.InAttribute()] int Second, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WorkCode);
    
    /// <summary>
    /// Type equivalence needs both attribute arguments to match exactly: the scope GUID shared by
    /// every delegate here and this identifier string. Editing either one, or the parameter list,
    /// makes this a separate type that no longer lines up with its counterpart.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnConnectedEventHandler")]
    public delegate void _IZKEMEvents_OnConnectedEventHandler();
    
    /// <summary>Evento de remoção de templates</summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnDeleteTemplateEventHandler")]
    public delegate void _IZKEMEvents_OnDeleteTemplateEventHandler([System.Runtime.InteropServices.InAttribute()] int EnrollNumber, [System.Runtime.InteropServices.InAttribute()] int FingerIndex);
    
    /// <summary>
    /// Like the connected delegate, this has no parameters, yet the two are still distinct types. A
    /// method group converts to either one, but an instance of one cannot be assigned to a variable
    /// of the other.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnDisConnectedEventHandler")]
    public delegate void _IZKEMEvents_OnDisConnectedEventHandler();
    
    /// <summary>Evento OnDoorEvent </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnDoorEventHandler")]
    public delegate void _IZKEMEvents_OnDoorEventHandler([System.Runtime.InteropServices.InAttribute()] int EventType);
    
    /// <summary>
    /// The buffer arrives as a managed reference to a single signed byte, not as an array. Reading
    /// past that first byte requires unsafe code that takes its address and applies pointer
    /// arithmetic.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnEMDataEventHandler")]
    public delegate void _IZKEMEvents_OnEMDataEventHandler([System.Runtime.InteropServices.InAttribute()] int DataType, [System.Runtime.InteropServices.InAttribute()] int DataLen, [System.Runtime.InteropServices.InAttribute()] ref sbyte DataBuffer);
    
    /// <summary>
    /// The integer is marshaled by value in the caller-to-callee direction only, so a handler that
    /// changes ActionResult sends nothing back.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnEmptyCardEventHandler")]
    public delegate void _IZKEMEvents_OnEmptyCardEventHandler([System.Runtime.InteropServices.InAttribute()] int ActionResult);
    
    /// <summary>
    /// This variant passes EnrollNumber as a 32-bit int. The Ex delegate that follows carries the
    /// same position as a BStr string, so one handler method cannot be bound to both.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnEnrollFingerEventHandler")]
    public delegate void _IZKEMEvents_OnEnrollFingerEventHandler([System.Runtime.InteropServices.InAttribute()] int EnrollNumber, [System.Runtime.InteropServices.InAttribute()] int FingerIndex, [System.Runtime.InteropServices.InAttribute()] int ActionResult, [System.Runtime.InteropServices.InAttribute()] int TemplateLength);

    /// <summary>
    /// The string parameters are marshaled from COM BSTRs into managed strings before the handler
    /// runs. Code that switches from the int variant must parse or compare the number as text.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnEnrollFingerExEventHandler")]
    public delegate void _IZKEMEvents_OnEnrollFingerExEventHandler([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EnrollNumber, [System.Runtime.InteropServices.InAttribute()] int FingerIndex, [System.Runtime.InteropServices.InAttribute()] int ActionResult, [System.Runtime.InteropServices.InAttribute()] int TemplateLength);

    /// <summary>Evento de detecção de dedo </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnFingerEventHandler")]
    public delegate void _IZKEMEvents_OnFingerEventHandler();
    
    /// <summary>
    /// Score is the only data passed, as a plain by-value int.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnFingerFeatureEventHandler")]
    public delegate void _IZKEMEvents_OnFingerFeatureEventHandler([System.Runtime.InteropServices.InAttribute()] int Score);
    
    /// <summary>
    /// The whole payload is a single BStr-marshaled string, so any structure inside DataStr has to
    /// be parsed by the handler itself.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnGeneralEventEventHandler")]
    public delegate void _IZKEMEvents_OnGeneralEventEventHandler([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string DataStr);
    
    /// <summary>
    /// CardNumber is a signed 32-bit int, so a value with its top bit set arrives negative. For
    /// example, 0x80000001 shows up as -2147483647, and unchecked((uint)CardNumber) reads it back
    /// unsigned.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnHIDNumEventHandler")]
    public delegate void _IZKEMEvents_OnHIDNumEventHandler([System.Runtime.InteropServices.InAttribute()] int CardNumber);
    
    /// <summary>Evento correspondente ao pressionamento de uma tecla </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnKeyPressEventHandler")]
    public delegate void _IZKEMEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] int Key);
    
    /// <summary>Evento de adição de novo usuario </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnNewUserEventHandler")]
    public delegate void _IZKEMEvents_OnNewUserEventHandler([System.Runtime.InteropServices.InAttribute()] int EnrollNumber);
    
    /// <summary>
    /// UserID is an int here, while the transaction delegate at the top identifies users through a
    /// BStr string.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnVerifyEventHandler")]
    public delegate void _IZKEMEvents_OnVerifyEventHandler([System.Runtime.InteropServices.InAttribute()] int UserID);
    
    /// <summary>
    /// All three integers are by-value inputs, so none of them returns data to the caller.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnWriteCardEventHandler")]
    public delegate void _IZKEMEvents_OnWriteCardEventHandler([System.Runtime.InteropServices.InAttribute()] int EnrollNumber, [System.Runtime.InteropServices.InAttribute()] int ActionResult, [System.Runtime.InteropServices.InAttribute()] int Length);
}
#pragma warning restore CS1591

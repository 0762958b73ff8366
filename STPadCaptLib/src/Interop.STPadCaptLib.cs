/*
 * Exposes a COM signature-capture control to .NET as STPadCaptClass, so managed code can create it
 * with new and call its members, which the runtime forwards to the COM object through the
 * interfaces the class lists. No member has a managed body: each is extern and
 * runtime-implemented, and the runtime marshals every argument, with strings as BSTR, object
 * parameters as VARIANT and colors as 32-bit OLE_COLOR values. Members are grouped by name prefix
 * (Device, Display, Sensor, Signature, Control, RSA, PDF), and the DispIds 1 to 120 are each used
 * exactly once across properties and methods. Five events are connected through the event source
 * interface named in ComSourceInterfaces. Most methods return an int, and other results come back
 * through ref parameters or returned VARIANTs.
 */
namespace STPadCaptLib
{
    /// <summary>
    /// ComImport together with the Guid below makes new STPadCaptClass() create the COM object by
    /// that CLSID instead of running managed code; if the class is not registered on the machine,
    /// creation throws a COMException. TypeLibType FCanCreate and FControl only copy type library
    /// flags into metadata. ClassInterfaceType.None means no extra class interface is generated, so
    /// calls reach the object only through the three interfaces the class names. The
    /// ComSourceInterfaces string lists the event interface, ends with two null characters, and is
    /// what the runtime uses to connect the five events below.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.GuidAttribute("3946312B-1829-4D4F-A2DF-CD35C8908BA1")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("STPadCaptLib._DSTPadCaptEvents\0\0")]
    public class STPadCaptClass : _DSTPadCapt, STPadCapt, _DSTPadCaptEvents_Event
    {
        /// <summary>
        /// Read-write int property dispatched as DispId 3. There is no backing field, so each read
        /// calls the COM getter and returns the object's value at that moment, and two reads can
        /// differ if the object changed in between.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual 
            extern 
            int DisplayWidth
        {
            // PreserveSig with InternalCall marks the accessor as supplied by the runtime, which
            // routes it to the COM object. The same pair appears on every accessor and method in
            // the class, so a debugger has no managed body to step into.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The assigned int goes to the COM setter unchanged. This declaration checks no range,
            // so zero or negative values reach the object as given.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Int property at DispId 4, declared with the same shape as DisplayWidth. It is a separate
        /// dispatch member from DisplayTargetHeight (DispId 65), so setting one does not assign the
        /// other on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual 
            extern 
            int DisplayHeight
        {
            // Forwarded to the COM getter on every read, like all accessors here.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Read-write bool at DispId 13. Without a MarshalAs override a bool crosses COM interop as
        /// VARIANT_BOOL, where true is -1 (all sixteen bits set) and false is 0, and the runtime
        /// converts both ways.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual 
            extern 
            bool SignatureState
        {
            // Returns the current COM value, converted from VARIANT_BOOL to a managed bool.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Assigning true sends -1 and assigning false sends 0 to the COM setter.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Read-write object property at DispId 16 that crosses as a VARIANT. It is a separate
        /// dispatch member from the SignatureGetSignData method (DispId 69), so code that reads one
        /// cannot assume the other is read as well.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual 
            extern 
            object SignatureSignData
        {
            // UnmanagedType.Struct on the return makes the getter hand back a VARIANT, which the
            // runtime turns into a managed object whose type follows the VARIANT type; a SAFEARRAY
            // of bytes, for example, arrives as byte[], so callers check the type before casting.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] get;
            // The assigned object is wrapped in a VARIANT: a byte[] becomes a SAFEARRAY of bytes,
            // a string a BSTR, and null becomes VT_EMPTY.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] set;
        }

        /// <summary>
        /// OLE_COLOR property at DispId 17, typed as uint. OLE_COLOR keeps RGB as 0x00BBGGRR, so
        /// red 255, green 128, blue 0 is 0x000080FF; a top byte of 0x80 marks a system color index
        /// rather than RGB. ColorTranslator.ToOle returns an int, which needs an unchecked cast to
        /// uint when that top byte is set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual 
            extern 
            uint ControlBackColor
        {
            // Returns the raw 32-bit OLE_COLOR; ColorTranslator.FromOle needs it cast back to int.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Pen color at DispId 20, using the same OLE_COLOR encoding as ControlBackColor.
        /// DisplayConfigPen (DispId 50) also takes a color, but as a separate dispatch member; this
        /// declaration does not tie the two together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual 
            extern 
            uint ControlPenColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Read-write bool at DispId 25, marshaled as VARIANT_BOOL like SignatureState.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual 
            extern 
            bool DeviceLedDefaultFlag
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Pen width as a 16-bit short at DispId 32, so it holds -32768 to 32767 and an int must be
        /// cast when assigned. The save methods take nPenWidth as int, so the two widths use
        /// different managed types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual 
            extern 
            short ControlPenWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Declared as short rather than bool, so it carries a numeric value and not just on or
        /// off; any value in the short range can be assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual 
            extern 
            short ControlMirrorDisplay
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Another OLE_COLOR at DispId 37, in the same 0x00BBGGRR layout; blue 255 alone, for
        /// example, is 0x00FF0000.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual 
            extern 
            uint ControlRectColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// String property at DispId 60, crossing as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual 
            extern 
            string ControlAppName
        {
            // The BSTR the getter returns is copied into a managed string, so later changes on the
            // COM side do not alter a string already read.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            // A managed null assigns a null BSTR and an empty string assigns a zero-length BSTR;
            // the COM side receives these as two distinct inputs.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// Int at DispId 64, separate from DisplayWidth (DispId 3). The DisplaySetTarget method
        /// (DispId 48) also takes an int, and this declaration does not show how the two relate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual 
            extern 
            int DisplayTargetWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Int at DispId 65, the height counterpart of DisplayTargetWidth in the same read-write
        /// form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual 
            extern 
            int DisplayTargetHeight
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Int at DispId 66. Scroll position has its own members, DisplaySetScrollPos and
        /// DisplayGetScrollPos, and the DisplayScrollPosChanged event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual 
            extern 
            int DisplayScrollSpeed
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Read-write BSTR property at DispId 68. It is a separate dispatch member from the hidden
        /// ControlGetVersion method (DispId 49), although both return a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual 
            extern 
            string ControlVersion
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }

        /// <summary>
        /// Int at DispId 86, passed to and from the COM object unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        public virtual 
            extern 
            int DisplayRotation
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Double at DispId 111, crossing as an 8-byte VT_R8 value with no rounding on the managed
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        public virtual 
            extern 
            double DisplayResolution
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Int at DispId 115. RSASetSignPassword and RSASignPw take the password as a string, while
        /// this property carries only an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        public virtual 
            extern 
            int RSASignPasswordLength
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Event declared extern: adding or removing a handler goes through the
        /// _DSTPadCaptEvents_Event interface, whose runtime-supplied implementation connects to the
        /// COM object's connection point for _DSTPadCaptEvents. Handlers must match the named
        /// delegate type.
        /// </summary>
        public virtual 
            extern 
            event _DSTPadCaptEvents_SensorHotSpotPressedEventHandler SensorHotSpotPressed;

        /// <summary>
        /// Connected in the same way as SensorHotSpotPressed, through the event interface named in
        /// ComSourceInterfaces.
        /// </summary>
        public virtual 
            extern 
            event _DSTPadCaptEvents_DeviceDisconnectedEventHandler DeviceDisconnected;

        /// <summary>
        /// Spelled "Occured" in both the event and its delegate type name, so subscribers must use
        /// that exact spelling.
        /// </summary>
        public virtual 
            extern 
            event _DSTPadCaptEvents_SensorTimeoutOccuredEventHandler SensorTimeoutOccured;

        /// <summary>
        /// Scroll event, connected the same way as the others.
        /// </summary>
        public virtual 
            extern 
            event _DSTPadCaptEvents_DisplayScrollPosChangedEventHandler DisplayScrollPosChanged;

        /// <summary>
        /// Event connected through the same source interface; its handler signature comes from the
        /// named delegate type.
        /// </summary>
        public virtual 
            extern 
            event _DSTPadCaptEvents_SignatureDataReceivedEventHandler SignatureDataReceived;

        /// <summary>
        /// DispId 1, with no arguments and an int result, so whatever it reports comes from state
        /// inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual 
            extern 
            int DeviceGetCount();

        /// <summary>
        /// Writes pbstrSerial and pnType through ref parameters, with the int index last;
        /// DeviceOpen and DeviceClose take the index first, so positional calls must follow each
        /// signature. C# requires ref variables to be assigned before the call, for example string
        /// s = null; int t = 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual 
            extern 
            int DeviceGetInfo(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                ref string pbstrSerial, 
                ref int pnType, 
                int nIndex);

        /// <summary>
        /// bEraseDisplay is an optional VARIANT. A C# caller may omit it, and then Type.Missing is
        /// passed, which crosses as VT_ERROR with DISP_E_PARAMNOTFOUND so the COM side sees the
        /// argument as absent. Passing true instead crosses as VT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual 
            extern 
            int DeviceOpen(
                int nIndex, 
                [System.Runtime.InteropServices.OptionalAttribute()] 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                object bEraseDisplay);

        /// <summary>
        /// Takes just the int index and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual 
            extern 
            int DeviceClose(int nIndex);

        /// <summary>
        /// Takes no arguments, so it acts only on state the COM object already holds from earlier
        /// property sets and calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual 
            extern 
            int SignatureStart();

        /// <summary>
        /// No arguments and an int result; like SignatureStart, it works only on state held inside
        /// the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual 
            extern 
            int SignatureConfirm();

        /// <summary>
        /// nLedColor is a plain int, not the OLE_COLOR alias the color properties use, so values
        /// from ColorTranslator are not its declared form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual 
            extern 
            int DeviceSetLed(int nLedColor);

        /// <summary>
        /// Rectangle given as left, top, width and height, the same four-int order that
        /// SensorAddHotSpot, DisplayEraseRect, DisplaySetOverlayRect and SensorSetScrollArea use.
        /// Left 10, top 20, width 100 and height 50 span x from 10 to 110 and y from 20 to 70.
        /// SensorClearSignRect (DispId 31) is the matching call that takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual 
            extern 
            int SensorSetSignRect(
                int nLeft, 
                int nTop, 
                int nWidth, 
                int nHeight);

        /// <summary>
        /// Takes no arguments; it is a separate member from ControlErase (DispId 15) and
        /// DisplayEraseRect (DispId 58).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual 
            extern 
            int DisplayErase();

        /// <summary>
        /// Same left, top, width, height order as SensorSetSignRect; it returns an int, and
        /// SensorClearHotSpots is the matching call that takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual 
            extern 
            int SensorAddHotSpot(
                int nLeft, 
                int nTop, 
                int nWidth, 
                int nHeight);

        /// <summary>
        /// Takes no arguments and returns an int, the counterpart of the SensorAddHotSpot calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual 
            extern 
            int SensorClearHotSpots();

        /// <summary>
        /// DispId 15, distinct from DisplayErase at DispId 11, so the two are separate calls into
        /// the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual 
            extern 
            int ControlErase();

        /// <summary>
        /// Getter counterpart of SensorSetSampleRateMode, returning the mode as an int rather than
        /// through a property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual 
            extern 
            int SensorGetSampleRateMode();

        /// <summary>
        /// Sets the mode from an int; whether a value was accepted can be seen only through the int
        /// result or by reading SensorGetSampleRateMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual 
            extern 
            int SensorSetSampleRateMode(int nMode);

        /// <summary>
        /// Font name as a BSTR, then size and an options int; the size and options reach the COM
        /// object as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual 
            extern 
            int DisplaySetFont(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrName, 
                int nSize, 
                int nOptions);

        /// <summary>
        /// Position and alignment come first and the BSTR text last, unlike DisplaySetTextInRect,
        /// where a rectangle and an optional options VARIANT surround the text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual 
            extern 
            int DisplaySetText(
                int nXPos, 
                int nYPos, 
                int nAlignment, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrText);

        /// <summary>
        /// A rectangle in left, top, width, height order, then alignment, text and an optional
        /// options VARIANT. Omitting nOptions passes Type.Missing (VT_ERROR, DISP_E_PARAMNOTFOUND);
        /// an int passed there crosses as VT_I4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual 
            extern 
            int DisplaySetTextInRect(
                int nLeft, 
                int nTop, 
                int nWidth, 
                int nHeight, 
                int nAlignment, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrText, 
                [System.Runtime.InteropServices.OptionalAttribute()] 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                object nOptions);

        /// <summary>
        /// Draws from an int image handle at the given position; the handle is passed through as a
        /// 32-bit value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual 
            extern 
            int DisplaySetImage(
                int nXPos, 
                int nYPos, 
                int nImageHandle);

        /// <summary>
        /// No arguments and an int result, acting only on state held inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual 
            extern 
            int SignatureRetry();

        /// <summary>
        /// nErase is an optional VARIANT; leaving it out passes Type.Missing, so the COM side can
        /// tell an omitted argument from an explicit 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual 
            extern 
            int SignatureCancel(
                [System.Runtime.InteropServices.OptionalAttribute()] 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                object nErase);

        /// <summary>
        /// Same position pair as DisplaySetImage, but takes a BSTR file path instead of a handle;
        /// the path is read on the COM side, relative to that process's current directory if it is
        /// not absolute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual 
            extern 
            int DisplaySetImageFromFile(
                int nXPos, 
                int nYPos, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrPath);

        /// <summary>
        /// Flagged hidden in the type library, so object browsers leave it out, but calls still
        /// work. bTimeStamp crosses as VARIANT_BOOL, and the pen width here is an int while
        /// ControlPenWidth is a short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual 
            extern 
            int SignatureSaveAsFile(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrPath, 
                int nResolution, 
                bool bTimeStamp, 
                int nFileType, 
                int nPenWidth);

        /// <summary>
        /// Hidden like SignatureSaveAsFile, with the same parameters minus the path; the result
        /// comes back as a VARIANT, converted to a managed object whose type must be checked before
        /// casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual 
            extern 
            object SignatureSaveAsStream(
                int nResolution, 
                bool bTimeStamp, 
                int nFileType, 
                int nPenWidth);

        /// <summary>
        /// No arguments, the call that clears what SensorSetSignRect sets, as a separate DispId
        /// (31).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual 
            extern 
            int SensorClearSignRect();

        /// <summary>
        /// Writes the version string into pbstrVersion, with the int index last, in the same
        /// out-then-index order as DeviceGetInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual 
            extern 
            int DeviceGetVersion(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                ref string pbstrVersion, 
                int nIndex);

        /// <summary>
        /// Takes an int image handle only; DisplaySetStandbyImageEx is the form that adds a
        /// duration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual 
            extern 
            int DisplaySetStandbyImage(int nImageHandle);

        /// <summary>
        /// Path version of DisplaySetStandbyImage; DisplaySetStandbyImageFromFileEx adds an int
        /// duration after the path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual 
            extern 
            int DisplaySetStandbyImageFromFile(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrPath);

        /// <summary>
        /// Takes one BSTR named as a list, so any separator format lives in the string and is
        /// parsed on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual 
            extern 
            int DeviceSetComPort(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrPortList);

        /// <summary>
        /// Returns an int for the given index rather than filling a string, unlike
        /// DeviceGetIPAddress.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual 
            extern 
            int DeviceGetComPort(int nIndex);

        /// <summary>
        /// Returns its data as a VARIANT converted to a managed object; the int file type and
        /// options are passed straight through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual 
            extern 
            object DisplaySaveImageAsStream(
                int nFileType, 
                int nOptions);

        /// <summary>
        /// File form of DisplaySaveImageAsStream: the BSTR path comes first, then the same file
        /// type and options ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual 
            extern 
            int DisplaySaveImageAsFile(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrPath, 
                int nFileType, 
                int nOptions);

        /// <summary>
        /// Bounds come back as left, top, right and bottom in four ref shorts, not as width and
        /// height like the rectangle setters, so they must be converted before reuse: left 10 and
        /// right 110 lie 100 units apart. The shorts limit each value to -32768 to 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual 
            extern 
            int SignatureGetBounds(
                ref short pnLeft, 
                ref short pnTop, 
                ref short pnRight, 
                ref short pnBottom, 
                int nOptions);

        /// <summary>
        /// Three ints, two durations and options; SensorStopTimer is the matching call that takes
        /// no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual 
            extern 
            int SensorStartTimer(
                int nDurationBeforeAction, 
                int nDurationAfterAction, 
                int nOptions);

        /// <summary>
        /// No arguments and an int result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual 
            extern 
            int SensorStopTimer();

        /// <summary>
        /// Font color in OLE_COLOR form, 0x00BBGGRR, so green alone is 0x0000FF00.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual 
            extern 
            int DisplaySetFontColor(
                [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrFont);

        /// <summary>
        /// Fills pbstrError through a ref BSTR for the int nErrorId; the id is an int, the same
        /// type most members here return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual 
            extern 
            int ControlGetErrorString(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                ref string pbstrError, 
                int nErrorId);

        /// <summary>
        /// Takes one int store id and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual 
            extern 
            int DisplaySetImageFromStore(int nStoreId);

        /// <summary>
        /// Takes one int; DisplayTargetWidth and DisplayTargetHeight are separate properties with
        /// their own DispIds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual 
            extern 
            int DisplaySetTarget(int nTarget);

        /// <summary>
        /// Hidden in the type library and returns a BSTR as a managed string; it is a separate
        /// dispatch member from the ControlVersion property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual 
            extern 
            string ControlGetVersion();

        /// <summary>
        /// Width as an int and color as OLE_COLOR in one call, unlike the ControlPenWidth (short)
        /// and ControlPenColor properties, which are set one at a time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual 
            extern 
            int DisplayConfigPen(
                int nWidth, 
                [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint color);

        /// <summary>
        /// One BSTR slide list and a single int duration; DisplayConfigSlideShowEx takes the
        /// durations as a BSTR list instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual 
            extern 
            int DisplayConfigSlideShow(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrSlideList, 
                int nDuration);

        /// <summary>
        /// Hidden in the type library; takes one BSTR and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual 
            extern 
            int SetOEMKey(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrOEMKey);

        /// <summary>
        /// Seven inputs, ending with an OLE_COLOR pen color and an options int; the result is a
        /// VARIANT converted to a managed object. SignatureSaveAsFileEx takes the same values with
        /// a path in front.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual 
            extern 
            object SignatureSaveAsStreamEx(
                int nResolution, 
                int nWidth, 
                int nHeight, 
                int nFileType, 
                int nPenWidth, 
                [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint penColor, 
                int nOptions);

        /// <summary>
        /// Same seven values as SignatureSaveAsStreamEx after the leading BSTR path, and it returns
        /// an int instead of the data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual 
            extern 
            int SignatureSaveAsFileEx(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrPath, 
                int nResolution, 
                int nWidth, 
                int nHeight, 
                int nFileType, 
                int nPenWidth, 
                [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint penColor, 
                int nOptions);

        /// <summary>
        /// No arguments and an int result, a separate DispId (55) from SignatureCancel and
        /// SignatureConfirm.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual 
            extern 
            int SignatureStop();

        /// <summary>
        /// Writes the id into pbstrId through a ref BSTR; the caller's variable is replaced with
        /// the returned string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual 
            extern 
            int DisplayGetStandbyId(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                ref string pbstrId);

        /// <summary>
        /// Mode first, then hotspot id; ControlSetHotspotMode (DispId 93) has the identical
        /// signature, so the two are told apart only by name and DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual 
            extern 
            int SensorSetHotspotMode(
                int nMode, 
                int nHotSpotId);

        /// <summary>
        /// Erases a rectangle in the shared left, top, width, height order; width 0 or height 0
        /// gives an empty area, and this declaration does not check for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual 
            extern 
            int DisplayEraseRect(
                int nLeft, 
                int nTop, 
                int nWidth, 
                int nHeight);

        /// <summary>
        /// Takes one int mode and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual 
            extern 
            int DisplaySetBacklight(int nMode);

        /// <summary>
        /// Same four-int rectangle order as the other rectangle setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual 
            extern 
            int DisplaySetOverlayRect(
                int nLeft, 
                int nTop, 
                int nWidth, 
                int nHeight);

        /// <summary>
        /// Adds a rectangle like SensorAddHotSpot, with a fifth int nType after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual 
            extern 
            int SensorAddScrollHotSpot(
                int nLeft, 
                int nTop, 
                int nWidth, 
                int nHeight, 
                int nType);

        /// <summary>
        /// Sets both coordinates in one call; DisplayGetScrollPos reads them back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual 
            extern 
            int DisplaySetScrollPos(
                int nXPos, 
                int nYPos);

        /// <summary>
        /// Returns both coordinates through ref ints, which must be assigned before the call, and
        /// the int result is separate from the values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual 
            extern 
            int DisplayGetScrollPos(
                ref int pnXPos, 
                ref int pnYPos);

        /// <summary>
        /// Method form returning the data as a VARIANT; the SignatureSignData property also exposes
        /// an object value under DispId 16.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual 
            extern 
            object SignatureGetSignData();

        /// <summary>
        /// Maps one int to another on the COM side; no arithmetic happens in managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual 
            extern 
            int SignatureScaleToDisplay(int nSensorValue);

        /// <summary>
        /// Path as a BSTR and an optional options VARIANT; omitting it passes Type.Missing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual 
            extern 
            int ControlSetLogDirectory(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrPath, 
                [System.Runtime.InteropServices.OptionalAttribute()] 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                object nOptions);

        /// <summary>
        /// Writes the address string through a ref BSTR for the given int index, in the same
        /// output-then-index order as DeviceGetVersion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public virtual 
            extern 
            int DeviceGetIPAddress(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                ref string pbstrAddress, 
                int nIndex);

        /// <summary>
        /// Two ints, key length and validity; RSAGenerateSigningCertPw is the form that adds a
        /// device password string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public virtual 
            extern 
            int RSAGenerateSigningCert(
                int nKeyLen, 
                int nValidity);

        /// <summary>
        /// The certificate goes in as a VARIANT, so a byte[] crosses as a SAFEARRAY of bytes,
        /// followed by a BSTR password.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public virtual 
            extern 
            int RSASetSigningCert(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                object vaCert, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrPassword);

        /// <summary>
        /// Returns the certificate as a VARIANT for the given int type; RSASaveSigningCertAsFile
        /// writes it to a path instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual 
            extern 
            object RSASaveSigningCertAsStream(int nType);

        /// <summary>
        /// Path-based counterpart of RSASaveSigningCertAsStream, with the BSTR path first and the
        /// type int second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public virtual 
            extern 
            int RSASaveSigningCertAsFile(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrPath, 
                int nType);

        /// <summary>
        /// Data as a VARIANT, then algorithm and options ints, passed to the COM object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public virtual 
            extern 
            int RSASetHash(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                object vaData, 
                int nAlgorithm, 
                int nOptions);

        /// <summary>
        /// Three ints in and a VARIANT out; RSASignPw adds a fourth BSTR password argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual 
            extern 
            object RSASign(
                int nScheme, 
                int nHashValue, 
                int nOptions);

        /// <summary>
        /// Certificate as a VARIANT; RSASetEncryptionCertPw adds a device password string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public virtual 
            extern 
            int RSASetEncryptionCert(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                object vaCert);

        /// <summary>
        /// Takes no arguments and returns a BSTR as a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual 
            extern 
            string RSAGetEncryptionCertId();

        /// <summary>
        /// Returns the data as a VARIANT converted to a managed object, with one int options
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual 
            extern 
            object RSAGetSignData(int nOptions);

        /// <summary>
        /// Three inputs, the encrypted VARIANT, a certificate VARIANT and a BSTR password, plus
        /// pnExtraData as a ref int written back to the caller; the main result is the returned
        /// VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual 
            extern 
            object RSADecryptSignData(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                object vaEncrypted, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                object vaCert, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrPassword, 
                ref int pnExtraData);

        /// <summary>
        /// Two ints in and a VARIANT out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual 
            extern 
            object RSACreateDisplayHash(
                int nAlgorithm, 
                int nSource);

        /// <summary>
        /// Image data as a VARIANT, a background color as OLE_COLOR (0x00BBGGRR, so white is
        /// 0x00FFFFFF), then two ints; the result is a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual 
            extern 
            object RSACreateHashedImage(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                object vaImageData, 
                [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrBack, 
                int nModelType, 
                int nFileType);

        /// <summary>
        /// Hidden in the type library; takes one BSTR and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual 
            extern 
            int DeviceDisableFeature(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrFeature);

        /// <summary>
        /// Hidden in the type library; three BSTRs in the order key, current password, new
        /// password, so swapping the last two changes which value is sent as which.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual 
            extern 
            int DeviceSetPassword(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrKey, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrCurrentPassword, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrNewPassword);

        /// <summary>
        /// RSAGenerateSigningCert plus a trailing BSTR device password; both are separate dispatch
        /// members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        public virtual 
            extern 
            int RSAGenerateSigningCertPw(
                int nKeyLen, 
                int nValidity, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrDevicePassword);

        /// <summary>
        /// RSASetSigningCert with a second BSTR for the device password after the certificate
        /// password.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        public virtual 
            extern 
            int RSASetSigningCertPw(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                object vaCert, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrPassword, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrDevicePassword);

        /// <summary>
        /// RSASetEncryptionCert plus a BSTR device password.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        public virtual 
            extern 
            int RSASetEncryptionCertPw(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                object vaCert, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrDevicePassword);

        /// <summary>
        /// An options int, custom data as a VARIANT and an int block count; the count is passed
        /// separately from the data and is not derived from it here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual 
            extern 
            object SignatureGetIsoData(
                int nOptions, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                object vaCustomData, 
                int nCustomDataBlocks);

        /// <summary>
        /// bEnable crosses as VARIANT_BOOL (-1 or 0).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        public virtual 
            extern 
            int SignatureSetSecureMode(bool bEnable);

        /// <summary>
        /// Same mode and id signature as SensorSetHotspotMode, but a separate dispatch member at
        /// DispId 93.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public virtual 
            extern 
            int ControlSetHotspotMode(
                int nMode, 
                int nHotSpotId);

        /// <summary>
        /// Returns an int for the given index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        public virtual 
            extern 
            int DeviceGetConnectionType(int nIndex);

        /// <summary>
        /// Takes one int type and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        public virtual 
            extern 
            int DeviceStartService(int nType);

        /// <summary>
        /// Position, page, a double scale and options; dScale crosses as an 8-byte double, so
        /// values such as 0.5 keep their fraction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        public virtual 
            extern 
            int DisplaySetPDF(
                int nXPos, 
                int nYPos, 
                int nPage, 
                double dScale, 
                int nOptions);

        /// <summary>
        /// Document as a VARIANT, so a byte[] crosses as a SAFEARRAY of bytes, and a BSTR password.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        public virtual 
            extern 
            int PDFLoad(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                object vaDocument, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrPassword);

        /// <summary>
        /// No arguments; the count comes from whatever the COM object holds after PDFLoad.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        public virtual 
            extern 
            int PDFGetPageCount();

        /// <summary>
        /// Returns a double for a page and unit, both ints; PDFGetHeight has the same shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        public virtual 
            extern 
            double PDFGetWidth(
                int nPage, 
                int nUnit);

        /// <summary>
        /// Height counterpart of PDFGetWidth, with page and unit as ints and a double result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        public virtual 
            extern 
            double PDFGetHeight(
                int nPage, 
                int nUnit);

        /// <summary>
        /// Page, then a rectangle in left, top, width, height order as doubles, then the unit int;
        /// the coordinates use doubles here, while the sensor and display rectangles use ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual 
            extern 
            int PDFSelectRect(
                int nPage, 
                double dLeft, 
                double dTop, 
                double dWidth, 
                double dHeight, 
                int nUnit);

        /// <summary>
        /// Slide list and duration list both as BSTRs, where DisplayConfigSlideShow takes a single
        /// int duration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual 
            extern 
            int DisplayConfigSlideShowEx(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSlideList, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDurationList);

        /// <summary>
        /// Scroll area in the shared left, top, width, height int order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual 
            extern 
            int SensorSetScrollArea(
                int nLeft, 
                int nTop, 
                int nWidth, 
                int nHeight);

        /// <summary>
        /// bEnable crosses as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual 
            extern 
            int SensorSetPenScrollingEnabled(
                bool bEnable);

        /// <summary>
        /// Returns an int for the given index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual 
            extern 
            int DeviceGetCapabilities(
                int nIndex);

        /// <summary>
        /// Returns the mode as an int for the given index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual 
            extern 
            int DeviceGetNFCMode(
                int nIndex);

        /// <summary>
        /// Mode first and index second, the reverse of the index-first order DeviceOpen uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual 
            extern 
            int DeviceSetNFCMode(
                int nMode, 
                int nIndex);

        /// <summary>
        /// Page, position and an int image handle; PDFRemoveImage takes an int id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        public virtual 
            extern 
            int PDFAddImage(
                int nPage,
                int nLeft,
                int nTop, 
                int nImageHandle);

        /// <summary>
        /// Same page and position as PDFAddImage, with a BSTR path in place of the handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual 
            extern 
            int PDFAddImageFromFile(
                int nPage, 
                int nLeft, 
                int nTop, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrPath);

        /// <summary>
        /// Page and id ints; it returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual 
            extern 
            int PDFRemoveImage(
                int nPage, 
                int nId);

        /// <summary>
        /// Rectangle ints, then the characters as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        public virtual 
            extern 
            int SensorAddKeypadHotSpot(
                int nLeft, 
                int nTop, 
                int nWidth, 
                int nHeight, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrChars);

        /// <summary>
        /// Writes the entries through a ref BSTR, with nMaxEntries as the requested maximum;
        /// SensorClearKeypadEntries is the matching no-argument call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual 
            extern 
            int SensorGetKeypadEntries(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                ref string pbstrEntries, 
                int nMaxEntries);

        /// <summary>
        /// No arguments and an int result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual 
            extern 
            int SensorClearKeypadEntries();

        /// <summary>
        /// RSASign with a fourth BSTR bstrSignPassword; RSASetSignPassword sets a password, and
        /// RSASignPasswordLength is an int property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual 
            extern
            object RSASignPw(
                int nScheme, 
                int nHashValue, 
                int nOptions, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrSignPassword);

        /// <summary>
        /// New password first, old password second, then an int for the maximum wrong entries, so a
        /// positional call must keep new before old.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual 
            extern 
            int RSASetSignPassword(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrNewPassword, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrOldPassword,
                int nMaxWrongEntries);

        /// <summary>
        /// DisplaySetStandbyImage plus an int duration, as a separate dispatch member (DispId 118).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        public virtual 
            extern 
            int DisplaySetStandbyImageEx(
                int nImageHandle,
                int nDuration);

        /// <summary>
        /// DisplaySetStandbyImageFromFile plus an int duration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        public virtual 
            extern 
            int DisplaySetStandbyImageFromFileEx(
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] 
                string bstrPath, 
                int nDuration);

        /// <summary>
        /// Takes an int algorithm and the signature data as a VARIANT, and returns a VARIANT; it is
        /// the last DispId in the class, at 120.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual 
            extern 
            object RSAExtractExtraData(
                int nHash2Algorithm, 
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                object vaSignData);
    }
}

/*
 * Declares the managed view of a COM dispatch interface so .NET code can drive a signature-pad
 * component through late-bound IDispatch calls. Each property and method is routed by its DispId
 * through IDispatch::Invoke on the COM object that has been cast to this interface. The runtime
 * supplies the member bodies, so none are written here. Strings cross as BSTRs, object parameters
 * and results as VARIANTs, and colours as 32-bit OLE_COLOR values. Most methods return an int
 * directly and hand further values back through ref parameters, so callers read results from both.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace STPadCaptLib
{
    /// <summary>
    /// InterfaceIsIDispatch means no vtable layout is assumed: every call is packed into an
    /// IDispatch invocation keyed by the DispId on each member. Member order here therefore does
    /// not matter, but each DispId must stay exactly as the component defines it, or a call
    /// silently reaches a different member. The Guid is the interface identifier the runtime asks
    /// for when a COM object is cast to this type; if the object does not answer QueryInterface for
    /// it, the cast throws InvalidCastException.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("DBCB0876-0133-4C3A-975D-2463747AC408")]
    public interface _DSTPadCapt
    {
        /// <summary>
        /// A property's get and set share one DispId and are sent as a property-get or property-put
        /// dispatch. Reading and writing DisplayWidth both go to id 3.
        /// </summary>
        [DispId(3)]
        int DisplayWidth
        {
            // InternalCall marks the accessor as having no managed body; the runtime's COM wrapper
            // implements it, which is why the interface compiles without code.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(4)]
        int DisplayHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// A C# bool is carried in the dispatch call as a VARIANT_BOOL, where true travels as -1
        /// and false as 0.
        /// </summary>
        [DispId(13)]
        bool SignatureState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// UnmanagedType.Struct on an object means a VARIANT. The getter returns whatever type the
        /// component places in it, so callers must test the runtime type before casting. The setter
        /// wraps the assigned object into a VARIANT according to that object's own type.
        /// </summary>
        [DispId(16)]
        object SignatureSignData
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)] get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct)] set;
        }
        /// <summary>
        /// ComAliasName only records that the uint is an OLE_COLOR. The value is a plain 32-bit
        /// number; with a high byte of 0 it is an RGB value laid out as 0x00BBGGRR, so pure red is
        /// 0x000000FF and pure blue is 0x00FF0000.
        /// </summary>
        [DispId(17)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint ControlBackColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(20)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint ControlPenColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(25)]
        bool DeviceLedDefaultFlag
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Declared as short, so only -32768 to 32767 can be assigned, and an int value must be
        /// narrowed by the caller first.
        /// </summary>
        [DispId(32)]
        short ControlPenWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(36)]
        short ControlMirrorDisplay
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(37)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint ControlRectColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Strings travel as BSTRs. The getter converts the returned BSTR into a managed string,
        /// and the setter builds a BSTR from the assigned string for the duration of the call.
        /// </summary>
        [DispId(60)]
        string ControlAppName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)] set;
        }
        [DispId(64)]
        int DisplayTargetWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(65)]
        int DisplayTargetHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(66)]
        int DisplayScrollSpeed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(68)]
        string ControlVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)] get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)] set;
        }
        [DispId(86)]
        int DisplayRotation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// This is the only double property; it travels as an 8-byte floating-point VARIANT, so
        /// fractional values such as 0.5 keep their fraction.
        /// </summary>
        [DispId(111)]
        double DisplayResolution
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(115)]
        int RSASignPasswordLength
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// PreserveSig hands the declared int straight to the caller. Nothing in this interface
        /// turns a particular returned number into an exception, so each caller has to inspect the
        /// value itself.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DeviceGetCount();
        /// <summary>
        /// The ref parameters are in/out arguments. The caller passes definitely assigned variables
        /// and reads what the component wrote into them after the call returns. nIndex is the only
        /// pure input here, and it comes last.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DeviceGetInfo(
            [MarshalAs(UnmanagedType.BStr)] ref string pbstrSerial,
            ref int pnType,
            int nIndex);
        /// <summary>
        /// bEraseDisplay is an optional VARIANT. A C# caller may leave it out, and the compiler
        /// then passes Type.Missing, which reaches the component as an absent argument rather than
        /// as false. A bool passed here is sent as a VARIANT_BOOL.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DeviceOpen(
            int nIndex,
            [MarshalAs(UnmanagedType.Struct), Optional] object bEraseDisplay);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DeviceClose(int nIndex);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SignatureStart();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SignatureConfirm();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DeviceSetLed(int nLedColor);
        /// <summary>
        /// Most rectangles in this interface are given as left, top, width and height rather than
        /// as two corners. A box from (10,20) to (110,70) is therefore passed as 10, 20, 100, 50.
        /// SignatureGetBounds is the exception.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SensorSetSignRect(
            int nLeft,
            int nTop,
            int nWidth,
            int nHeight);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplayErase();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SensorAddHotSpot(
            int nLeft,
            int nTop,
            int nWidth,
            int nHeight);
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SensorClearHotSpots();
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int ControlErase();
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SensorGetSampleRateMode();
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SensorSetSampleRateMode(int nMode);
        /// <summary>
        /// Strings passed by value are converted to BSTRs for the call only; the caller's string
        /// variable is not updated.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySetFont(
            [MarshalAs(UnmanagedType.BStr)] string bstrName,
            int nSize,
            int nOptions);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySetText(
            int nXPos,
            int nYPos,
            int nAlignment,
            [MarshalAs(UnmanagedType.BStr)] string bstrText);
        /// <summary>
        /// nOptions here is an optional VARIANT rather than the plain int used elsewhere, so it can
        /// be omitted. When it is given, the int is boxed into a VARIANT.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySetTextInRect(
            int nLeft,
            int nTop,
            int nWidth,
            int nHeight,
            int nAlignment,
            [MarshalAs(UnmanagedType.BStr)] string bstrText,
            [MarshalAs(UnmanagedType.Struct), Optional] object nOptions);
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySetImage(int nXPos, int nYPos, int nImageHandle);
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SignatureRetry();
        /// <summary>
        /// nErase follows the same optional-VARIANT rule as bEraseDisplay on DeviceOpen: omitting
        /// it sends an absent argument, not zero.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SignatureCancel([MarshalAs(UnmanagedType.Struct), Optional] object nErase);
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySetImageFromFile(
            int nXPos,
            int nYPos,
            [MarshalAs(UnmanagedType.BStr)] string bstrPath);
        /// <summary>
        /// FHidden only hides the method from type-library browsers; it stays callable through this
        /// interface under DispId 29. bTimeStamp is sent as a VARIANT_BOOL.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int SignatureSaveAsFile(
            [MarshalAs(UnmanagedType.BStr)] string bstrPath,
            int nResolution,
            bool bTimeStamp,
            int nFileType,
            int nPenWidth);
        /// <summary>
        /// The result comes back as a VARIANT converted to an object, not as an int. With
        /// PreserveSig there is no separate status number, so the caller checks the object's
        /// runtime type and contents.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SignatureSaveAsStream(int nResolution, bool bTimeStamp, int nFileType, int nPenWidth);
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SensorClearSignRect();
        /// <summary>
        /// The version text arrives through the ref BSTR, while the int result is returned
        /// separately, so the caller needs to look at both.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DeviceGetVersion(
            [MarshalAs(UnmanagedType.BStr)] ref string pbstrVersion,
            int nIndex);
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySetStandbyImage(int nImageHandle);
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySetStandbyImageFromFile(
            [MarshalAs(UnmanagedType.BStr)] string bstrPath);
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DeviceSetComPort(
            [MarshalAs(UnmanagedType.BStr)] string bstrPortList);
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DeviceGetComPort(int nIndex);
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DisplaySaveImageAsStream(int nFileType, int nOptions);
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySaveImageAsFile(
            [MarshalAs(UnmanagedType.BStr)] string bstrPath,
            int nFileType,
            int nOptions);
        /// <summary>
        /// Unlike the rectangle setters, this writes back two corners (left, top, right and bottom)
        /// as 16-bit shorts through ref parameters. Width is right minus left, so a left of 12 and
        /// a right of 212 give 200.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SignatureGetBounds(
            ref short pnLeft,
            ref short pnTop,
            ref short pnRight,
            ref short pnBottom,
            int nOptions);
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SensorStartTimer(int nDurationBeforeAction, int nDurationAfterAction, int nOptions);
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SensorStopTimer();
        /// <summary>
        /// clrFont uses the same 0x00BBGGRR OLE_COLOR layout as the colour properties.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySetFontColor([ComAliasName("stdole.OLE_COLOR")] uint clrFont);
        /// <summary>
        /// The error id goes in by value, and the text comes back through the ref BSTR. The
        /// readable message is read from pbstrError after the call, not from the int result.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int ControlGetErrorString(
            [MarshalAs(UnmanagedType.BStr)] ref string pbstrError,
            int nErrorId);
        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySetImageFromStore(int nStoreId);
        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySetTarget(int nTarget);
        /// <summary>
        /// This method returns the BSTR as its result rather than through a ref parameter. It is a
        /// separate dispatch member from the ControlVersion property, which uses DispId 68.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ControlGetVersion();
        /// <summary>
        /// The pen width is an int here, while the ControlPenWidth property is a short, so values
        /// accepted here may not fit that property.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplayConfigPen(int nWidth, [ComAliasName("stdole.OLE_COLOR")] uint color);
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplayConfigSlideShow([MarshalAs(UnmanagedType.BStr)] string bstrSlideList, int nDuration);
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int SetOEMKey([MarshalAs(UnmanagedType.BStr)] string bstrOEMKey);
        /// <summary>
        /// The Ex save methods add explicit width, height and an OLE_COLOR pen colour to the save
        /// parameters. They drop the bool time-stamp flag of SignatureSaveAsStream and
        /// SignatureSaveAsFile and add a trailing int nOptions.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SignatureSaveAsStreamEx(
            int nResolution,
            int nWidth,
            int nHeight,
            int nFileType,
            int nPenWidth,
            [ComAliasName("stdole.OLE_COLOR")] uint penColor,
            int nOptions);
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SignatureSaveAsFileEx(
            [MarshalAs(UnmanagedType.BStr)] string bstrPath,
            int nResolution,
            int nWidth,
            int nHeight,
            int nFileType,
            int nPenWidth,
            [ComAliasName("stdole.OLE_COLOR")] uint penColor,
            int nOptions);
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SignatureStop();
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplayGetStandbyId([MarshalAs(UnmanagedType.BStr)] ref string pbstrId);
        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SensorSetHotspotMode(int nMode, int nHotSpotId);
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplayEraseRect(int nLeft, int nTop, int nWidth, int nHeight);
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySetBacklight(int nMode);
        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySetOverlayRect(int nLeft, int nTop, int nWidth, int nHeight);
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SensorAddScrollHotSpot(int nLeft, int nTop, int nWidth, int nHeight, int nType);
        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySetScrollPos(int nXPos, int nYPos);
        /// <summary>
        /// The position is read back through two ref ints, mirroring DisplaySetScrollPos, which
        /// takes the same pair by value.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplayGetScrollPos(
            ref int pnXPos,
            ref int pnYPos);
        /// <summary>
        /// This is a method with its own DispId, 69, and is distinct from the SignatureSignData
        /// property at DispId 16. Its VARIANT result needs the same type check before casting.
        /// </summary>
        [DispId(69)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SignatureGetSignData();
        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SignatureScaleToDisplay(int nSensorValue);
        /// <summary>
        /// The log path is a required BSTR. nOptions is an optional VARIANT that can be left out,
        /// as on DisplaySetTextInRect.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int ControlSetLogDirectory(
            [MarshalAs(UnmanagedType.BStr)] string bstrPath,
            [MarshalAs(UnmanagedType.Struct), Optional] object nOptions);
        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DeviceGetIPAddress([MarshalAs(UnmanagedType.BStr)] ref string pbstrAddress, int nIndex);
        [DispId(73)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int RSAGenerateSigningCert(int nKeyLen, int nValidity);
        /// <summary>
        /// vaCert is a required VARIANT, and the object passed is wrapped according to its runtime
        /// type. A byte[] becomes a SAFEARRAY of bytes, so the caller chooses the form the
        /// component receives.
        /// </summary>
        [DispId(74)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int RSASetSigningCert(
            [MarshalAs(UnmanagedType.Struct)] object vaCert,
            [MarshalAs(UnmanagedType.BStr)] string bstrPassword);
        [DispId(75)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RSASaveSigningCertAsStream(int nType);
        [DispId(76)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int RSASaveSigningCertAsFile([MarshalAs(UnmanagedType.BStr)] string bstrPath, int nType);
        /// <summary>
        /// vaData is wrapped as a VARIANT in the same way as vaCert; the algorithm and options are
        /// plain ints.
        /// </summary>
        [DispId(77)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int RSASetHash(
            [MarshalAs(UnmanagedType.Struct)] object vaData,
            int nAlgorithm,
            int nOptions);
        /// <summary>
        /// The signed result is returned as a VARIANT object with no separate int status, like the
        /// other object-returning methods.
        /// </summary>
        [DispId(78)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RSASign(int nScheme, int nHashValue, int nOptions);
        [DispId(79)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int RSASetEncryptionCert([MarshalAs(UnmanagedType.Struct)] object vaCert);
        [DispId(80)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RSAGetEncryptionCertId();
        [DispId(81)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RSAGetSignData(int nOptions);
        /// <summary>
        /// Three inputs go in by value and pnExtraData is in/out. It must hold an assigned int
        /// before the call and carries the component's value afterwards, while the main result
        /// comes back as the returned VARIANT.
        /// </summary>
        [DispId(82)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RSADecryptSignData(
            [MarshalAs(UnmanagedType.Struct)] object vaEncrypted,
            [MarshalAs(UnmanagedType.Struct)] object vaCert,
            [MarshalAs(UnmanagedType.BStr)] string bstrPassword,
            ref int pnExtraData);
        [DispId(83)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RSACreateDisplayHash(int nAlgorithm, int nSource);
        [DispId(84)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RSACreateHashedImage(
            [MarshalAs(UnmanagedType.Struct)] object vaImageData,
            [ComAliasName("stdole.OLE_COLOR")] uint clrBack,
            int nModelType,
            int nFileType);
        [DispId(85)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int DeviceDisableFeature([MarshalAs(UnmanagedType.BStr)] string bstrFeature);
        /// <summary>
        /// The three BSTRs are positional, in the order key, then current password, then new
        /// password. Hidden from browsers, but callable under DispId 87.
        /// </summary>
        [DispId(87)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int DeviceSetPassword(
            [MarshalAs(UnmanagedType.BStr)] string bstrKey,
            [MarshalAs(UnmanagedType.BStr)] string bstrCurrentPassword,
            [MarshalAs(UnmanagedType.BStr)] string bstrNewPassword);
        /// <summary>
        /// The Pw methods repeat the parameters of RSAGenerateSigningCert, RSASetSigningCert and
        /// RSASetEncryptionCert and add a trailing bstrDevicePassword. Each has its own DispId, so
        /// the plain and Pw forms are different calls.
        /// </summary>
        [DispId(88)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int RSAGenerateSigningCertPw(
            int nKeyLen,
            int nValidity,
            [MarshalAs(UnmanagedType.BStr)] string bstrDevicePassword);
        [DispId(89)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int RSASetSigningCertPw(
            [MarshalAs(UnmanagedType.Struct)] object vaCert,
            [MarshalAs(UnmanagedType.BStr)] string bstrPassword,
            [MarshalAs(UnmanagedType.BStr)] string bstrDevicePassword);
        [DispId(90)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int RSASetEncryptionCertPw(
            [MarshalAs(UnmanagedType.Struct)] object vaCert,
            [MarshalAs(UnmanagedType.BStr)] string bstrDevicePassword);
        /// <summary>
        /// vaCustomData is a VARIANT passed alongside a separate int count, nCustomDataBlocks. The
        /// count is sent as given and is not derived from the array.
        /// </summary>
        [DispId(91)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SignatureGetIsoData(
            int nOptions,
            [MarshalAs(UnmanagedType.Struct)] object vaCustomData,
            int nCustomDataBlocks);
        /// <summary>
        /// bEnable is sent as a VARIANT_BOOL, -1 for true and 0 for false.
        /// </summary>
        [DispId(92)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SignatureSetSecureMode(bool bEnable);
        [DispId(93)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int ControlSetHotspotMode(int nMode, int nHotSpotId);
        [DispId(94)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DeviceGetConnectionType(int nIndex);
        [DispId(95)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DeviceStartService(int nType);
        [DispId(96)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySetPDF(int nXPos, int nYPos, int nPage, double dScale, int nOptions);
        /// <summary>
        /// The document goes in as a VARIANT, wrapped according to its runtime type, and the
        /// password as a BSTR.
        /// </summary>
        [DispId(97)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int PDFLoad(
            [MarshalAs(UnmanagedType.Struct)] object vaDocument,
            [MarshalAs(UnmanagedType.BStr)] string bstrPassword);
        [DispId(98)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int PDFGetPageCount();
        /// <summary>
        /// This returns a double rather than the int most methods return. PDFGetHeight has the same
        /// shape, and PDFSelectRect takes the same nUnit argument with its rectangle as doubles.
        /// </summary>
        [DispId(99)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        double PDFGetWidth(int nPage, int nUnit);
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        double PDFGetHeight(int nPage, int nUnit);
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int PDFSelectRect(int nPage, double dLeft, double dTop, double dWidth, double dHeight, int nUnit);
        /// <summary>
        /// Both lists are passed as BSTRs here, whereas DisplayConfigSlideShow pairs its list with
        /// a single int duration.
        /// </summary>
        [DispId(102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplayConfigSlideShowEx(
            [MarshalAs(UnmanagedType.BStr)] string bstrSlideList,
            [MarshalAs(UnmanagedType.BStr)] string bstrDurationList);
        [DispId(103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SensorSetScrollArea(
            int nLeft,
            int nTop,
            int nWidth,
            int nHeight);
        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SensorSetPenScrollingEnabled(bool bEnable);
        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DeviceGetCapabilities(int nIndex);
        [DispId(106)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DeviceGetNFCMode(int nIndex);
        [DispId(107)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DeviceSetNFCMode(int nMode, int nIndex);
        [DispId(108)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int PDFAddImage(
            int nPage,
            int nLeft,
            int nTop,
            int nImageHandle);
        [DispId(109)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int PDFAddImageFromFile(
            int nPage,
            int nLeft,
            int nTop,
            [MarshalAs(UnmanagedType.BStr)] string bstrPath);
        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int PDFRemoveImage(
            int nPage,
            int nId);
        /// <summary>
        /// Besides the usual left, top, width and height ints, this takes a BSTR of characters as
        /// its final argument.
        /// </summary>
        [DispId(112)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SensorAddKeypadHotSpot(
            int nLeft,
            int nTop,
            int nWidth,
            int nHeight,
            [MarshalAs(UnmanagedType.BStr)] string bstrChars);
        /// <summary>
        /// The entries come back through the ref BSTR, and nMaxEntries is passed by value as the
        /// last argument.
        /// </summary>
        [DispId(113)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SensorGetKeypadEntries(
            [MarshalAs(UnmanagedType.BStr)] ref string pbstrEntries,
            int nMaxEntries);
        [DispId(114)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int SensorClearKeypadEntries();
        /// <summary>
        /// This has the same first three parameters as RSASign, plus a trailing BSTR sign password.
        /// It is a distinct DispId, and its VARIANT result is returned the same way.
        /// </summary>
        [DispId(116)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RSASignPw(
            int nScheme,
            int nHashValue,
            int nOptions,
            [MarshalAs(UnmanagedType.BStr)] string bstrSignPassword);
        /// <summary>
        /// The new password comes first and the old one second, the reverse of DeviceSetPassword's
        /// current-then-new order. Swapping them sends the values in the wrong roles without any
        /// type error.
        /// </summary>
        [DispId(117)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int RSASetSignPassword(
            [MarshalAs(UnmanagedType.BStr)] string bstrNewPassword,
            [MarshalAs(UnmanagedType.BStr)] string bstrOldPassword,
            int nMaxWrongEntries);
        /// <summary>
        /// This is DisplaySetStandbyImage with an added int duration, under its own DispId.
        /// </summary>
        [DispId(118)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySetStandbyImageEx(int nImageHandle, int nDuration);
        [DispId(119)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        int DisplaySetStandbyImageFromFileEx(
            [MarshalAs(UnmanagedType.BStr)] string bstrPath,
            int nDuration);
        /// <summary>
        /// vaSignData is passed as a VARIANT wrapped by its runtime type, and the extracted result
        /// comes back as a VARIANT object.
        /// </summary>
        [DispId(120)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RSAExtractExtraData(
            int nHash2Algorithm,
            [MarshalAs(UnmanagedType.Struct)] object vaSignData);
    }
}

/*
 * Hosts an ActiveX signature-pad control inside Windows Forms and exposes its dispatch interface
 * as ordinary .NET properties, methods and events. AxHost creates the control and calls
 * AttachInterfaces to store the typed interface in ocx. It then calls CreateSink to connect an
 * event multicaster to the control's connection point. Every property and method checks ocx,
 * forwards directly to it and returns the control's own status code or VARIANT result unchanged.
 * Optional COM parameters are served by pairs of overloads: the shorter one invokes through
 * reflection with Type.Missing, the longer one passes the caller's object. Events travel from the
 * control into the multicaster, which packs the arguments into a small event object and calls the
 * wrapper's RaiseOn method for the matching public event.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;


namespace AxSTPadCaptLib
{
	/// <summary>
	/// Wraps the signature-pad ActiveX control so it can sit on a Windows Forms form. AxHost
	/// creates the control from this class id. The GUID passed to the base constructor must stay
	/// identical to it, or the host loads a different control or none.
	/// </summary>
	[AxHost.Clsid("{3946312b-1829-4d4f-a2df-cd35c8908ba1}")]
	[DesignTimeVisible(true)]
	[DefaultEvent("SensorHotSpotPressed")]
	public class AxSTPadCapt : AxHost
	{
		/// <summary>
		/// Typed dispatch interface of the live control. It stays null until AxHost calls
		/// AttachInterfaces after the window handle exists. Every member below checks it first and
		/// throws InvalidActiveXStateException rather than a NullReferenceException.
		/// </summary>
		private STPadCaptLib._DSTPadCapt ocx;
		
		/// <summary>
		/// Receives the control's COM events and forwards them to the Raise methods below. A field
		/// reference keeps it alive for as long as the connection point holds it.
		/// </summary>
		private AxSTPadCaptEventMulticaster eventMulticaster;
		
		/// <summary>
		/// Connection to the control's event source. DetachSink needs it to unadvise, and it stays
		/// null if CreateSink failed.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// Same class id as the Clsid attribute, without braces.
		/// </summary>
		public AxSTPadCapt() : base("3946312b-1829-4d4f-a2df-cd35c8908ba1")
		{
		}
		
		/// <summary>
		/// Hidden from designer serialization, so these values are never written into
		/// InitializeComponent. They only exist on a live control and must be set in code at run
		/// time. The same applies to every property below.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(3)]
		public virtual int DisplayWidth
		{
			// Nothing is cached in this wrapper, so each read asks the live control again through
			// ocx.
			get
			{
				// Reading or writing before the control is created throws
				// InvalidActiveXStateException. The same pattern repeats in every member of this
				// class.
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("DisplayWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DisplayWidth;
			}
			// The value goes to the control without any range check here; a failing HRESULT from
			// the control surfaces from interop as an exception at this assignment.
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("DisplayWidth", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DisplayWidth = value;
			}
		}
		
		/// <summary>
		/// Paired with DisplayWidth, and forwarded the same way. Setting width and height is two
		/// separate COM calls, so the control sees the first value on its own before the second
		/// arrives.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(4)]
		public virtual int DisplayHeight
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("DisplayHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DisplayHeight;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("DisplayHeight", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DisplayHeight = value;
			}
		}
			
		/// <summary>
		/// A C# bool crosses as a VARIANT_BOOL: true is sent as -1 and false as 0, and on reading
		/// any nonzero value comes back as true.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(13)]
		public virtual bool SignatureState
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("SignatureState", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SignatureState;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("SignatureState", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SignatureState = value;
			}
		}
		
		/// <summary>
		/// Typed as object because the control uses a VARIANT here. Interop converts whatever the
		/// control returns to the matching .NET object, and the caller must cast it. The setter
		/// sends the object back the same way.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(16)]
		public virtual object SignatureSignData
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("SignatureSignData", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SignatureSignData;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("SignatureSignData", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SignatureSignData = value;
			}
		}

		/// <summary>
		/// Exposed as a Color, but the control stores an OLE color as an unsigned 32-bit value. The
		/// getter and setter convert in both directions through AxHost.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(17)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color ControlBackColor
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("ControlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
				// Converts the OLE color to a Color. A system-color OLE value maps back to the
				// matching system Color, not just to RGB.
				return AxHost.GetColorFromOleColor(ocx.ControlBackColor);
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("ControlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
				// Converts the Color to an OLE color before it crosses into COM.
				ocx.ControlBackColor = AxHost.GetOleColorFromColor(value);
			}
		}
		
		/// <summary>
		/// Same conversion as ControlBackColor. For example, setting Color.Red sends the OLE value
		/// 0x000000FF, because an OLE color keeps red in the low byte, and Color.Blue sends
		/// 0x00FF0000. Alpha is not part of an OLE color, so a semi-transparent Color reads back
		/// opaque.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(20)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color ControlPenColor
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("ControlPenColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(ocx.ControlPenColor);
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("ControlPenColor", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ControlPenColor = AxHost.GetOleColorFromColor(value);
			}
		}
		
		/// <summary>
		/// Another bool property, sent as a VARIANT_BOOL in the same way as SignatureState.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(25)]
		public virtual bool DeviceLedDefaultFlag
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("DeviceLedDefaultFlag", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DeviceLedDefaultFlag;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("DeviceLedDefaultFlag", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DeviceLedDefaultFlag = value;
			}
		}
		
		/// <summary>
		/// Declared short, so a caller holding an int must narrow it. In an unchecked context an
		/// int of 40000 becomes -25536 before it reaches the control, while a checked context
		/// throws OverflowException instead.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(32)]
		public virtual short ControlPenWidth
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("ControlPenWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ControlPenWidth;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("ControlPenWidth", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ControlPenWidth = value;
			}
		}
		
		/// <summary>
		/// Also short, with the same narrowing rule as ControlPenWidth. The wrapper attaches no
		/// meaning to the values and passes them straight through.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(36)]
		public virtual short ControlMirrorDisplay
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("ControlMirrorDisplay", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ControlMirrorDisplay;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("ControlMirrorDisplay", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ControlMirrorDisplay = value;
			}
		}

		/// <summary>
		/// Same Color-to-OLE round trip as the other color properties. Only the red, green and blue
		/// parts, or a system-color index, survive it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(37)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color ControlRectColor
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("ControlRectColor", AxHost.ActiveXInvokeKind.PropertyGet);
				return AxHost.GetColorFromOleColor(ocx.ControlRectColor);
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("ControlRectColor", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ControlRectColor = AxHost.GetOleColorFromColor(value);
			}
		}
		
		/// <summary>
		/// Strings cross as BSTRs. A null C# string is sent as a null BSTR, not as an empty one,
		/// and a null BSTR from the getter arrives as null.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(60)]
		public virtual string ControlAppName
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("ControlAppName", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ControlAppName;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("ControlAppName", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ControlAppName = value;
			}
		}
		
		/// <summary>
		/// Kept apart from DisplayWidth. The wrapper has no link between the two pairs, so setting
		/// one never changes the other on this side.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(64)]
		public virtual int DisplayTargetWidth
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("DisplayTargetWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DisplayTargetWidth;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("DisplayTargetWidth", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DisplayTargetWidth = value;
			}
		}
		
		/// <summary>
		/// Forwarded as a plain int, like DisplayTargetWidth.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(65)]
		public virtual int DisplayTargetHeight
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("DisplayTargetHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DisplayTargetHeight;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("DisplayTargetHeight", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DisplayTargetHeight = value;
			}
		}
		
		/// <summary>
		/// Plain int pass-through with no range check here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(66)]
		public virtual int DisplayScrollSpeed
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("DisplayScrollSpeed", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DisplayScrollSpeed;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("DisplayScrollSpeed", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DisplayScrollSpeed = value;
			}
		}
		
		/// <summary>
		/// Separate from the ControlGetVersion method, which calls its own dispatch member. The
		/// wrapper does not tie the property and the method together.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(68)]
		public virtual string ControlVersion
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("ControlVersion", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ControlVersion;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("ControlVersion", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ControlVersion = value;
			}
		}
		
		/// <summary>
		/// Plain int pass-through. Any permitted set of values is the control's to enforce.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(86)]
		public virtual int DisplayRotation
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("DisplayRotation", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DisplayRotation;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("DisplayRotation", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DisplayRotation = value;
			}
		}
		
		/// <summary>
		/// A double, so a fractional value such as 0.5 crosses to the control without rounding.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(111)]
		public virtual double DisplayResolution
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("DisplayResolution", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DisplayResolution;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("DisplayResolution", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DisplayResolution = value;
			}
		}
		
		/// <summary>
		/// An int pass-through. This wrapper holds no password state of its own.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(115)]
		public virtual int RSASignPasswordLength
		{
			get
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("RSASignPasswordLength", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.RSASignPasswordLength;
			}
			set
			{
				if( ocx == null )
					throw new AxHost.InvalidActiveXStateException("RSASignPasswordLength", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.RSASignPasswordLength = value;
			}
		}


		
        /// <summary>
        /// The events below fire only if CreateSink managed to connect the multicaster. If it did
        /// not, handlers attach without error but are never called.
        /// </summary>
        public event _DSTPadCaptEvents_SensorHotSpotPressedEventHandler SensorHotSpotPressed;
		
        /// <summary>
        /// Raised through RaiseOnDeviceDisconnected. Handlers receive the wrapper as sender and the
        /// control's index in e.nIndex.
        /// </summary>
        public event _DSTPadCaptEvents_DeviceDisconnectedEventHandler DeviceDisconnected;
		
        /// <summary>
        /// Handlers get e.nPointsCount exactly as the control passed it to the multicaster.
        /// </summary>
        public event _DSTPadCaptEvents_SensorTimeoutOccuredEventHandler SensorTimeoutOccured;
		
        /// <summary>
        /// e.nXPos and e.nYPos carry the two ints the control reported.
        /// </summary>
        public event _DSTPadCaptEvents_DisplayScrollPosChangedEventHandler DisplayScrollPosChanged;
		
        /// <summary>
        /// Each callback from the control builds a fresh event object holding four ints. Handlers
        /// run synchronously inside that callback, so a slow handler delays the control's return
        /// from it.
        /// </summary>
        public event _DSTPadCaptEvents_SignatureDataReceivedEventHandler SignatureDataReceived;
		
		/// <summary>
		/// Rectangles in this class are given as left, top, width and height, not right and bottom.
		/// For example, a box 100 wide starting at x 20 is passed as (20, top, 100, height), not
		/// (20, top, 120, height).
		/// </summary>
		public virtual int DisplaySetOverlayRect(int nLeft, int nTop, int nWidth, int nHeight)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetOverlayRect", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplaySetOverlayRect(nLeft, nTop, nWidth, nHeight);
			return returnValue;
		}
		
		/// <summary>
		/// Same rectangle layout plus nType, all forwarded unchanged. The int result is whatever
		/// the control returns for this call.
		/// </summary>
		public virtual int SensorAddScrollHotSpot(int nLeft, int nTop, int nWidth, int nHeight, int nType)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SensorAddScrollHotSpot", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SensorAddScrollHotSpot(nLeft, nTop, nWidth, nHeight, nType);
			return returnValue;
		}
		
		/// <summary>
		/// Counterpart of DisplayGetScrollPos, but both values go in by value, so nothing is
		/// written back to the caller.
		/// </summary>
		public virtual int DisplaySetScrollPos(int nXPos, int nYPos)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetScrollPos", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplaySetScrollPos(nXPos, nYPos);
			return returnValue;
		}
		
		/// <summary>
		/// Both positions are ref and are overwritten by the control. The int result is the
		/// control's status code, not a coordinate.
		/// </summary>
		public virtual int DisplayGetScrollPos(ref int pnXPos,  ref int pnYPos)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplayGetScrollPos", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The caller's current values also go in. If x holds 5 before the call, it holds
			// whatever the control wrote afterwards.
			int returnValue = ocx.DisplayGetScrollPos(ref pnXPos, ref pnYPos);
			return returnValue;
		}
		
		/// <summary>
		/// A method on its own dispatch member, separate from the SignatureSignData property. The
		/// wrapper does not keep the two in step.
		/// </summary>
		public virtual object SignatureGetSignData()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SignatureGetSignData", AxHost.ActiveXInvokeKind.MethodInvoke);
			object returnValue = ocx.SignatureGetSignData();
			return returnValue;
		}
		
		/// <summary>
		/// Takes one int and returns the control's int. No scaling happens on this side, so a point
		/// needs one call for each coordinate it has.
		/// </summary>
		public virtual int SignatureScaleToDisplay(int nSensorValue)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SignatureScaleToDisplay", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SignatureScaleToDisplay(nSensorValue);
			return returnValue;
		}
		
		public virtual int ControlSetLogDirectory(string bstrPath)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("ControlSetLogDirectory", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The interface declares a second, optional parameter that C# cannot leave out in a
			// direct call. Invoking through reflection with Type.Missing lets COM interop pass it
			// as "parameter not supplied", so the control applies its own default. The array
			// length must equal the declared parameter count.
			Object[] args = new Object[]{
				bstrPath, Type.Missing};
			// The lookup uses the interop interface type rather than ocx.GetType(), so the args
			// array must match that declaration's parameter list.
			System.Type type = typeof(STPadCaptLib._DSTPadCapt);
			// The member is looked up by its name string on every call and is not cached. The
			// string must stay equal to the interface member's name, or the lookup returns null
			// and Invoke cannot run.
			System.Reflection.MethodInfo method = type.GetMethod("ControlSetLogDirectory");
			// An exception thrown by the control surfaces here wrapped in
			// TargetInvocationException. The overload that calls directly throws it unwrapped.
			int returnValue = (int) method.Invoke(this.ocx, args);
			return returnValue;
		}
		
		/// <summary>
		/// Passes nOptions through unchanged. A null object reaches the control as an empty
		/// VARIANT, which is not the same as Type.Missing.
		/// </summary>
		public virtual int ControlSetLogDirectory(string bstrPath, object nOptions)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("ControlSetLogDirectory", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Direct call. It differs from the reflection overload only in how the second argument
			// is supplied.
			int returnValue = ocx.ControlSetLogDirectory(bstrPath, nOptions);
			return returnValue;
		}
		
		/// <summary>
		/// The address is written back into pbstrAddress. nIndex picks the device, in the same way
		/// as the other Device members that take an index.
		/// </summary>
		public virtual int DeviceGetIPAddress(ref string pbstrAddress, int nIndex)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceGetIPAddress", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The incoming string goes in as a BSTR, and the control's output replaces it in the
			// caller's variable.
			int returnValue = ocx.DeviceGetIPAddress(ref pbstrAddress, nIndex);
			return returnValue;
		}
		
		/// <summary>
		/// Both values go to the control as ints. Their units and allowed ranges are not checked on
		/// this side.
		/// </summary>
		public virtual int RSAGenerateSigningCert(int nKeyLen, int nValidity)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSAGenerateSigningCert", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.RSAGenerateSigningCert(nKeyLen, nValidity);
			return returnValue;
		}
		
		/// <summary>
		/// vaCert is an object, so the compiler accepts any value. A byte[] crosses to COM as a
		/// SAFEARRAY of bytes, and a string crosses as a BSTR.
		/// </summary>
		public virtual int RSASetSigningCert(object vaCert, string bstrPassword)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSASetSigningCert", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The password string is handed on as given. The wrapper stores no copy of it.
			int returnValue = ocx.RSASetSigningCert(vaCert, bstrPassword);
			return returnValue;
		}
		
		/// <summary>
		/// Despite the name, the result is a VARIANT converted to object, not a System.IO.Stream.
		/// The caller casts it to whatever type the control actually returns.
		/// </summary>
		public virtual object RSASaveSigningCertAsStream(int nType)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSASaveSigningCertAsStream", AxHost.ActiveXInvokeKind.MethodInvoke);
			object returnValue = ocx.RSASaveSigningCertAsStream(nType);
			return returnValue;
		}
		
		/// <summary>
		/// File form of the method above. It takes the same nType, but the control writes to
		/// bstrPath and returns an int status.
		/// </summary>
		public virtual int RSASaveSigningCertAsFile(string bstrPath, int nType)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSASaveSigningCertAsFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.RSASaveSigningCertAsFile(bstrPath, nType);
			return returnValue;
		}
		
		/// <summary>
		/// vaData crosses as a VARIANT. nAlgorithm and nOptions are plain ints with no validation
		/// here.
		/// </summary>
		public virtual int RSASetHash(object vaData, int nAlgorithm, int nOptions)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSASetHash", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.RSASetHash(vaData, nAlgorithm, nOptions);
			return returnValue;
		}
		
		/// <summary>
		/// The result is the control's VARIANT after interop conversion, returned as object.
		/// </summary>
		public virtual object RSASign(int nScheme, int nHashValue, int nOptions)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSASign", AxHost.ActiveXInvokeKind.MethodInvoke);
			object returnValue = ocx.RSASign(nScheme, nHashValue, nOptions);
			return returnValue;
		}
		
		/// <summary>
		/// Same VARIANT handling for vaCert as in RSASetSigningCert.
		/// </summary>
		public virtual int RSASetEncryptionCert(object vaCert)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSASetEncryptionCert", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.RSASetEncryptionCert(vaCert);
			return returnValue;
		}
		
		/// <summary>
		/// Returns the string from the interface directly. A null BSTR arrives as null.
		/// </summary>
		public virtual string RSAGetEncryptionCertId()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSAGetEncryptionCertId", AxHost.ActiveXInvokeKind.MethodInvoke);
			String returnValue = ocx.RSAGetEncryptionCertId();
			return returnValue;
		}
		
		/// <summary>
		/// nOptions is forwarded untouched, and the VARIANT result is returned as object.
		/// </summary>
		public virtual object RSAGetSignData(int nOptions)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSAGetSignData", AxHost.ActiveXInvokeKind.MethodInvoke);
			object returnValue = ocx.RSAGetSignData(nOptions);
			return returnValue;
		}
		
		/// <summary>
		/// pnExtraData is ref and is overwritten by the control alongside the decrypted data that
		/// is returned.
		/// </summary>
		public virtual object RSADecryptSignData(object vaEncrypted, object vaCert, string bstrPassword,  ref int pnExtraData)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSADecryptSignData", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The three inputs go in by value. Only pnExtraData comes back, with its earlier value
			// replaced.
			object returnValue = ocx.RSADecryptSignData(vaEncrypted, vaCert, bstrPassword, ref pnExtraData);
			return returnValue;
		}
		
		/// <summary>
		/// Both ints are forwarded unchanged, and the VARIANT result is returned as object.
		/// </summary>
		public virtual object RSACreateDisplayHash(int nAlgorithm, int nSource)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSACreateDisplayHash", AxHost.ActiveXInvokeKind.MethodInvoke);
			object returnValue = ocx.RSACreateDisplayHash(nAlgorithm, nSource);
			return returnValue;
		}
		
		/// <summary>
		/// clrBack is a raw unsigned OLE color, not a Color. No conversion is done here, unlike the
		/// Color properties above.
		/// </summary>
		public virtual object RSACreateHashedImage(object vaImageData, uint clrBack, int nModelType, int nFileType)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSACreateHashedImage", AxHost.ActiveXInvokeKind.MethodInvoke);
			// To pass white here, use (uint)ColorTranslator.ToOle(Color.White), which is
			// 0x00FFFFFF. Color.White.ToArgb() would instead give 0xFFFFFFFF, with an alpha byte
			// the OLE format does not use.
			object returnValue = ocx.RSACreateHashedImage(vaImageData, clrBack, nModelType, nFileType);
			return returnValue;
		}
		
		/// <summary>
		/// The feature is named by a string that the wrapper passes on without checking.
		/// </summary>
		public virtual int DeviceDisableFeature(string bstrFeature)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceDisableFeature", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DeviceDisableFeature(bstrFeature);
			return returnValue;
		}
		
		/// <summary>
		/// Three strings in the order key, current and new. Swapping the last two would not be
		/// caught here, because all three have the same type.
		/// </summary>
		public virtual int DeviceSetPassword(string bstrKey, string bstrCurrentPassword, string bstrNewPassword)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceSetPassword", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DeviceSetPassword(bstrKey, bstrCurrentPassword, bstrNewPassword);
			return returnValue;
		}
		
		/// <summary>
		/// RSAGenerateSigningCert with an extra device password string at the end. The two are
		/// independent dispatch members.
		/// </summary>
		public virtual int RSAGenerateSigningCertPw(int nKeyLen, int nValidity, string bstrDevicePassword)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSAGenerateSigningCertPw", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.RSAGenerateSigningCertPw(nKeyLen, nValidity, bstrDevicePassword);
			return returnValue;
		}
		
		/// <summary>
		/// RSASetSigningCert with a device password added as the third argument, forwarded in that
		/// order.
		/// </summary>
		public virtual int RSASetSigningCertPw(object vaCert, string bstrPassword, string bstrDevicePassword)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSASetSigningCertPw", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.RSASetSigningCertPw(vaCert, bstrPassword, bstrDevicePassword);
			return returnValue;
		}
		
		/// <summary>
		/// RSASetEncryptionCert with a device password as the second argument.
		/// </summary>
		public virtual int RSASetEncryptionCertPw(object vaCert, string bstrDevicePassword)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSASetEncryptionCertPw", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.RSASetEncryptionCertPw(vaCert, bstrDevicePassword);
			return returnValue;
		}
		
		/// <summary>
		/// nCustomDataBlocks is passed separately from vaCustomData. The wrapper does not check
		/// that the count matches the data.
		/// </summary>
		public virtual object SignatureGetIsoData(int nOptions, object vaCustomData, int nCustomDataBlocks)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SignatureGetIsoData", AxHost.ActiveXInvokeKind.MethodInvoke);
			object returnValue = ocx.SignatureGetIsoData(nOptions, vaCustomData, nCustomDataBlocks);
			return returnValue;
		}
		
		/// <summary>
		/// bEnable crosses as a VARIANT_BOOL, so true is sent as -1.
		/// </summary>
		public virtual int SignatureSetSecureMode(bool bEnable)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SignatureSetSecureMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SignatureSetSecureMode(bEnable);
			return returnValue;
		}
		
		/// <summary>
		/// Same parameter list as SensorSetHotspotMode, but a separate dispatch member. Each
		/// wrapper method forwards only to its own member.
		/// </summary>
		public virtual int ControlSetHotspotMode(int nMode, int nHotSpotId)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("ControlSetHotspotMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.ControlSetHotspotMode(nMode, nHotSpotId);
			return returnValue;
		}
		
		/// <summary>
		/// Index-based query. The int result is returned without decoding.
		/// </summary>
		public virtual int DeviceGetConnectionType(int nIndex)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceGetConnectionType", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DeviceGetConnectionType(nIndex);
			return returnValue;
		}
		
		/// <summary>
		/// nType is forwarded as-is.
		/// </summary>
		public virtual int DeviceStartService(int nType)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceStartService", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DeviceStartService(nType);
			return returnValue;
		}
		
		/// <summary>
		/// dScale is a double, so a value such as 0.5 reaches the control unrounded. Position, page
		/// and options are ints.
		/// </summary>
		public virtual int DisplaySetPDF(int nXPos, int nYPos, int nPage, double dScale, int nOptions)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetPDF", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplaySetPDF(nXPos, nYPos, nPage, dScale, nOptions);
			return returnValue;
		}
		
		/// <summary>
		/// vaDocument is an object. A byte[] crosses as a SAFEARRAY and a string as a BSTR, and the
		/// control decides which forms it accepts.
		/// </summary>
		public virtual int PDFLoad(object vaDocument, string bstrPassword)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("PDFLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.PDFLoad(vaDocument, bstrPassword);
			return returnValue;
		}
		
		/// <summary>
		/// The count comes straight from the control. The wrapper keeps no loaded-document state.
		/// </summary>
		public virtual int PDFGetPageCount()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("PDFGetPageCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.PDFGetPageCount();
			return returnValue;
		}
		
		public virtual double PDFGetWidth(int nPage, int nUnit)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("PDFGetWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Callers get the width in the unit chosen by nUnit.
			double returnValue = ocx.PDFGetWidth(nPage, nUnit);
			return returnValue;
		}
		
		/// <summary>
		/// Height counterpart of PDFGetWidth, taking the same nPage and nUnit arguments.
		/// </summary>
		public virtual double PDFGetHeight(int nPage, int nUnit)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("PDFGetHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
			double returnValue = ocx.PDFGetHeight(nPage, nUnit);
			return returnValue;
		}
		
		/// <summary>
		/// The rectangle uses doubles, unlike the int rectangles of the Display and Sensor members,
		/// and is measured in the unit given by nUnit.
		/// </summary>
		public virtual int PDFSelectRect(int nPage, double dLeft, double dTop, double dWidth, double dHeight, int nUnit)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("PDFSelectRect", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.PDFSelectRect(nPage, dLeft, dTop, dWidth, dHeight, nUnit);
			return returnValue;
		}
		
		/// <summary>
		/// Both lists are plain strings that the wrapper does not parse. Their format and whether
		/// their lengths match are left to the control.
		/// </summary>
		public virtual int DisplayConfigSlideShowEx(string bstrSlideList, string bstrDurationList)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplayConfigSlideShowEx", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplayConfigSlideShowEx(bstrSlideList, bstrDurationList);
			return returnValue;
		}
		
		/// <summary>
		/// Same left, top, width, height layout as the other rectangle methods.
		/// </summary>
		public virtual int SensorSetScrollArea(int nLeft, int nTop, int nWidth, int nHeight)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SensorSetScrollArea", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SensorSetScrollArea(nLeft, nTop, nWidth, nHeight);
			return returnValue;
		}
		
		/// <summary>
		/// bEnable is sent as a VARIANT_BOOL.
		/// </summary>
		public virtual int SensorSetPenScrollingEnabled(bool bEnable)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SensorSetPenScrollingEnabled", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SensorSetPenScrollingEnabled(bEnable);
			return returnValue;
		}
		
		/// <summary>
		/// Returns the control's int as-is. Any flags inside it are for the caller to decode.
		/// </summary>
		public virtual int DeviceGetCapabilities(int nIndex)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceGetCapabilities", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DeviceGetCapabilities(nIndex);
			return returnValue;
		}
		
		/// <summary>
		/// Takes only the index and returns the control's int.
		/// </summary>
		public virtual int DeviceGetNFCMode(int nIndex)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceGetNFCMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DeviceGetNFCMode(nIndex);
			return returnValue;
		}
		
		/// <summary>
		/// The mode comes first and the index last, so keep this order when switching from
		/// DeviceGetNFCMode, which takes only the index.
		/// </summary>
		public virtual int DeviceSetNFCMode(int nMode, int nIndex)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceSetNFCMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DeviceSetNFCMode(nMode, nIndex);
			return returnValue;
		}
		
		/// <summary>
		/// The image handle is passed as an int value. The wrapper neither creates nor releases it.
		/// </summary>
		public virtual int PDFAddImage(int nPage, int nLeft, int nTop, int nImageHandle)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("PDFAddImage", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.PDFAddImage(nPage, nLeft, nTop, nImageHandle);
			return returnValue;
		}
		
		/// <summary>
		/// Same placement arguments as PDFAddImage, with a file path in place of the handle.
		/// </summary>
		public virtual int PDFAddImageFromFile(int nPage, int nLeft, int nTop, string bstrPath)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("PDFAddImageFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.PDFAddImageFromFile(nPage, nLeft, nTop, bstrPath);
			return returnValue;
		}
		
		/// <summary>
		/// nId is forwarded unchanged alongside the page.
		/// </summary>
		public virtual int PDFRemoveImage(int nPage, int nId)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("PDFRemoveImage", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.PDFRemoveImage(nPage, nId);
			return returnValue;
		}
		
		/// <summary>
		/// Rectangle layout as elsewhere. bstrChars is sent as one BSTR.
		/// </summary>
		public virtual int SensorAddKeypadHotSpot(int nLeft, int nTop, int nWidth, int nHeight, string bstrChars)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SensorAddKeypadHotSpot", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SensorAddKeypadHotSpot(nLeft, nTop, nWidth, nHeight, bstrChars);
			return returnValue;
		}
		
		/// <summary>
		/// The entries are written back into pbstrEntries. nMaxEntries caps how many the control
		/// returns.
		/// </summary>
		public virtual int SensorGetKeypadEntries(ref string pbstrEntries, int nMaxEntries)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SensorGetKeypadEntries", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SensorGetKeypadEntries(ref pbstrEntries, nMaxEntries);
			return returnValue;
		}
		
		/// <summary>
		/// No arguments. The int result is the control's status.
		/// </summary>
		public virtual int SensorClearKeypadEntries()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SensorClearKeypadEntries", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SensorClearKeypadEntries();
			return returnValue;
		}
		
		/// <summary>
		/// RSASign with a sign password string appended as the fourth argument.
		/// </summary>
		public virtual object RSASignPw(int nScheme, int nHashValue, int nOptions, string bstrSignPassword)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSASignPw", AxHost.ActiveXInvokeKind.MethodInvoke);
			object returnValue = ocx.RSASignPw(nScheme, nHashValue, nOptions, bstrSignPassword);
			return returnValue;
		}
		
		/// <summary>
		/// The new password comes first and the old one second, the opposite of DeviceSetPassword's
		/// current-then-new order.
		/// </summary>
		public virtual int RSASetSignPassword(string bstrNewPassword, string bstrOldPassword, int nMaxWrongEntries)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSASetSignPassword", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.RSASetSignPassword(bstrNewPassword, bstrOldPassword, nMaxWrongEntries);
			return returnValue;
		}
		
		/// <summary>
		/// DisplaySetStandbyImage with an added nDuration, forwarded as an int.
		/// </summary>
		public virtual int DisplaySetStandbyImageEx(int nImageHandle, int nDuration)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetStandbyImageEx", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplaySetStandbyImageEx(nImageHandle, nDuration);
			return returnValue;
		}
		
		/// <summary>
		/// File form of DisplaySetStandbyImageEx, taking the same nDuration.
		/// </summary>
		public virtual int DisplaySetStandbyImageFromFileEx(string bstrPath, int nDuration)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetStandbyImageFromFileEx", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplaySetStandbyImageFromFileEx(bstrPath, nDuration);
			return returnValue;
		}
		
		/// <summary>
		/// vaSignData crosses as a VARIANT, and the result comes back as object.
		/// </summary>
		public virtual object RSAExtractExtraData(int nHash2Algorithm, object vaSignData)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("RSAExtractExtraData", AxHost.ActiveXInvokeKind.MethodInvoke);
			object returnValue = ocx.RSAExtractExtraData(nHash2Algorithm, vaSignData);
			return returnValue;
		}
		
		/// <summary>
		/// The wrapper keeps no device list of its own. Each call asks the control again.
		/// </summary>
		public virtual int DeviceGetCount()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceGetCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DeviceGetCount();
			return returnValue;
		}
		
		/// <summary>
		/// Serial and type are written back through the ref parameters for the device at nIndex.
		/// </summary>
		public virtual int DeviceGetInfo( ref string pbstrSerial,  ref int pnType, int nIndex)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceGetInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Both ref values are replaced by the control. The int result is its status, not the
			// type.
			int returnValue = ocx.DeviceGetInfo(ref pbstrSerial,  ref pnType, nIndex);
			return returnValue;
		}
		
		public virtual int DeviceOpen(int nIndex)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Reflection with Type.Missing leaves bEraseDisplay unsupplied, so the control's
			// default applies. Prefer the two-argument overload when the erase behaviour matters.
			Object[] args = new Object[]{
				nIndex, Type.Missing};
			// Same reflection route as ControlSetLogDirectory, with args matching DeviceOpen's two
			// declared parameters.
			System.Type type = typeof(STPadCaptLib._DSTPadCapt);
			System.Reflection.MethodInfo method = type.GetMethod("DeviceOpen");
			// The (int) cast unboxes the object that Invoke returns.
			int returnValue = (int) method.Invoke(this.ocx, args);
			return returnValue;
		}
		
		/// <summary>
		/// bEraseDisplay is an object because the COM parameter is an optional VARIANT. Anything
		/// passed, including null, counts as supplied.
		/// </summary>
		public virtual int DeviceOpen(int nIndex, object bEraseDisplay)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
			// For example, DeviceOpen(0, false) sends a VARIANT_BOOL false, while DeviceOpen(0)
			// sends no value at all for the second parameter.
			int returnValue = ocx.DeviceOpen(nIndex, bEraseDisplay);
			return returnValue;
		}
		
		/// <summary>
		/// Has no optional parameter, so unlike DeviceOpen there is a single overload.
		/// </summary>
		public virtual int DeviceClose(int nIndex)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceClose", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DeviceClose(nIndex);
			return returnValue;
		}
		
		/// <summary>
		/// No arguments. The int result is the control's status code.
		/// </summary>
		public virtual int SignatureStart()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SignatureStart", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SignatureStart();
			return returnValue;
		}
		
		/// <summary>
		/// Same shape as SignatureStart: a single call with an int status back.
		/// </summary>
		public virtual int SignatureConfirm()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SignatureConfirm", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SignatureConfirm();
			return returnValue;
		}
		
		/// <summary>
		/// nLedColor is a plain int, not a Color or an OLE color, and the wrapper does no
		/// conversion.
		/// </summary>
		public virtual int DeviceSetLed(int nLedColor)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceSetLed", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DeviceSetLed(nLedColor);
			return returnValue;
		}
		
		/// <summary>
		/// Rectangle given as left, top, width and height, e.g. (10, 10, 200, 80) covers x from 10
		/// to 210.
		/// </summary>
		public virtual int SensorSetSignRect(int nLeft, int nTop, int nWidth, int nHeight)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SensorSetSignRect", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SensorSetSignRect(nLeft, nTop, nWidth, nHeight);
			return returnValue;
		}
		
		/// <summary>
		/// Clears through its own dispatch member, separate from ControlErase and DisplayEraseRect.
		/// </summary>
		public virtual int DisplayErase()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplayErase", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplayErase();
			return returnValue;
		}
		
		/// <summary>
		/// Same rectangle layout. Compare SensorAddScrollHotSpot, which adds an nType.
		/// </summary>
		public virtual int SensorAddHotSpot(int nLeft, int nTop, int nWidth, int nHeight)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SensorAddHotSpot", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SensorAddHotSpot(nLeft, nTop, nWidth, nHeight);
			return returnValue;
		}
		
		/// <summary>
		/// One call. The int result is the control's status.
		/// </summary>
		public virtual int SensorClearHotSpots()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SensorClearHotSpots", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SensorClearHotSpots();
			return returnValue;
		}
		
		/// <summary>
		/// A separate dispatch member from DisplayErase. The wrapper does not relate the two.
		/// </summary>
		public virtual int ControlErase()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("ControlErase", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.ControlErase();
			return returnValue;
		}
		
		/// <summary>
		/// Returns the current mode as an int.
		/// </summary>
		public virtual int SensorGetSampleRateMode()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SensorGetSampleRateMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SensorGetSampleRateMode();
			return returnValue;
		}
		
		/// <summary>
		/// Setter counterpart of SensorGetSampleRateMode, taking the mode as an int.
		/// </summary>
		public virtual int SensorSetSampleRateMode(int nMode)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SensorSetSampleRateMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SensorSetSampleRateMode(nMode);
			return returnValue;
		}
		
		/// <summary>
		/// The font name is a BSTR. Size and options are ints forwarded unchanged.
		/// </summary>
		public virtual int DisplaySetFont(string bstrName, int nSize, int nOptions)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetFont", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplaySetFont(bstrName, nSize, nOptions);
			return returnValue;
		}
		
		/// <summary>
		/// Position and alignment are ints, and the text is a BSTR.
		/// </summary>
		public virtual int DisplaySetText(int nXPos, int nYPos, int nAlignment, string bstrText)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetText", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplaySetText(nXPos, nYPos, nAlignment, bstrText);
			return returnValue;
		}
		
		public virtual int DisplaySetTextInRect(int nLeft, int nTop, int nWidth, int nHeight, int nAlignment, string bstrText)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetTextInRect", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Six arguments plus Type.Missing for the optional seventh, nOptions. The array order
			// must match the interface's parameter order exactly.
			Object[] args = new Object[]{
				nLeft, nTop, nWidth, nHeight, nAlignment, bstrText, Type.Missing};
			// When Type.Missing is passed through reflection, COM interop marshals it as a
			// VT_ERROR VARIANT holding DISP_E_PARAMNOTFOUND, which is how a dispatch member is
			// told that an optional argument was left out.
			System.Type type = typeof(STPadCaptLib._DSTPadCapt);
			// Looked up by name on each call, like the other reflection overloads.
			System.Reflection.MethodInfo method = type.GetMethod("DisplaySetTextInRect");
			// Exceptions from the control arrive wrapped in TargetInvocationException, as with the
			// other reflection calls.
			int returnValue = (int) method.Invoke(this.ocx, args);
			return returnValue;
		}
		
		public virtual int DisplaySetTextInRect(int nLeft, int nTop, int nWidth, int nHeight, int nAlignment, string bstrText, object nOptions)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetTextInRect", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Direct call with nOptions supplied. A null here is sent as an empty VARIANT, not as
			// a missing one.
			int returnValue = ocx.DisplaySetTextInRect(nLeft, nTop, nWidth, nHeight, nAlignment, bstrText, nOptions);
			return returnValue;
		}
		
		/// <summary>
		/// The image handle is forwarded as an int value and is not freed here.
		/// </summary>
		public virtual int DisplaySetImage(int nXPos, int nYPos, int nImageHandle)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetImage", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplaySetImage(nXPos, nYPos, nImageHandle);
			return returnValue;
		}
		
		/// <summary>
		/// No arguments. The int result is the control's status.
		/// </summary>
		public virtual int SignatureRetry()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SignatureRetry", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SignatureRetry();
			return returnValue;
		}
		
		public virtual int SignatureCancel()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SignatureCancel", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The only argument, nErase, is optional. Type.Missing lets the control choose its
			// default erase behaviour.
			Object[] args = new Object[]{
				Type.Missing};
			// Same reflection route as the other overloads, with a one-element args array.
			System.Type type = typeof(STPadCaptLib._DSTPadCapt);
			System.Reflection.MethodInfo method = type.GetMethod("SignatureCancel");
			int returnValue = (int) method.Invoke(this.ocx, args);
			return returnValue;
		}
		
		public virtual int SignatureCancel(object nErase)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SignatureCancel", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Any object passed, null included, counts as a supplied nErase.
			int returnValue = ocx.SignatureCancel(nErase);
			return returnValue;
		}
		
		/// <summary>
		/// File-path form of DisplaySetImage, taking the same position arguments.
		/// </summary>
		public virtual int DisplaySetImageFromFile(int nXPos, int nYPos, string bstrPath)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetImageFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplaySetImageFromFile(nXPos, nYPos, bstrPath);
			return returnValue;
		}
		
		/// <summary>
		/// bTimeStamp crosses as a VARIANT_BOOL. The path, resolution, type and pen width go on
		/// unchecked.
		/// </summary>
		public virtual int SignatureSaveAsFile(string bstrPath, int nResolution, bool bTimeStamp, int nFileType, int nPenWidth)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SignatureSaveAsFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SignatureSaveAsFile(bstrPath, nResolution, bTimeStamp, nFileType, nPenWidth);
			return returnValue;
		}
		
		/// <summary>
		/// Stream form of SignatureSaveAsFile with the same arguments less the path. The result is
		/// a VARIANT returned as object.
		/// </summary>
		public virtual object SignatureSaveAsStream(int nResolution, bool bTimeStamp, int nFileType, int nPenWidth)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SignatureSaveAsStream", AxHost.ActiveXInvokeKind.MethodInvoke);
			object returnValue = ocx.SignatureSaveAsStream(nResolution, bTimeStamp, nFileType, nPenWidth);
			return returnValue;
		}
		
		/// <summary>
		/// No arguments. It pairs with SensorSetSignRect through the control, not through any state
		/// here.
		/// </summary>
		public virtual int SensorClearSignRect()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SensorClearSignRect", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SensorClearSignRect();
			return returnValue;
		}
		
		public virtual int DeviceGetVersion(ref string pbstrVersion, int nIndex)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceGetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The version string replaces the caller's value. The int is the call's status.
			int returnValue = ocx.DeviceGetVersion(ref pbstrVersion, nIndex);
			return returnValue;
		}
		
		/// <summary>
		/// Takes an int handle that is not freed here.
		/// </summary>
		public virtual int DisplaySetStandbyImage(int nImageHandle)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetStandbyImage", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplaySetStandbyImage(nImageHandle);
			return returnValue;
		}
		
		/// <summary>
		/// Path form of DisplaySetStandbyImage.
		/// </summary>
		public virtual int DisplaySetStandbyImageFromFile(string bstrPath)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetStandbyImageFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplaySetStandbyImageFromFile(bstrPath);
			return returnValue;
		}
		
		/// <summary>
		/// The port list is one string that the wrapper does not split.
		/// </summary>
		public virtual int DeviceSetComPort(string bstrPortList)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceSetComPort", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DeviceSetComPort(bstrPortList);
			return returnValue;
		}
		
		/// <summary>
		/// Returns an int for the device at nIndex, not a port-name string.
		/// </summary>
		public virtual int DeviceGetComPort(int nIndex)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DeviceGetComPort", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DeviceGetComPort(nIndex);
			return returnValue;
		}
		
		/// <summary>
		/// The result is the control's VARIANT, not a System.IO.Stream.
		/// </summary>
		public virtual object DisplaySaveImageAsStream(int nFileType, int nOptions)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySaveImageAsStream", AxHost.ActiveXInvokeKind.MethodInvoke);
			object returnValue = ocx.DisplaySaveImageAsStream(nFileType, nOptions);
			return returnValue;
		}
		
		/// <summary>
		/// File form of DisplaySaveImageAsStream, returning an int status.
		/// </summary>
		public virtual int DisplaySaveImageAsFile(string bstrPath, int nFileType, int nOptions)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySaveImageAsFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplaySaveImageAsFile(bstrPath, nFileType, nOptions);
			return returnValue;
		}
		
		/// <summary>
		/// The four bounds are shorts written back by the control. nOptions selects how they are
		/// reported.
		/// </summary>
		public virtual int SignatureGetBounds( ref short pnLeft,  ref short pnTop,  ref short pnRight,  ref short pnBottom, int nOptions)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SignatureGetBounds", AxHost.ActiveXInvokeKind.MethodInvoke);
			// All four bounds are shorts, so each is limited to the range -32768 to 32767.
			int returnValue = ocx.SignatureGetBounds(ref pnLeft, ref pnTop, ref pnRight, ref pnBottom, nOptions);
			return returnValue;
		}
		
		/// <summary>
		/// Two durations and options are passed as ints. Expiry is reported by the control through
		/// SensorTimeoutOccured, which only fires if CreateSink connected.
		/// </summary>
		public virtual int SensorStartTimer(int nDurationBeforeAction, int nDurationAfterAction, int nOptions)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SensorStartTimer", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SensorStartTimer(nDurationBeforeAction, nDurationAfterAction, nOptions);
			return returnValue;
		}
		
		/// <summary>
		/// No arguments. The int result is the control's status.
		/// </summary>
		public virtual int SensorStopTimer()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SensorStopTimer", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SensorStopTimer();
			return returnValue;
		}
		
		/// <summary>
		/// clrFont is a raw unsigned OLE color, passed through unconverted.
		/// </summary>
		public virtual int DisplaySetFontColor(uint clrFont)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetFontColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			// For example, (uint)ColorTranslator.ToOle(Color.Black) gives 0 to pass here.
			int returnValue = ocx.DisplaySetFontColor(clrFont);
			return returnValue;
		}
		
		/// <summary>
		/// The text for nErrorId is written into pbstrError. The returned int is the status of this
		/// lookup, not the looked-up error.
		/// </summary>
		public virtual int ControlGetErrorString( ref string pbstrError, int nErrorId)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("ControlGetErrorString", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The looked-up text replaces pbstrError's previous value.
			int returnValue = ocx.ControlGetErrorString(ref pbstrError, nErrorId);
			return returnValue;
		}
		
		/// <summary>
		/// nStoreId is forwarded as an int.
		/// </summary>
		public virtual int DisplaySetImageFromStore(int nStoreId)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetImageFromStore", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplaySetImageFromStore(nStoreId);
			return returnValue;
		}
		
		/// <summary>
		/// nTarget is forwarded as an int, and no state is kept here.
		/// </summary>
		public virtual int DisplaySetTarget(int nTarget)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetTarget", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplaySetTarget(nTarget);
			return returnValue;
		}
		
		/// <summary>
		/// A method call on its own dispatch member, separate from the ControlVersion property.
		/// </summary>
		public virtual string ControlGetVersion()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("ControlGetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
			String returnValue = ocx.ControlGetVersion();
			return returnValue;
		}
		
		/// <summary>
		/// color is a raw unsigned OLE color, passed through unconverted.
		/// </summary>
		public virtual int DisplayConfigPen(int nWidth, uint color)
		{
			// The same raw-color rule as DisplaySetFontColor: convert with ColorTranslator.ToOle,
			// not Color.ToArgb.
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplayConfigPen", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplayConfigPen(nWidth, color);
			return returnValue;
		}
		
		/// <summary>
		/// One nDuration is used for the whole list, while DisplayConfigSlideShowEx takes the
		/// durations as a second string.
		/// </summary>
		public virtual int DisplayConfigSlideShow(string bstrSlideList, int nDuration)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplayConfigSlideShow", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplayConfigSlideShow(bstrSlideList, nDuration);
			return returnValue;
		}
		
		/// <summary>
		/// The key string is forwarded as a BSTR. The wrapper keeps no copy of it.
		/// </summary>
		public virtual int SetOEMKey(string bstrOEMKey)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SetOEMKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SetOEMKey(bstrOEMKey);
			return returnValue;
		}
		
		/// <summary>
		/// penColor is a raw unsigned OLE color. The result is the control's VARIANT, returned as
		/// object without conversion.
		/// </summary>
		public virtual object SignatureSaveAsStreamEx(int nResolution, int nWidth, int nHeight, int nFileType, int nPenWidth, uint penColor, int nOptions)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SignatureSaveAsStreamEx", AxHost.ActiveXInvokeKind.MethodInvoke);
			object returnValue = ocx.SignatureSaveAsStreamEx(nResolution, nWidth, nHeight, nFileType, nPenWidth, penColor, nOptions);
			return returnValue;
		}
		
		/// <summary>
		/// File form of SignatureSaveAsStreamEx with the same arguments after bstrPath, returning
		/// an int status.
		/// </summary>
		public virtual int SignatureSaveAsFileEx(string bstrPath, int nResolution, int nWidth, int nHeight, int nFileType, int nPenWidth, uint penColor, int nOptions)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SignatureSaveAsFileEx", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SignatureSaveAsFileEx(bstrPath, nResolution, nWidth, nHeight, nFileType, nPenWidth, penColor, nOptions);
			return returnValue;
		}
		
		/// <summary>
		/// No arguments. The int result is the control's status.
		/// </summary>
		public virtual int SignatureStop()
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SignatureStop", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SignatureStop();
			return returnValue;
		}
		
		public virtual int DisplayGetStandbyId( ref string pbstrId)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplayGetStandbyId", AxHost.ActiveXInvokeKind.MethodInvoke);
			// pbstrId is replaced by the control's output.
			int returnValue = ocx.DisplayGetStandbyId(ref pbstrId);
			return returnValue;
		}
		
		/// <summary>
		/// Separate dispatch member from ControlSetHotspotMode, taking the same two ints.
		/// </summary>
		public virtual int SensorSetHotspotMode(int nMode, int nHotSpotId)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("SensorSetHotspotMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.SensorSetHotspotMode(nMode, nHotSpotId);
			return returnValue;
		}
		
		/// <summary>
		/// Rectangle layout as elsewhere, forwarded unchanged.
		/// </summary>
		public virtual int DisplayEraseRect(int nLeft, int nTop, int nWidth, int nHeight)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplayEraseRect", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplayEraseRect(nLeft, nTop, nWidth, nHeight);
			return returnValue;
		}
		
		/// <summary>
		/// nMode is forwarded as an int.
		/// </summary>
		public virtual int DisplaySetBacklight(int nMode)
		{
			if( ocx == null )
				throw new AxHost.InvalidActiveXStateException("DisplaySetBacklight", AxHost.ActiveXInvokeKind.MethodInvoke);
			int returnValue = ocx.DisplaySetBacklight(nMode);
			return returnValue;
		}
		

		
		/// <summary>
		/// Called by AxHost once the control exists. Any failure is swallowed, so the form still
		/// loads, but then no event of this class ever fires and cookie stays null.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design",  "CA1031:DoNotCatchGeneralExceptionTypes")]
		protected override void CreateSink() 
		{
			// Connecting passes this.ocx as the event source, so CreateSink depends on
			// AttachInterfaces having set ocx. If ocx is null the cookie cannot be made, and the
			// catch leaves events unconnected.
			try
			{
				// The multicaster has to exist before the connection point is advised, because the
				// control may fire events as soon as the connection is made.
				eventMulticaster = new AxSTPadCaptEventMulticaster(this);
                // Advises the control's _DSTPadCaptEvents source. The event interface type must
                // match the one the multicaster implements.
                cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(STPadCaptLib._DSTPadCaptEvents));
			}
			catch (Exception) 
			{ 
			}
		}
		
		/// <summary>
		/// Called by AxHost on teardown. If CreateSink failed, cookie is null and the resulting
		/// exception is absorbed by the catch.
		/// </summary>
		protected override void DetachSink() 
		{
			// Any failure here, including a null cookie, is absorbed, so teardown of the form
			// continues.
			try
			{
				// Unadvises, so the control no longer holds a reference to the multicaster.
				cookie.Disconnect();
			}
			catch (Exception) 
			{ 
			}
		}
		
		/// <summary>
		/// Called by AxHost after creation to obtain the typed interface. If the cast fails, the
		/// exception is swallowed and ocx stays null, so every later member throws
		/// InvalidActiveXStateException.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design",  "CA1031:DoNotCatchGeneralExceptionTypes")]
		protected override void AttachInterfaces() 
		{
			// Catching every exception lets the form load even when the control does not expose
			// the expected interface.
			try
			{   
                // GetOcx returns the underlying COM object, and the cast performs a QueryInterface
                // for the typed dispatch interface.
                this.ocx = (STPadCaptLib._DSTPadCapt)(this.GetOcx());
			}
			catch (Exception) 
			{ 
			}
		}


		/// <summary>
		/// Called by the multicaster when the control raises the event. The null check skips the
		/// call when no handler is attached. The sender is passed through as given.
		/// </summary>
		internal void RaiseOnSensorHotSpotPressed(object sender, _DSTPadCaptEvents_SensorHotSpotPressedEvent e)
		{
			// Inside the class the event's backing delegate can be tested and invoked directly.
			// With several handlers they run in turn, and an exception in one skips the rest and
			// propagates back through the multicaster's callback.
			if (SensorHotSpotPressed != null)
				SensorHotSpotPressed(sender, e);
		}
		
		/// <summary>
		/// Same forwarding as above, for device disconnection.
		/// </summary>
		internal void RaiseOnDeviceDisconnected(object sender, _DSTPadCaptEvents_DeviceDisconnectedEvent e)
		{
			// Forwards the event object as given, so all handlers share one instance.
			if (DeviceDisconnected != null)
				DeviceDisconnected(sender, e);
		}
		
		/// <summary>
		/// Same forwarding as above, for the sensor timer timeout.
		/// </summary>
		internal void RaiseOnSensorTimeoutOccured(object sender, _DSTPadCaptEvents_SensorTimeoutOccuredEvent e)
		{
			// Same check-then-invoke as RaiseOnSensorHotSpotPressed.
			if (SensorTimeoutOccured != null)
				SensorTimeoutOccured(sender, e);
		}
		
		/// <summary>
		/// Same forwarding as above, for scroll position changes.
		/// </summary>
		internal void RaiseOnDisplayScrollPosChanged(object sender, _DSTPadCaptEvents_DisplayScrollPosChangedEvent e)
		{
			// Same check-then-invoke as RaiseOnSensorHotSpotPressed.
			if (DisplayScrollPosChanged != null)
				DisplayScrollPosChanged(sender, e);
		}
		
		/// <summary>
		/// Same forwarding as above, for incoming signature data.
		/// </summary>
		internal void RaiseOnSignatureDataReceived(object sender, _DSTPadCaptEvents_SignatureDataReceivedEvent e)
		{
			// Called once per data callback, so this runs as often as the control reports samples.
			if (SignatureDataReceived != null)
				SignatureDataReceived(sender, e);
		}
		

	}
	
	/// <summary>
	/// Receives the control's events on its connection point and hands each one, as its event
	/// object, to the parent's RaiseOn method.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxSTPadCaptEventMulticaster : STPadCaptLib._DSTPadCaptEvents
	{
		/// <summary>
		/// Back-reference to the wrapper. Until DetachSink disconnects, the control holds the
		/// multicaster and the multicaster holds the wrapper.
		/// </summary>
		private AxSTPadCapt parent;
		
		/// <summary>
		/// No null check, so a null parent would only fail at the first event, with a
		/// NullReferenceException.
		/// </summary>
		public AxSTPadCaptEventMulticaster(AxSTPadCapt parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Each COM callback builds a new event object and passes the wrapper, not the COM object,
		/// as sender.
		/// </summary>
		public virtual void SensorHotSpotPressed(int nHotSpotId)
		{
			_DSTPadCaptEvents_SensorHotSpotPressedEvent e = new _DSTPadCaptEvents_SensorHotSpotPressedEvent(nHotSpotId);
			parent.RaiseOnSensorHotSpotPressed(parent, e);
		}
		
		/// <summary>
		/// Same pattern: one new event object per call, forwarded to the parent.
		/// </summary>
		public virtual void DeviceDisconnected(int nIndex)
		{
			_DSTPadCaptEvents_DeviceDisconnectedEvent e = new _DSTPadCaptEvents_DeviceDisconnectedEvent(nIndex);
			parent.RaiseOnDeviceDisconnected(parent, e);
		}
		
		/// <summary>
		/// Wraps nPointsCount and forwards it to the parent.
		/// </summary>
		public virtual void SensorTimeoutOccured(int nPointsCount)
		{
			_DSTPadCaptEvents_SensorTimeoutOccuredEvent e = new _DSTPadCaptEvents_SensorTimeoutOccuredEvent(nPointsCount);
			parent.RaiseOnSensorTimeoutOccured(parent, e);
		}
		
		/// <summary>
		/// Wraps both positions in one object and forwards it to the parent.
		/// </summary>
		public virtual void DisplayScrollPosChanged(int nXPos, int nYPos)
		{
			_DSTPadCaptEvents_DisplayScrollPosChangedEvent e = new _DSTPadCaptEvents_DisplayScrollPosChangedEvent(nXPos, nYPos);
			parent.RaiseOnDisplayScrollPosChanged(parent, e);
		}
		
		/// <summary>
		/// All four ints are copied into one event object in the order x, y, pressure, timestamp.
		/// </summary>
		public virtual void SignatureDataReceived(int nXPos, int nYPos, int nPressure, int nTimestamp)
		{
			_DSTPadCaptEvents_SignatureDataReceivedEvent e = new _DSTPadCaptEvents_SignatureDataReceivedEvent(nXPos, nYPos, nPressure, nTimestamp);
			parent.RaiseOnSignatureDataReceived(parent, e);
		}
	}
	
	/// <summary>
	/// The second parameter is not an EventArgs type, so handlers must use this exact delegate
	/// signature.
	/// </summary>
	public delegate void _DSTPadCaptEvents_SensorHotSpotPressedEventHandler(object sender, _DSTPadCaptEvents_SensorHotSpotPressedEvent e);
	
	/// <summary>
	/// Carries the id as a public mutable field. All handlers of one event share the instance, so a
	/// change made by one handler is seen by the next.
	/// </summary>
	public class _DSTPadCaptEvents_SensorHotSpotPressedEvent
	{
		public int nHotSpotId;
		
		public _DSTPadCaptEvents_SensorHotSpotPressedEvent(int nHotSpotId)
		{
			this.nHotSpotId = nHotSpotId;
		}
	}
	
	/// <summary>
	/// Same delegate shape as the other event handlers here.
	/// </summary>
	public delegate void _DSTPadCaptEvents_DeviceDisconnectedEventHandler(object sender, _DSTPadCaptEvents_DeviceDisconnectedEvent e);
	
	/// <summary>
	/// A single public field carrying the control's index.
	/// </summary>
	public class _DSTPadCaptEvents_DeviceDisconnectedEvent
	{
		public int nIndex;
		
		public _DSTPadCaptEvents_DeviceDisconnectedEvent(int nIndex)
		{
			this.nIndex = nIndex;
		}
	}
	
	/// <summary>
	/// Same delegate shape as the other event handlers here.
	/// </summary>
	public delegate void _DSTPadCaptEvents_SensorTimeoutOccuredEventHandler(object sender, _DSTPadCaptEvents_SensorTimeoutOccuredEvent e);
	
	/// <summary>
	/// Holds the count from the timeout callback.
	/// </summary>
	public class _DSTPadCaptEvents_SensorTimeoutOccuredEvent
	{
		public int nPointsCount;
		
		public _DSTPadCaptEvents_SensorTimeoutOccuredEvent(int nPointsCount)
		{
			this.nPointsCount = nPointsCount;
		}
	}
	
	/// <summary>
	/// Same delegate shape as the other event handlers here.
	/// </summary>
	public delegate void _DSTPadCaptEvents_DisplayScrollPosChangedEventHandler(object sender, _DSTPadCaptEvents_DisplayScrollPosChangedEvent e);
	
	/// <summary>
	/// Holds the two positions from one callback.
	/// </summary>
	public class _DSTPadCaptEvents_DisplayScrollPosChangedEvent
	{
		public int nXPos;
		
		public int nYPos;
		
		public _DSTPadCaptEvents_DisplayScrollPosChangedEvent(int nXPos, int nYPos)
		{
			this.nXPos = nXPos;
			this.nYPos = nYPos;
		}
	}
	
	/// <summary>
	/// Same delegate shape as the other event handlers here.
	/// </summary>
	public delegate void _DSTPadCaptEvents_SignatureDataReceivedEventHandler(object sender, _DSTPadCaptEvents_SignatureDataReceivedEvent e);
	
	/// <summary>
	/// One instance per sample callback. Its four public fields stay writable after construction.
	/// </summary>
	public class _DSTPadCaptEvents_SignatureDataReceivedEvent
	{
		public int nXPos;
		
		public int nYPos;
		
		public int nPressure;
		
		public int nTimestamp;
		
		/// <summary>
		/// Field order follows the callback parameters. Swapping arguments here would mislabel the
		/// data without any compile error, since all four are ints.
		/// </summary>
		public _DSTPadCaptEvents_SignatureDataReceivedEvent(int nXPos, int nYPos, int nPressure, int nTimestamp)
		{
			this.nXPos = nXPos;
			this.nYPos = nYPos;
			this.nPressure = nPressure;
			this.nTimestamp = nTimestamp;
		}
	}
}

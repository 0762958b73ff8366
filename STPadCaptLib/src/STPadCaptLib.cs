/*
 * Declares the COM interop types for an ActiveX control: a dispatch-only event interface, one
 * delegate per event with matching parameters, and a managed event interface that STPadCapt joins
 * with _DSTPadCapt. A client can therefore create the control and subscribe to its events through
 * one interface type.
 */
namespace STPadCaptLib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// InterfaceType(2) marks a pure dispinterface, so the control raises each event through
    /// IDispatch by dispatch ID, not through a vtable; 4096 is the dispatchable type-library flag.
    /// </summary>
    [ComImport()]
    [Guid("30C53BC9-DAF3-423A-A283-BFEF408BD0A9")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    public interface _DSTPadCaptEvents
    {
        
        /// <summary>
        /// Each DispId must equal the ID in the control's type library; a mismatch sends a call to
        /// the wrong method or to none.
        /// </summary>
        [DispId(1)]
        void SensorHotSpotPressed(int nHotSpotId);
        
        [DispId(2)]
        void DeviceDisconnected(int nIndex);
        
        [DispId(3)]
        void SensorTimeoutOccured(int nPointsCount);
        
        [DispId(4)]
        void DisplayScrollPosChanged(int nXPos, int nYPos);
        
        [DispId(5)]
        void SignatureDataReceived(int nXPos, int nYPos, int nPressure, int nTimestamp);
    }
    
    /// <summary>
    /// Each delegate copies its event method's parameter list exactly, so the arguments can be
    /// passed on unchanged; ComVisible(false) keeps the delegates hidden from COM.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DSTPadCaptEvents_SensorHotSpotPressedEventHandler(int nHotSpotId);
    
    [ComVisibleAttribute(false)]
    public delegate void _DSTPadCaptEvents_DeviceDisconnectedEventHandler(int nIndex);
    
    [ComVisibleAttribute(false)]
    public delegate void _DSTPadCaptEvents_SensorTimeoutOccuredEventHandler(int nPointsCount);
    
    [ComVisibleAttribute(false)]
    public delegate void _DSTPadCaptEvents_DisplayScrollPosChangedEventHandler(int nXPos, int nYPos);
    
    [ComVisibleAttribute(false)]
    public delegate void _DSTPadCaptEvents_SignatureDataReceivedEventHandler(int nXPos, int nYPos, int nPressure, int nTimestamp);
    
    /// <summary>
    /// The coclass interface: it carries the dispatch interface's GUID, and CoClass makes
    /// new STPadCapt() create an STPadCaptClass, the control itself.
    /// </summary>
    [ComImport()]
    [Guid("DBCB0876-0133-4C3A-975D-2463747AC408")]
    [CoClass(typeof(STPadCaptClass))]
    public interface STPadCapt : _DSTPadCapt, _DSTPadCaptEvents_Event
    {
    }
    
    /// <summary>
    /// The managed events of _DSTPadCaptEvents. ComEventInterface names the provider that the
    /// runtime creates with the control when a handler is added or removed.
    /// </summary>
    [ComEventInterface(typeof(_DSTPadCaptEvents), typeof(_DSTPadCaptEvents_EventProvider))]
    [TypeLibType(16)]
    [ComVisibleAttribute(false)]
    public interface _DSTPadCaptEvents_Event
    {
        /// <summary>
        /// Event names and delegate types pair one-to-one with the methods of _DSTPadCaptEvents.
        /// </summary>
        event _DSTPadCaptEvents_SensorHotSpotPressedEventHandler SensorHotSpotPressed;
        
        event _DSTPadCaptEvents_DeviceDisconnectedEventHandler DeviceDisconnected;
        
        event _DSTPadCaptEvents_SensorTimeoutOccuredEventHandler SensorTimeoutOccured;
        
        event _DSTPadCaptEvents_DisplayScrollPosChangedEventHandler DisplayScrollPosChanged;
        
        event _DSTPadCaptEvents_SignatureDataReceivedEventHandler SignatureDataReceived;
    }
}

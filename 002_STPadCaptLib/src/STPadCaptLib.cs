namespace STPadCaptLib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Imported COM event interface: the GUID and DispIds must match the pad's type library
    /// exactly, since events are dispatched by DispId. TypeLibType(4096) marks it dispatchable;
    /// InterfaceType(2) makes it a pure dispinterface.
    /// </summary>
    [ComImport()]
    [Guid("30C53BC9-DAF3-423A-A283-BFEF408BD0A9")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    public interface _DSTPadCaptEvents
    {
        
        [DispId(1)]
        void SensorHotSpotPressed(int nHotSpotId);
        
        [DispId(2)]
        void DeviceDisconnected(int nIndex);
        
        [DispId(3)]
        void SensorTimeoutOccured(int nPointsCount);
        
        [DispId(4)]
        void DisplayScrollPosChanged(int nXPos, int nYPos);
        
        /// <summary>
        /// Fired once per pen point.
        /// </summary>
        [DispId(5)]
        void SignatureDataReceived(int nXPos, int nYPos, int nPressure, int nTimestamp);
    }
    
    /// <summary>
    /// Managed delegates mirror each event's signature one-to-one; ComVisible(false) keeps them out
    /// of COM registration.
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
}

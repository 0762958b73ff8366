// Stands in for the pad's ActiveX control and its pads: the sensor, with the pen, the sign rect,
// hotspots, keypad, pen scrolling and the sensor timer, on a clock that only Wait moves.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace Stubs
{
    public partial class STPadCaptStandIn
    {
        /// <summary>A pen point in sensor units, with its time in milliseconds from SignatureStart.</summary>
        private struct PenPoint
        {
            public int X, Y, Pressure, Time;
        }

        /// <summary>Kind 0 is a plain hotspot, 1 a scroll hotspot, 2 a keypad hotspot.</summary>
        private class HotSpot
        {
            public Rectangle Rect;
            public int Kind, ScrollType, SensorMode = 1, ControlMode = 1;
            public string Chars;
        }

        private int clock;
        private bool penDown;
        private Point lastPen;
        private Rectangle signRect;
        private readonly List<HotSpot> hotSpots = new List<HotSpot>();
        private readonly StringBuilder keypadEntries = new StringBuilder();
        private Rectangle scrollArea;
        private bool penScrolling;
        private bool timerRunning, timerAction;
        private int timerStart, lastAction, durationBefore, durationAfter;

        private void OpenSensor()
        {
            signRect = Rectangle.Empty;
            hotSpots.Clear();
            keypadEntries.Clear();
            scrollArea = Rectangle.Empty;
            penScrolling = false;
            penDown = false;
        }

        private Rectangle Display
        {
            get { return new Rectangle(0, 0, open.DisplayWidth, open.DisplayHeight); }
        }

        /// <summary>Where pen points are captured: the sign rect, or the whole display when none is set.</summary>
        private Rectangle SignArea
        {
            get { return signRect.IsEmpty ? Display : signRect; }
        }

        /// <summary>
        /// A person touches the open pad at x, y (display pixels) with this pressure; 0 lifts the
        /// pen. A touch that starts on an active hotspot presses it; with pen scrolling on, a drag in
        /// the scroll area scrolls; while a signature is captured, a point in the sign rect is
        /// recorded, inked on the display and reported by SignatureDataReceived.
        /// </summary>
        public void Pen(int x, int y, int pressure)
        {
            bool wasDown = penDown;
            Point previous = lastPen;
            penDown = pressure > 0;
            lastPen = new Point(x, y);
            if (open == null)
                return;
            if (penDown && timerRunning)
            {
                timerAction = true;
                lastAction = clock;
            }
            HotSpot spot = hotSpots.Find(h => h.SensorMode != 0 && h.Rect.Contains(x, y));
            if (spot != null)
            {
                if (penDown && !wasDown)
                    Press(spot, x);
                return;
            }
            Rectangle area = scrollArea.IsEmpty ? Display : scrollArea;
            if (penScrolling && penDown && wasDown && area.Contains(x, y))
            {
                ScrollBy(previous.X - x, previous.Y - y);
                return;
            }
            Rectangle rect = SignArea;
            if (!capturing || !rect.Contains(x, y))
                return;
            PenPoint point = new PenPoint { X = x * open.SensorWidth / open.DisplayWidth, Y = y * open.SensorHeight / open.DisplayHeight, Pressure = pressure, Time = clock - captureStart };
            points.Add(point);
            if (penDown && wasDown && rect.Contains(previous))
                Ink(previous, lastPen);
            if (!secureMode)
                Raise(sink => sink.SignatureDataReceived(point.X, point.Y, point.Pressure, point.Time));
        }

        /// <summary>Time passes on the pad: a running sensor timer that runs out raises SensorTimeoutOccured.</summary>
        public void Wait(int milliseconds)
        {
            clock += milliseconds;
            if (!timerRunning)
                return;
            bool runOut = timerAction
                ? durationAfter > 0 && clock - lastAction >= durationAfter
                : durationBefore > 0 && clock - timerStart >= durationBefore;
            if (!runOut)
                return;
            timerRunning = false;
            int count = points.Count;
            Raise(sink => sink.SensorTimeoutOccured(count));
        }

        private void Press(HotSpot spot, int x)
        {
            if (spot.Kind == 2)
            {
                keypadEntries.Append(spot.Chars[Math.Min(spot.Chars.Length - 1, (x - spot.Rect.X) * spot.Chars.Length / spot.Rect.Width)]);
                return;
            }
            if (spot.Kind == 1)
            {
                int step = DisplayScrollSpeed;
                int[] dx = { 0, 0, -step, step }, dy = { -step, step, 0, 0 };
                ScrollBy(dx[spot.ScrollType], dy[spot.ScrollType]);
                return;
            }
            int id = hotSpots.IndexOf(spot);
            if (spot.ControlMode != 0)
                Raise(sink => sink.SensorHotSpotPressed(id));
        }

        /// <summary>The rect is in display pixels, as left, top, width and height.</summary>
        public int SensorSetSignRect(int nLeft, int nTop, int nWidth, int nHeight)
        {
            if (open == null)
                return ErrNoPad;
            if (nWidth <= 0 || nHeight <= 0)
                return ErrArgument;
            signRect = new Rectangle(nLeft, nTop, nWidth, nHeight);
            return 0;
        }

        public int SensorClearSignRect()
        {
            if (open == null)
                return ErrNoPad;
            signRect = Rectangle.Empty;
            return 0;
        }

        private int AddHotSpot(HotSpot spot)
        {
            if (open == null)
                return ErrNoPad;
            if (spot.Rect.Width <= 0 || spot.Rect.Height <= 0)
                return ErrArgument;
            hotSpots.Add(spot);
            return hotSpots.Count - 1;
        }

        /// <summary>Returns the new hotspot's id: its place in the order hotspots were added.</summary>
        public int SensorAddHotSpot(int nLeft, int nTop, int nWidth, int nHeight)
        {
            return AddHotSpot(new HotSpot { Rect = new Rectangle(nLeft, nTop, nWidth, nHeight) });
        }

        /// <summary>nType 0 scrolls up, 1 down, 2 left, 3 right, by DisplayScrollSpeed pixels a press.</summary>
        public int SensorAddScrollHotSpot(int nLeft, int nTop, int nWidth, int nHeight, int nType)
        {
            if (nType < 0 || nType > 3)
                return ErrArgument;
            return AddHotSpot(new HotSpot { Rect = new Rectangle(nLeft, nTop, nWidth, nHeight), Kind = 1, ScrollType = nType });
        }

        /// <summary>The rect is split into equal columns, one for each of the characters.</summary>
        public int SensorAddKeypadHotSpot(int nLeft, int nTop, int nWidth, int nHeight, string bstrChars)
        {
            if (string.IsNullOrEmpty(bstrChars))
                return ErrArgument;
            return AddHotSpot(new HotSpot { Rect = new Rectangle(nLeft, nTop, nWidth, nHeight), Kind = 2, Chars = bstrChars });
        }

        public int SensorClearHotSpots()
        {
            if (open == null)
                return ErrNoPad;
            hotSpots.Clear();
            return 0;
        }

        private HotSpot FindHotSpot(int id)
        {
            return open != null && id >= 0 && id < hotSpots.Count ? hotSpots[id] : null;
        }

        /// <summary>Mode 0 makes the sensor ignore the hotspot (the pen writes through it); any other mode makes it active.</summary>
        public int SensorSetHotspotMode(int nMode, int nHotSpotId)
        {
            HotSpot spot = FindHotSpot(nHotSpotId);
            if (spot == null)
                return open == null ? ErrNoPad : ErrId;
            spot.SensorMode = nMode;
            return 0;
        }

        /// <summary>Mode 0 keeps the control from reporting the hotspot's presses; any other mode reports them.</summary>
        public int ControlSetHotspotMode(int nMode, int nHotSpotId)
        {
            HotSpot spot = FindHotSpot(nHotSpotId);
            if (spot == null)
                return open == null ? ErrNoPad : ErrId;
            spot.ControlMode = nMode;
            return 0;
        }

        /// <summary>Gives at most nMaxEntries of the characters typed, oldest first, and their count.</summary>
        public int SensorGetKeypadEntries(ref string pbstrEntries, int nMaxEntries)
        {
            if (open == null)
                return ErrNoPad;
            int count = Math.Max(0, Math.Min(nMaxEntries, keypadEntries.Length));
            pbstrEntries = keypadEntries.ToString(0, count);
            return count;
        }

        public int SensorClearKeypadEntries()
        {
            if (open == null)
                return ErrNoPad;
            keypadEntries.Clear();
            return 0;
        }

        public int SensorSetScrollArea(int nLeft, int nTop, int nWidth, int nHeight)
        {
            if (open == null)
                return ErrNoPad;
            scrollArea = new Rectangle(nLeft, nTop, nWidth, nHeight);
            return 0;
        }

        public int SensorSetPenScrollingEnabled(bool bEnable)
        {
            if (open == null)
                return ErrNoPad;
            penScrolling = bEnable;
            return 0;
        }

        /// <summary>
        /// The timer runs out nDurationBeforeAction ms after it starts if the pen has not touched
        /// the pad, else nDurationAfterAction ms after the last touch; 0 means that wait never ends.
        /// </summary>
        public int SensorStartTimer(int nDurationBeforeAction, int nDurationAfterAction, int nOptions)
        {
            if (open == null)
                return ErrNoPad;
            if (nDurationBeforeAction < 0 || nDurationAfterAction < 0)
                return ErrArgument;
            durationBefore = nDurationBeforeAction;
            durationAfter = nDurationAfterAction;
            timerStart = clock;
            timerAction = false;
            timerRunning = true;
            return 0;
        }

        public int SensorStopTimer()
        {
            if (open == null)
                return ErrNoPad;
            timerRunning = false;
            return 0;
        }
    }
}

/*
 * Drives the AxSTPadCapt wrapper against a Sited host backed by simulated pads, one test per area
 * of the control: discovery, settings, capture, export, display, standby images, hotspots,
 * scrolling, timers, diagnostics and events. Most tests start from Sited.Open, which hands back a
 * pad already open at index 0. They act through sited.Pad and check either the wrapper's return
 * values or state kept on sited.Pads, such as DisplayInk, RecordedHandles or Led. Pen input comes
 * from sited.Stroke or sited.Pads.Pen and time from sited.Pads.Wait, and the assertions follow
 * these calls directly, so the events they raise have already been delivered.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AxSTPadCaptLib;
using Stubs;
using Xunit;

namespace STPadCapt.Tests
{
    /// <summary>One test for each job of the libraries, through AxSTPadCapt on the sited stand-in.</summary>
    public class JobTests
    {
        [Fact]
        public void TheExampleSavesTheSignature()
        {
            // The example program takes the output path as its only argument and must return 0;
            // 480 by 240 is the image size it is expected to write there.
            string path = Sited.TempFile("signature.png");
            Assert.Equal(0, Example.Program.Main(new[] { path }));
            using (Bitmap signature = new Bitmap(path))
                Assert.Equal(new Size(480, 240), signature.Size);
        }

        [Fact]
        public void FindsAndIdentifiesPads()
        {
            // Three pads: only S1 sits on COM port 3, S2 has an IP address and S3 has neither; the
            // port filter and the per-index lookups below rely on this layout.
            Sited sited = new Sited(
                new SimulatedPad("S1", 1, 320, 160) { Version = "1.5", ComPort = 3, Capabilities = 5 },
                new SimulatedPad("S2", 2, 640, 480) { IPAddress = "127.0.0.1" },
                new SimulatedPad("S3", 3, 320, 160));
            AxSTPadCapt pad = sited.Pad;
            // Setting the port to "3" limits enumeration to S1, so the count is 1; the empty
            // string lifts the filter and all three come back, which the index-based queries below
            // need.
            pad.DeviceSetComPort("3");
            Assert.Equal(1, pad.DeviceGetCount());
            pad.DeviceSetComPort("");
            Assert.Equal(3, pad.DeviceGetCount());
            string serial = "", version = "", address = "";
            int type = 0;
            // With the filter lifted, index 1 is S2 again, so DeviceGetInfo fills serial and type
            // from it and returns 0.
            Assert.Equal(0, pad.DeviceGetInfo(ref serial, ref type, 1));
            Assert.Equal("S2", serial);
            Assert.Equal(2, type);
            Assert.Equal(0, pad.DeviceGetVersion(ref version, 0));
            Assert.Equal("1.5", version);
            Assert.Equal(0, pad.DeviceGetIPAddress(ref address, 1));
            Assert.Equal("127.0.0.1", address);
            Assert.Equal(3, pad.DeviceGetComPort(0));
            // The expected connection types for indices 0 to 2 are 1, 2 and 0, so S3, built with 3
            // as its type argument, reports connection type 0.
            Assert.Equal(new[] { 1, 2, 0 }, new[] { pad.DeviceGetConnectionType(0), pad.DeviceGetConnectionType(1), pad.DeviceGetConnectionType(2) });
            Assert.Equal(5, pad.DeviceGetCapabilities(0));
        }

        [Fact]
        public void OpensClosesAndReportsAnUnpluggedPad()
        {
            // The unplug below reports index 0 for serial A1, so the pad that Sited.Open opens is
            // A1.
            Sited sited = Sited.Open();
            AxSTPadCapt pad = sited.Pad;
            pad.DisplaySetText(10, 10, 0, "kept");
            // Closing and reopening with false as the second argument keeps the text drawn before,
            // so DisplayInk stays above zero.
            Assert.Equal(0, pad.DeviceClose(0));
            Assert.Equal(0, pad.DeviceOpen(0, false));
            Assert.True(sited.DisplayInk() > 0);
            Assert.Equal(0, pad.DeviceClose(0));
            // Reopening with that argument omitted erases the display and leaves no ink, so the
            // omitted argument does not act like false.
            Assert.Equal(0, pad.DeviceOpen(0));
            Assert.Equal(0, sited.DisplayInk());

            List<int> unplugged = new List<int>();
            pad.DeviceDisconnected += (sender, e) => unplugged.Add(e.nIndex);
            // Unplugging A1 raises DeviceDisconnected with index 0 before the call returns; the
            // pad is then gone, so closing it fails with ErrNoPad and the count drops to 0.
            sited.Pads.Unplug("A1");
            Assert.Equal(new[] { 0 }, unplugged);
            Assert.Equal(STPadCaptStandIn.ErrNoPad, pad.DeviceClose(0));
            Assert.Equal(0, pad.DeviceGetCount());
        }

        [Fact]
        public void SetsThePadsSettings()
        {
            Sited sited = Sited.Open();
            AxSTPadCapt pad = sited.Pad;
            Assert.Equal(0, pad.DeviceSetLed(2));
            Assert.Equal(0, pad.DisplaySetBacklight(1));
            Assert.Equal(0, pad.DeviceStartService(4));
            Assert.Equal(new[] { 2, 1, 4 }, new[] { sited.Pads.Led, sited.Pads.Backlight, sited.Pads.ServiceType });
            pad.DeviceLedDefaultFlag = true;
            Assert.True(pad.DeviceLedDefaultFlag);
            Assert.Equal(0, pad.DeviceSetNFCMode(1, 0));
            Assert.Equal(1, pad.DeviceGetNFCMode(0));
            // The first password is set with an empty old password; the second change is refused
            // with ErrPassword because "wrong" is not the current password "secret".
            Assert.Equal(0, pad.DeviceSetPassword("device", "", "secret"));
            Assert.Equal(STPadCaptStandIn.ErrPassword, pad.DeviceSetPassword("device", "wrong", "other"));
            // DeviceDisableFeature answers 1 here rather than 0, and sample rate mode 2 is read
            // back unchanged.
            Assert.Equal(1, pad.DeviceDisableFeature("nfc"));
            Assert.Equal(0, pad.SensorSetSampleRateMode(2));
            Assert.Equal(2, pad.SensorGetSampleRateMode());
        }

        [Fact]
        public void CapturesASignatureInsideTheSignRect()
        {
            Sited sited = Sited.Open();
            AxSTPadCapt pad = sited.Pad;
            // Each SignatureDataReceived event is flattened to "x,y,pressure,timestamp" so that
            // whole sequences can be compared.
            List<string> received = new List<string>();
            pad.SignatureDataReceived += (sender, e) => received.Add(e.nXPos + "," + e.nYPos + "," + e.nPressure + "," + e.nTimestamp);
            // The sign rect spans 0 to 200 across and 0 to 100 down; pen points outside it produce
            // no data.
            Assert.Equal(0, pad.SensorSetSignRect(0, 0, 200, 100));
            Assert.Equal(0, pad.SignatureStart());
            Assert.True(pad.SignatureState);
            // The point at 10,20 arrives as 20,40 with timestamp 0, twice the coordinates passed
            // in; the point at 250,20 lies right of the sign rect and is dropped, so exactly one
            // event is expected.
            sited.Pads.Pen(10, 20, 300);
            sited.Pads.Wait(5);
            sited.Pads.Pen(250, 20, 300);
            Assert.Equal(new[] { "20,40,300,0" }, received);
            // Retry discards the points captured so far while capture keeps running; confirming
            // then returns 3 for the two-point stroke and ends the capture.
            Assert.Equal(0, pad.SignatureRetry());
            sited.Stroke(10, 10, 50, 50);
            Assert.Equal(3, pad.SignatureConfirm());
            Assert.False(pad.SignatureState);

            // With the sign rect cleared the whole pad captures, so the stroke at 250,20 is kept
            // this time and SignatureStop returns 3.
            Assert.Equal(0, pad.SensorClearSignRect());
            Assert.Equal(0, pad.SignatureSetSecureMode(true));
            pad.SignatureStart();
            sited.Stroke(250, 20, 260, 30);
            Assert.Equal(3, pad.SignatureStop());
            // Both later captures returned 3 points, yet the event count rises only from 1 to 4,
            // so together the two added just three events.
            Assert.Equal(4, received.Count);
        }

        [Fact]
        public void ExportsTheSignature()
        {
            Sited sited = Sited.Open();
            AxSTPadCapt pad = sited.Pad;
            // A 200 by 100 sign rect and a confirmed three-point stroke give the signature that is
            // exported below.
            pad.SensorSetSignRect(0, 0, 200, 100);
            pad.SignatureStart();
            sited.Stroke(10, 10, 100, 60, 150, 20);
            pad.SignatureConfirm();

            // The plain export is 400 by 200, twice the 200 by 100 sign rect.
            using (Bitmap plain = Sited.Image(pad.SignatureSaveAsStream(96, false, 0, 2)))
                Assert.Equal(new Size(400, 200), plain.Size);
            // The extended export takes its size from the width and height arguments, 300 by 150,
            // and draws in colour 0x000000FF; the red pixel count shows that red sits in the low
            // byte.
            object ex = pad.SignatureSaveAsStreamEx(300, 300, 150, 1, 4, 0x000000FF, 0);
            using (Bitmap image = Sited.Image(ex))
                Assert.Equal(new Size(300, 150), image.Size);
            Assert.True(Sited.Count(ex, c => c.R > 200 && c.G < 80 && c.B < 80) > 100);
            // SignatureSaveAsFile writes the same path after SignatureSaveAsFileEx, so the file
            // checked is the 400 by 200 one from the second call.
            string path = Sited.TempFile("signature.png");
            Assert.Equal(0, pad.SignatureSaveAsFileEx(path, 96, 120, 60, 1, 2, 0, 0));
            Assert.Equal(0, pad.SignatureSaveAsFile(path, 96, true, 1, 2));
            using (Bitmap saved = new Bitmap(path))
                Assert.Equal(new Size(400, 200), saved.Size);

            short left = 0, top = 0, right = 0, bottom = 0;
            // Bounds use the same doubled coordinates as the data events: the stroke spans 10 to
            // 150 across and 10 to 60 down, giving 20, 20, 300, 120.
            Assert.Equal(0, pad.SignatureGetBounds(ref left, ref top, ref right, ref bottom, 0));
            Assert.Equal(new short[] { 20, 20, 300, 120 }, new[] { left, top, right, bottom });
            // ScaleToDisplay halves its value, mapping 300 back to 150.
            Assert.Equal(150, pad.SignatureScaleToDisplay(300));
            // Only the first eight bytes of the ISO data are checked: "SDI", a NUL, "010" and a
            // NUL. C# has no octal escapes, so \0 is followed by plain digits.
            Assert.Equal("SDI\0010\0", System.Text.Encoding.ASCII.GetString((byte[]) pad.SignatureGetIsoData(0, new byte[] { 1, 2 }, 1), 0, 8));

            // A second open pad takes the exported sign data; the byte arrays match and its bounds
            // report the same right edge, so the data carries the stroke geometry.
            Sited other = Sited.Open();
            other.Pad.SignatureSignData = pad.SignatureGetSignData();
            Assert.Equal(pad.SignatureSignData, other.Pad.SignatureSignData);
            short otherRight = 0;
            other.Pad.SignatureGetBounds(ref left, ref top, ref otherRight, ref bottom, 0);
            Assert.Equal(right, otherRight);
        }

        [Fact]
        public void DrawsTextAndImagesOnTheDisplay()
        {
            Sited sited = Sited.Open();
            AxSTPadCapt pad = sited.Pad;
            // The default simulated pad is 320 by 160 at 96 dpi.
            Assert.Equal(new[] { 320, 160 }, new[] { pad.DisplayWidth, pad.DisplayHeight });
            Assert.Equal(96, pad.DisplayResolution);
            // Font and colour are set before the text is drawn, and at least 20 red pixels are
            // then expected on the foreground.
            Assert.Equal(0, pad.DisplaySetFont("DejaVu Sans", 20, 1));
            Assert.Equal(0, pad.DisplaySetFontColor(0x000000FF));
            Assert.Equal(0, pad.DisplaySetText(160, 10, 1, "Sign here"));
            Func<Color, bool> red = c => c.R > 150 && c.G < 100 && c.B < 100;
            Assert.True(Sited.Count(pad.DisplaySaveImageAsStream(1, 0), red) > 20);
            // DisplaySetTextInRect returns 20 here, matching the font size set above.
            Assert.Equal(20, pad.DisplaySetTextInRect(0, 50, 300, 30, 0, "fits"));
            Assert.Equal(0, pad.DisplayErase());
            Assert.Equal(0, sited.DisplayInk());

            // A 10 by 10 blue PNG, 100 pixels in all, is the image counted below.
            string file = Sited.TempFile("blue.png");
            using (Bitmap blue = new Bitmap(10, 10))
            {
                using (Graphics graphics = Graphics.FromImage(blue))
                    graphics.Clear(Color.Blue);
                blue.Save(file, ImageFormat.Png);
            }
            // DisplaySetTarget returns the id of the target, store 1, which starts at the
            // display's 320 by 160; its height is then raised to 400 for the later save.
            Assert.Equal(1, pad.DisplaySetTarget(1));
            Assert.Equal(new[] { 320, 160 }, new[] { pad.DisplayTargetWidth, pad.DisplayTargetHeight });
            pad.DisplayTargetHeight = 400;
            Assert.Equal(400, pad.DisplayTargetHeight);
            // With store 1 as target, the file image lands at 0,0; the image set from handle
            // 0x1234 adds no blue, as the later count of 100 shows, and its handle is listed in
            // RecordedHandles.
            Assert.Equal(0, pad.DisplaySetImageFromFile(0, 0, file));
            Assert.Equal(0, pad.DisplaySetImage(20, 0, 0x1234));
            Assert.Equal(new[] { 0x1234 }, sited.Pads.RecordedHandles);
            // Back on the foreground, copying store 1 shows the 100 blue pixels, and erasing a 5
            // by 10 rect removes half of them.
            Assert.Equal(0, pad.DisplaySetTarget(0));
            Assert.Equal(0, pad.DisplaySetImageFromStore(1));
            Func<Color, bool> isBlue = c => c.B > 200 && c.R < 50;
            Assert.Equal(100, Sited.Count(pad.DisplaySaveImageAsStream(1, 0), isBlue));
            Assert.Equal(0, pad.DisplayEraseRect(0, 0, 5, 10));
            Assert.Equal(50, Sited.Count(pad.DisplaySaveImageAsStream(1, 0), isBlue));
            // After the same rect is made an overlay rect, copying the store again leaves that
            // area untouched, so the count stays at 50.
            Assert.Equal(0, pad.DisplaySetOverlayRect(0, 0, 5, 10));
            pad.DisplaySetImageFromStore(1);
            Assert.Equal(50, Sited.Count(pad.DisplaySaveImageAsStream(1, 0), isBlue));

            // Read with red in the low byte, pen colour 0x00FF0000 is blue, drawn at width 3; the
            // stroke from 100,100 to 200,100 pushes the blue count well above the 50 left before.
            Assert.Equal(0, pad.DisplayConfigPen(3, 0x00FF0000));
            pad.SignatureStart();
            sited.Stroke(100, 100, 200, 100);
            Assert.True(Sited.Count(pad.DisplaySaveImageAsStream(1, 0), isBlue) > 250);
            pad.DisplayRotation = 180;
            Assert.Equal(180, pad.DisplayRotation);
            string saved = Sited.TempFile("display.bmp");
            // The 320 by 400 size shows that this call saves store 1, the one whose height was
            // raised.
            Assert.Equal(0, pad.DisplaySaveImageAsFile(saved, 0, 1));
            using (Bitmap store = new Bitmap(saved))
                Assert.Equal(new Size(320, 400), store.Size);
        }

        [Fact]
        public void SetsStandbyImagesAndSlideShows()
        {
            Sited sited = Sited.Open();
            AxSTPadCapt pad = sited.Pad;
            // An 8 by 8 PNG serves as the file-based standby image.
            string file = Sited.TempFile("standby.png");
            using (Bitmap image = new Bitmap(8, 8))
                image.Save(file, ImageFormat.Png);
            // The standby calls return 1, 2 and 3 in turn as images are added.
            Assert.Equal(1, pad.DisplaySetStandbyImage(77));
            string first = "", second = "", third = "";
            // The standby id is read after each stage; the three ids must all differ, so adding
            // images and configuring a slide show each change it.
            Assert.Equal(0, pad.DisplayGetStandbyId(ref first));
            Assert.Equal(2, pad.DisplaySetStandbyImageFromFileEx(file, 2000));
            Assert.Equal(3, pad.DisplaySetStandbyImageEx(78, 1000));
            pad.DisplayGetStandbyId(ref second);
            // Both slide show forms name the stored images 2 and 0 and return 2; the Ex form gives
            // each image its own duration.
            Assert.Equal(2, pad.DisplayConfigSlideShow("2;0", 500));
            Assert.Equal(2, pad.DisplayConfigSlideShowEx("2;0", "500;700"));
            pad.DisplayGetStandbyId(ref third);
            Assert.Equal(3, new HashSet<string> { first, second, third }.Count);
            // Setting a single image from file returns 1 again, and an Ex slide show with one id
            // but two durations is refused with ErrArgument.
            Assert.Equal(1, pad.DisplaySetStandbyImageFromFile(file));
            Assert.Equal(STPadCaptStandIn.ErrArgument, pad.DisplayConfigSlideShowEx("0", "500;700"));
        }

        [Fact]
        public void PressesHotspotsAndTypesOnTheKeypad()
        {
            Sited sited = Sited.Open();
            AxSTPadCapt pad = sited.Pad;
            List<int> pressed = new List<int>();
            // Only presses reported by SensorHotSpotPressed are collected, by hotspot id.
            pad.SensorHotSpotPressed += (sender, e) => pressed.Add(e.nHotSpotId);
            // Hotspot ids are handed out from 0 in the order the hotspots are added.
            Assert.Equal(0, pad.SensorAddHotSpot(0, 0, 50, 50));
            Assert.Equal(1, pad.SensorAddHotSpot(60, 0, 50, 50));
            // A stroke inside hotspot 1 reports it. Mode 0 is then set on hotspot 1 through the
            // sensor call and on hotspot 0 through the control call, and taps on each are no
            // longer reported, which leaves just the first press.
            sited.Stroke(70, 10, 75, 15);
            Assert.Equal(0, pad.SensorSetHotspotMode(0, 1));
            sited.Stroke(70, 10);
            Assert.Equal(0, pad.ControlSetHotspotMode(0, 0));
            sited.Stroke(10, 10);
            Assert.Equal(new[] { 1 }, pressed);

            Assert.Equal(0, pad.SensorClearHotSpots());
            // The keypad spans 300 pixels for three keys, so each key is 100 wide: x 250 is "3", x
            // 10 is "1" and x 150 is "2".
            Assert.Equal(0, pad.SensorAddKeypadHotSpot(0, 100, 300, 50, "123"));
            sited.Stroke(250, 120);
            sited.Stroke(10, 120);
            sited.Stroke(150, 120);
            string entries = "";
            // Asking for two entries returns 2 and the first two typed, "31"; after clearing, none
            // are left.
            Assert.Equal(2, pad.SensorGetKeypadEntries(ref entries, 2));
            Assert.Equal("31", entries);
            Assert.Equal(0, pad.SensorClearKeypadEntries());
            Assert.Equal(0, pad.SensorGetKeypadEntries(ref entries, 5));
        }

        [Fact]
        public void ScrollsTheShownStore()
        {
            Sited sited = Sited.Open();
            AxSTPadCapt pad = sited.Pad;
            List<string> positions = new List<string>();
            // Scroll events are recorded as "x,y".
            pad.DisplayScrollPosChanged += (sender, e) => positions.Add(e.nXPos + "," + e.nYPos);
            // Store 1 is made 400 high and shown on a 160-high display, so the vertical scroll
            // range is 0 to 240.
            pad.DisplaySetTarget(1);
            pad.DisplayTargetHeight = 400;
            pad.DisplaySetTarget(0);
            pad.DisplaySetImageFromStore(1);
            pad.DisplayScrollSpeed = 25;
            // A tap on the scroll hotspot moves the view by the scroll speed of 25 and raises the
            // first event.
            Assert.Equal(0, pad.SensorAddScrollHotSpot(280, 120, 40, 40, 1));
            sited.Stroke(300, 140);
            // Setting the position to 1000 clamps y to 240 and raises no event, as the final list
            // shows.
            Assert.Equal(0, pad.DisplaySetScrollPos(0, 1000));
            int x = -1, y = -1;
            Assert.Equal(0, pad.DisplayGetScrollPos(ref x, ref y));
            Assert.Equal(new[] { 0, 240 }, new[] { x, y });
            // Pen scrolling inside the 200 by 160 area drags the view: moving the pen 40 down,
            // from y 50 to 90, takes the position from 240 to 200.
            Assert.Equal(0, pad.SensorSetScrollArea(0, 0, 200, 160));
            Assert.Equal(0, pad.SensorSetPenScrollingEnabled(true));
            sited.Stroke(100, 50, 100, 90);
            Assert.Equal(new[] { "0,25", "0,200" }, positions);
        }

        [Fact]
        public void TimesOutTheSensor()
        {
            Sited sited = Sited.Open();
            AxSTPadCapt pad = sited.Pad;
            List<int> timeouts = new List<int>();
            // Each timeout records the number of points captured by then.
            pad.SensorTimeoutOccured += (sender, e) => timeouts.Add(e.nPointsCount);
            // Without a capture the first timeout fires at exactly 1000 ms: 999 ms are not enough,
            // the next 1 ms is, and it reports 0 points.
            Assert.Equal(0, pad.SensorStartTimer(1000, 300, 0));
            sited.Pads.Wait(999);
            Assert.Empty(timeouts);
            sited.Pads.Wait(1);
            // During capture the restarted timer fires within the 300 ms wait after the stroke and
            // reports the stroke's 3 points.
            pad.SignatureStart();
            pad.SensorStartTimer(1000, 300, 0);
            sited.Stroke(10, 10, 20, 20);
            sited.Pads.Wait(300);
            // A short timer stopped before it runs out does not fire, so only two timeouts are
            // recorded.
            Assert.Equal(0, pad.SensorStartTimer(100, 0, 0));
            Assert.Equal(0, pad.SensorStopTimer());
            sited.Pads.Wait(500);
            Assert.Equal(new[] { 0, 3 }, timeouts);
        }

        [Fact]
        public void ControlSettingsAndDiagnostics()
        {
            Sited sited = Sited.Open();
            AxSTPadCapt pad = sited.Pad;
            pad.ControlPenWidth = 5;
            pad.ControlMirrorDisplay = 1;
            pad.ControlAppName = "Bank";
            Assert.Equal("5 1 Bank", pad.ControlPenWidth + " " + pad.ControlMirrorDisplay + " " + pad.ControlAppName);
            // ControlVersion and ControlGetVersion give the same value; the property is read-only,
            // as the setter's InvalidOperationException at the end shows.
            Assert.Equal(pad.ControlGetVersion(), pad.ControlVersion);
            pad.SignatureStart();
            sited.Stroke(10, 10, 20, 20);
            // ControlErase drops the captured signature, so SignatureGetBounds fails, and its
            // error code maps to "There is no signature.".
            Assert.Equal(0, pad.ControlErase());
            short left = 0;
            int error = pad.SignatureGetBounds(ref left, ref left, ref left, ref left, 0);
            string text = "";
            Assert.Equal(0, pad.ControlGetErrorString(ref text, error));
            Assert.Equal("There is no signature.", text);
            // ControlSetLogDirectory with its optional argument omitted returns 1 and creates
            // STPadCapt.log in that directory.
            string log = Path.GetDirectoryName(Sited.TempFile("log"));
            Assert.Equal(1, pad.ControlSetLogDirectory(log));
            Assert.True(File.Exists(Path.Combine(log, "STPadCapt.log")));
            Assert.Throws<InvalidOperationException>(() => pad.ControlVersion = "2");
        }

        [Fact]
        public void RefusesEveryOEMKey()
        {
            Sited sited = Sited.Open();
            // The empty key and a 16-hex-digit key are both refused with ErrKeyRefused.
            Assert.Equal(STPadCaptStandIn.ErrKeyRefused, sited.Pad.SetOEMKey(""));
            Assert.Equal(STPadCaptStandIn.ErrKeyRefused, sited.Pad.SetOEMKey("0123456789ABCDEF"));
        }

        [Fact]
        public void EveryMemberThrowsBeforeTheControlExists()
        {
            // The control is never sited, so every public member declared on AxSTPadCapt must fail
            // with AxHost.InvalidActiveXStateException.
            AxSTPadCapt pad = new AxSTPadCapt();
            int checkedMembers = 0;
            // Special-name methods such as property accessors are skipped, so each property is
            // exercised once, through GetValue and SetValue.
            foreach (MemberInfo member in typeof(AxSTPadCapt).GetMembers(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                MethodInfo method = member as MethodInfo;
                PropertyInfo property = member as PropertyInfo;
                if (property != null)
                {
                    Assert.Equal("PropertyGet:" + property.Name, Thrown(() => property.GetValue(pad)));
                    // Setters get the type's default: zero for value types, null for the rest.
                    object value = property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null;
                    Assert.Equal("PropertySet:" + property.Name, Thrown(() => property.SetValue(pad, value)));
                    checkedMembers++;
                }
                else if (method != null && !method.IsSpecialName)
                {
                    // Strings and ref strings get "", and every other parameter gets a default
                    // instance of its type, or of its element type for ref parameters.
                    object[] arguments = Array.ConvertAll(method.GetParameters(), p =>
                        p.ParameterType.GetElementType() == typeof(string) || p.ParameterType == typeof(string) ? "" :
                        Activator.CreateInstance(p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType));
                    Assert.Equal("Invoke:" + method.Name, Thrown(() => method.Invoke(pad, arguments)));
                    checkedMembers++;
                }
            }
            // 124 pins the number of members checked, so adding or removing a public member on
            // AxSTPadCapt changes this count.
            Assert.Equal(124, checkedMembers);
        }

        /// <summary>
        /// Reflection wraps the thrown exception in TargetInvocationException; Thrown unwraps it,
        /// checks the inner type and returns its ToString, which names the call kind and the
        /// member, as in "Invoke:DeviceOpen".
        /// </summary>
        private static string Thrown(Action call)
        {
            TargetInvocationException thrown = Assert.Throws<TargetInvocationException>(call);
            return Assert.IsType<AxHost.InvalidActiveXStateException>(thrown.InnerException).ToString();
        }

        [Fact]
        public void EventProviderAdvisesAndUnadvisesHandlers()
        {
            STPadCaptStandIn pads = new STPadCaptStandIn(new SimulatedPad("E1", 1, 100, 100), new SimulatedPad("E2", 1, 100, 100));
            STPadCaptLib._DSTPadCaptEvents_Event events = new STPadCaptLib._DSTPadCaptEvents_EventProvider(pads);
            List<string> seen = new List<string>();
            STPadCaptLib._DSTPadCaptEvents_DeviceDisconnectedEventHandler disconnected = index => seen.Add("unplugged " + index);
            STPadCaptLib._DSTPadCaptEvents_SignatureDataReceivedEventHandler data = (x, y, pressure, time) => seen.Add(x + "," + y + "," + pressure);
            events.DeviceDisconnected += disconnected;
            events.SignatureDataReceived += data;
            Assert.Equal(2, pads.DeviceGetCount());
            pads.DeviceOpen(0, true);
            pads.SignatureStart();
            pads.Pen(5, 6, 7);
            // Only events raised while a handler is attached are kept: the second pen point comes
            // after the data handler is removed, and E1 is unplugged after the disconnect handler
            // is removed, so the list holds the first point and E2's index 1.
            events.SignatureDataReceived -= data;
            pads.Pen(8, 9, 10);
            pads.Unplug("E2");
            events.DeviceDisconnected -= disconnected;
            pads.Unplug("E1");
            Assert.Equal(new[] { "5,6,7", "unplugged 1" }, seen);
        }
    }
}

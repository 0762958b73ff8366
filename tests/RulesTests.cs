/*
 * Pins the rules the control's calls keep beyond the happy path: how omitted optional arguments
 * are filled, that ref outputs stay untouched on failure, which indices and ids are errors, and
 * which calls need an open pad or a running capture. Each test builds its own Sited host. Hosts
 * built from SimulatedPads must call DeviceGetCount before any index is used, as the first
 * assertion on indices shows.
 */
using System;
using System.IO;
using AxSTPadCaptLib;
using Stubs;
using Xunit;

namespace STPadCapt.Tests
{
    /// <summary>The rules and error paths that the jobs rest on.</summary>
    public class RulesTests
    {
        [Fact]
        public void OmittedOptionalArgumentsTakeTheControlsDefault()
        {
            Sited sited = Sited.Open();
            AxSTPadCapt pad = sited.Pad;
            pad.SignatureStart();
            sited.Stroke(10, 10, 90, 90);
            // Cancelling with 0 leaves ink on the display; after the second, separate stroke is
            // cancelled with the argument omitted, the ink count must be back to exactly kept.
            Assert.Equal(0, pad.SignatureCancel(0));
            int kept = sited.DisplayInk();
            Assert.True(kept > 0);
            pad.SignatureStart();
            sited.Stroke(100, 10, 190, 90);
            Assert.Equal(0, pad.SignatureCancel());
            Assert.Equal(kept, sited.DisplayInk());

            string text = "a text that is far too long for so small a rect";
            // With the last argument omitted or passed as null the long text returns 16, while
            // passing 1 returns less, so null counts as omitted.
            Assert.Equal(16, pad.DisplaySetTextInRect(0, 100, 80, 20, 0, text));
            Assert.True(pad.DisplaySetTextInRect(0, 100, 80, 20, 0, text, 1) < 16);
            Assert.Equal(16, pad.DisplaySetTextInRect(0, 100, 80, 20, 0, text, null));

            string log = Path.GetDirectoryName(Sited.TempFile("log"));
            // Passing 0 as the second argument returns 0 and writes no log file, unlike the
            // omitted form, which returns 1 and creates one.
            Assert.Equal(0, pad.ControlSetLogDirectory(log, 0));
            Assert.False(File.Exists(Path.Combine(log, "STPadCapt.log")));
        }

        [Fact]
        public void RefOutputsAreWrittenOnlyOnSuccess()
        {
            Sited sited = Sited.Open();
            AxSTPadCapt pad = sited.Pad;
            // Every output starts at a sentinel, so any write made by the failing calls would
            // show.
            string serial = "before", version = "before", address = "before", text = "before";
            int type = -9, x = -9, y = -9;
            // Sited.Open has one pad, so indices 1 and -1 are out of range, error id -999 is
            // unknown, no signature exists yet, and after DeviceClose no pad is open.
            Assert.Equal(STPadCaptStandIn.ErrIndex, pad.DeviceGetInfo(ref serial, ref type, 1));
            Assert.Equal(STPadCaptStandIn.ErrIndex, pad.DeviceGetVersion(ref version, 1));
            Assert.Equal(STPadCaptStandIn.ErrIndex, pad.DeviceGetIPAddress(ref address, -1));
            Assert.Equal(STPadCaptStandIn.ErrId, pad.ControlGetErrorString(ref text, -999));
            short left = -9, top = -9, right = -9, bottom = -9;
            Assert.Equal(STPadCaptStandIn.ErrNoSignature, pad.SignatureGetBounds(ref left, ref top, ref right, ref bottom, 0));
            pad.DeviceClose(0);
            Assert.Equal(STPadCaptStandIn.ErrNoPad, pad.DisplayGetScrollPos(ref x, ref y));
            // All sentinels survive, so these failing calls leave their ref outputs untouched.
            Assert.Equal("before before before before", string.Join(" ", serial, version, address, text));
            Assert.Equal(new[] { -9, -9, -9 }, new[] { type, x, y });
            Assert.Equal(new short[] { -9, -9, -9, -9 }, new[] { left, top, right, bottom });
        }

        [Fact]
        public void IndicesAndIdsThatDoNotExistAreErrors()
        {
            // Neither of the two pads is enumerated yet, so DeviceGetInfo on index 0 fails until
            // DeviceGetCount has run.
            Sited sited = new Sited(new SimulatedPad("A1", 1, 320, 160), new SimulatedPad("A2", 1, 320, 160));
            AxSTPadCapt pad = sited.Pad;
            string serial = "";
            int type = 0;
            Assert.Equal(STPadCaptStandIn.ErrIndex, pad.DeviceGetInfo(ref serial, ref type, 0));
            Assert.Equal(2, pad.DeviceGetCount());
            // Valid indices run from 0 to the count minus 1, so 2 and -1 fail.
            Assert.Equal(STPadCaptStandIn.ErrIndex, pad.DeviceOpen(2));
            Assert.Equal(STPadCaptStandIn.ErrIndex, pad.DeviceGetComPort(-1));
            Assert.Equal(0, pad.DeviceOpen(0));
            // Only one pad can be open: opening index 1 while 0 is open gives ErrPadOpen, and
            // closing index 1, which is not the open one, gives ErrIndex.
            Assert.Equal(STPadCaptStandIn.ErrPadOpen, pad.DeviceOpen(1));
            Assert.Equal(STPadCaptStandIn.ErrIndex, pad.DeviceClose(1));
            // No hotspot 0 exists yet, 3 is not a valid target, 0 is not a valid source store, and
            // the stream export answers store 3 with null rather than an error code.
            Assert.Equal(STPadCaptStandIn.ErrId, pad.SensorSetHotspotMode(0, 0));
            Assert.Equal(STPadCaptStandIn.ErrId, pad.ControlSetHotspotMode(0, 0));
            Assert.Equal(STPadCaptStandIn.ErrId, pad.DisplaySetTarget(3));
            Assert.Equal(STPadCaptStandIn.ErrId, pad.DisplaySetImageFromStore(0));
            Assert.Null(pad.DisplaySaveImageAsStream(1, 3));
            // With one standby image stored, a slide show naming ids 0 and 1 fails with ErrId.
            pad.DisplaySetStandbyImage(1);
            Assert.Equal(STPadCaptStandIn.ErrId, pad.DisplayConfigSlideShow("0;1", 100));
        }

        [Fact]
        public void CallsNeedAnOpenPadAndARunningCapture()
        {
            Sited sited = new Sited(new SimulatedPad("A1", 1, 320, 160));
            AxSTPadCapt pad = sited.Pad;
            // The pad is enumerated but not opened, so display and capture calls fail with
            // ErrNoPad and DisplayWidth reads 0.
            pad.DeviceGetCount();
            Assert.Equal(STPadCaptStandIn.ErrNoPad, pad.DisplaySetText(0, 0, 0, "x"));
            Assert.Equal(STPadCaptStandIn.ErrNoPad, pad.SignatureStart());
            Assert.Equal(0, pad.DisplayWidth);
            pad.DeviceOpen(0);
            // The pad is open but not capturing, so confirm and cancel fail with ErrNotCapturing;
            // with no signature, the stream export returns null and the file export
            // ErrNoSignature.
            Assert.Equal(STPadCaptStandIn.ErrNotCapturing, pad.SignatureConfirm());
            Assert.Equal(STPadCaptStandIn.ErrNotCapturing, pad.SignatureCancel());
            Assert.Null(pad.SignatureSaveAsStream(96, false, 1, 1));
            Assert.Equal(STPadCaptStandIn.ErrNoSignature, pad.SignatureSaveAsFile(Sited.TempFile("none.png"), 96, false, 1, 1));
            pad.SignatureStart();
            sited.Stroke(10, 10, 20, 20);
            pad.SignatureConfirm();
            // Even with a signature present, the value 7 as the third argument makes the stream
            // export return null.
            Assert.Null(pad.SignatureSaveAsStream(96, false, 7, 1));
            // Assigning arbitrary bytes as sign data throws ArgumentException and keeps the data
            // already captured.
            Assert.Throws<ArgumentException>(() => pad.SignatureSignData = new byte[] { 1, 2, 3 });
            Assert.NotNull(pad.SignatureSignData);
        }
    }
}

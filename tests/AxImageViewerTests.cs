namespace AxSCRIBBLELib.Tests
{
    using Xunit;

    public class AxImageViewerTests
    {
        /// <summary>
        /// A fresh control per test is what lets the drawing test expect exactly one recorded
        /// rectangle.
        /// </summary>
        private readonly SCRIBBLELib.ImageViewerClass control = new SCRIBBLELib.ImageViewerClass();
        private readonly AxImageViewer viewer = new AxImageViewer();

        public AxImageViewerTests()
        {
            // Puts the control where GetOcx finds it and runs AttachInterfaces, so the viewer's
            // members reach this control; no sink is connected.
            ActiveXHost.Attach(this.viewer, this.control);
        }

        [Fact]
        public void BarCodeReadingOptionsPassBothWays()
        {
            this.viewer.BarCodeReadScan45Rotation = true;
            this.viewer.BarCodeReadScan90Rotation = true;
            this.viewer.BarCodeReadScanMultiple = true;
            this.viewer.BarCodeReadCustomRotation = 12.5;
            this.viewer.BarCodeReadScanAccuracy = true;
            // Boxed values are compared, so 12.5 must be a double, like the property.
            Assert.Equal(new object[] { true, true, true, 12.5, true }, new object[] { this.control.BarCodeReadScan45Rotation,
                this.control.BarCodeReadScan90Rotation, this.control.BarCodeReadScanMultiple, this.control.BarCodeReadCustomRotation, this.control.BarCodeReadScanAccuracy });

            this.control.BarCodeReadScan45Rotation = false;
            this.control.BarCodeReadScan90Rotation = false;
            this.control.BarCodeReadScanMultiple = false;
            // The int -3 is converted to the double property, so the expected value is written
            // -3.0: a boxed int -3 would not equal the boxed double.
            this.control.BarCodeReadCustomRotation = -3;
            this.control.BarCodeReadScanAccuracy = false;
            Assert.Equal(new object[] { false, false, false, -3.0, false }, new object[] { this.viewer.BarCodeReadScan45Rotation,
                this.viewer.BarCodeReadScan90Rotation, this.viewer.BarCodeReadScanMultiple, this.viewer.BarCodeReadCustomRotation, this.viewer.BarCodeReadScanAccuracy });
        }

        [Fact]
        public void SaveAndPrintOptionsPassBothWays()
        {
            this.viewer.IsSaveMultiPage = true;
            this.viewer.PrintUseDefaultPreference = true;
            this.viewer.PrintSetScale = 1.5;
            Assert.Equal(new object[] { true, true, 1.5 }, new object[] { this.control.IsSaveMultiPage, this.control.PrintUseDefaultPreference, this.control.PrintSetScale });

            this.control.IsSaveMultiPage = false;
            this.control.PrintUseDefaultPreference = false;
            this.control.PrintSetScale = 0.25;
            Assert.Equal(new object[] { false, false, 0.25 }, new object[] { this.viewer.IsSaveMultiPage, this.viewer.PrintUseDefaultPreference, this.viewer.PrintSetScale });
        }

        [Fact]
        public void OcrOptionsPassBothWays()
        {
            this.viewer.OCRPageSegmentMode = 6;
            this.viewer.OCR2SearchablePDFFontFile = "fonts/sans.ttf";
            this.viewer.OCR2SearchablePDFFontName = "Sans";
            // (short)6 is needed for the same reason: the property is short, and a boxed int 6
            // does not equal a boxed short 6.
            Assert.Equal(new object[] { (short)6, "fonts/sans.ttf", "Sans" }, new object[] { this.control.OCRPageSegmentMode, this.control.OCR2SearchablePDFFontFile, this.control.OCR2SearchablePDFFontName });

            this.control.OCRPageSegmentMode = 3;
            // null passes through unchanged in the reverse direction.
            this.control.OCR2SearchablePDFFontFile = null;
            this.control.OCR2SearchablePDFFontName = "Serif";
            Assert.Equal(new object[] { (short)3, null, "Serif" }, new object[] { this.viewer.OCRPageSegmentMode, this.viewer.OCR2SearchablePDFFontFile, this.viewer.OCR2SearchablePDFFontName });
        }

        [Fact]
        public void IsPDFPassesBothWays()
        {
            this.viewer.IsPDF = true;
            Assert.True(this.control.IsPDF);
            this.control.IsPDF = false;
            Assert.False(this.viewer.IsPDF);
        }

        [Fact]
        public void PDFWriterDrawRectangeHandsAllTenArgumentsInOrder()
        {
            this.viewer.PDFWriterDrawRectange(2, 10, 20, 300, 40, 3, 255, 128, 0, true);
            // The recorded array boxes each argument as its own parameter type, so the expected
            // array casts the short ones. Assert.Single also fails if the call recorded zero
            // rectangles or more than one.
            Assert.Equal(new object[] { (short)2, 10, 20, 300, 40, (short)3, (short)255, (short)128, (short)0, true }, Assert.Single(this.control.DrawnRectangles));
        }

        [Fact]
        public void MembersThrowInvalidActiveXStateExceptionWithNoControl()
        {
            // Never attached, so its ocx is null.
            AxImageViewer bare = new AxImageViewer();
            // The exception text asserted here is the access kind, PropertyGet or PropertySet,
            // then a colon and the member name.
            Assert.Equal("PropertyGet:BarCodeReadScan45Rotation",
                Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => bare.BarCodeReadScan45Rotation).ToString());
            Assert.Equal("PropertySet:OCR2SearchablePDFFontName",
                Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => bare.OCR2SearchablePDFFontName = "Sans").ToString());
            // Mono names MethodInvoke "Invoke".
            Assert.Equal("Invoke:PDFWriterDrawRectange",
                Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => bare.PDFWriterDrawRectange(1, 0, 0, 1, 1, 1, 0, 0, 0, false)).ToString());
        }

        [Fact]
        public void EventsTheControlReportsReachTheSubscribers()
        {
            // Built by hand because ActiveXHost never calls CreateSink; calling its methods stands
            // in for the control raising events.
            AxImageViewerEventMulticaster sink = new AxImageViewerEventMulticaster(this.viewer);
            object moveSender = null;
            _DImageViewerEvents_MouseMoveEvent move = null;
            _DImageViewerEvents_SelectionRectDrawnEvent rectangle = null;
            System.Collections.Generic.List<object> clickSenders = new System.Collections.Generic.List<object>();
            System.EventHandler onClick = (sender, e) => clickSenders.Add(sender);
            this.viewer.MouseMoveEvent += (sender, e) => { moveSender = sender; move = e; };
            this.viewer.SelectionRectDrawn += (sender, e) => rectangle = e;
            // Subscribing the same handler twice makes it run twice per Click, so one Click adds
            // two senders.
            this.viewer.ClickEvent += onClick;
            this.viewer.ClickEvent += onClick;

            sink.MouseMove(1, 4, 30, 40);
            sink.SelectionRectDrawn(5, 6, 70, 80);
            sink.Click();
            // DblClick has no subscribers, so this checks that RaiseOnDblClick does nothing rather
            // than throwing.
            sink.DblClick();

            Assert.Same(this.viewer, moveSender);
            Assert.Equal(new object[] { (short)1, (short)4, 30, 40 }, new object[] { move.button, move.shift, move.x, move.y });
            Assert.Equal(new[] { 5, 6, 70, 80 }, new[] { rectangle.x, rectangle.y, rectangle.width, rectangle.height });
            Assert.Equal(new object[] { this.viewer, this.viewer }, clickSenders);

            // Each removal takes off one of the two subscriptions. After both, Click reaches no
            // handler and the count stays at two.
            this.viewer.ClickEvent -= onClick;
            this.viewer.ClickEvent -= onClick;
            sink.Click();
            Assert.Equal(2, clickSenders.Count);
        }
    }
}

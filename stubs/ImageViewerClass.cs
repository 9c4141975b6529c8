// Stand-in for the image-viewer ActiveX control and its interop assembly, Interop.SCRIBBLELib.
// The real control is a Windows COM component that can't be had here, so this holds only the
// members that AxSCRIBBLELib.AxImageViewer calls: the control keeps each property's value and
// every rectangle drawn, so a caller can see what reached it.
namespace SCRIBBLELib
{
    public interface _DImageViewer
    {
        bool BarCodeReadScan45Rotation { get; set; }
        bool BarCodeReadScan90Rotation { get; set; }
        bool BarCodeReadScanMultiple { get; set; }
        double BarCodeReadCustomRotation { get; set; }
        bool BarCodeReadScanAccuracy { get; set; }
        bool IsSaveMultiPage { get; set; }
        bool PrintUseDefaultPreference { get; set; }
        double PrintSetScale { get; set; }
        short OCRPageSegmentMode { get; set; }
        string OCR2SearchablePDFFontFile { get; set; }
        string OCR2SearchablePDFFontName { get; set; }
        bool IsPDF { get; set; }
        void PDFWriterDrawRectange(short iPageNumber, int iDstX, int iDstY, int iWidth, int iHeight,
                        short iBorderWidth, short iRed, short iGreen, short iBlue, bool bFill);
    }

    /// <summary>
    /// The events the control reports to a connected sink, one method each.
    /// </summary>
    public interface _DImageViewerEvents
    {
        void Click();
        void DblClick();
        void MouseMove(short button, short shift, int x, int y);
        void MouseDown(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void KeyDown(short keyCode, short shift);
        void KeyUp(short keyCode, short shift);
        void KeyPress(short keyAscii);
        void SelectionRectDrawn(int x, int y, int width, int height);
        void OCRRecognized(string text);
        void DICOMPlaying(int frameIndex);
        void OCRPDFA(short pageNumber);
        void LoadImageFromURLCompleted();
        void OCRPDFATextFile(string fileName);
        void OCRPDAFileCompleted(string fileName);
        void OnMouseWheel(short delta);
        void MMouseButtonDblClk();
        void MMouseButtonDown();
        void MMouseButtonUp();
    }

    [System.Runtime.InteropServices.Guid("1e0ea769-fb81-4dca-a65d-bd95003afc9e")]
    public class ImageViewerClass : _DImageViewer
    {
        public virtual bool BarCodeReadScan45Rotation { get; set; }
        public virtual bool BarCodeReadScan90Rotation { get; set; }
        public virtual bool BarCodeReadScanMultiple { get; set; }
        public virtual double BarCodeReadCustomRotation { get; set; }
        public virtual bool BarCodeReadScanAccuracy { get; set; }
        public virtual bool IsSaveMultiPage { get; set; }
        public virtual bool PrintUseDefaultPreference { get; set; }
        public virtual double PrintSetScale { get; set; }
        public virtual short OCRPageSegmentMode { get; set; }
        public virtual string OCR2SearchablePDFFontFile { get; set; }
        public virtual string OCR2SearchablePDFFontName { get; set; }
        public virtual bool IsPDF { get; set; }

        // Each rectangle drawn, as its ten arguments in the order they were passed.
        public readonly System.Collections.Generic.List<object[]> DrawnRectangles = new System.Collections.Generic.List<object[]>();

        public virtual void PDFWriterDrawRectange(short iPageNumber, int iDstX, int iDstY, int iWidth, int iHeight,
                        short iBorderWidth, short iRed, short iGreen, short iBlue, bool bFill)
        {
            this.DrawnRectangles.Add(new object[] { iPageNumber, iDstX, iDstY, iWidth, iHeight, iBorderWidth, iRed, iGreen, iBlue, bFill });
        }
    }
}

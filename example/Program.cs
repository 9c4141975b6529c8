// Puts an AxImageViewer on a stand-in control (stubs/), has the control report two events, sets
// one option of each group, draws two rectangles, and shows the error of a viewer with no control.
internal static class Program
{
    private static void Main()
    {
        SCRIBBLELib.ImageViewerClass control = new SCRIBBLELib.ImageViewerClass();
        AxSCRIBBLELib.AxImageViewer viewer = new AxSCRIBBLELib.AxImageViewer();
        ActiveXHost.Attach(viewer, control);

        viewer.ClickEvent += (sender, e) => System.Console.WriteLine("ClickEvent from " + sender.GetType().Name);
        viewer.SelectionRectDrawn += (sender, e) =>
            System.Console.WriteLine("SelectionRectDrawn: x={0} y={1} width={2} height={3}", e.x, e.y, e.width, e.height);
        // On Windows the control calls this sink through its connection point.
        AxSCRIBBLELib.AxImageViewerEventMulticaster sink = new AxSCRIBBLELib.AxImageViewerEventMulticaster(viewer);
        sink.Click();
        sink.SelectionRectDrawn(10, 20, 200, 100);

        viewer.BarCodeReadScan90Rotation = true;
        viewer.PrintSetScale = 0.5;
        viewer.OCR2SearchablePDFFontName = "Sans";
        viewer.IsPDF = true;
        System.Console.WriteLine("control holds: BarCodeReadScan90Rotation={0} PrintSetScale={1} OCR2SearchablePDFFontName={2} IsPDF={3}",
            control.BarCodeReadScan90Rotation, control.PrintSetScale, control.OCR2SearchablePDFFontName, control.IsPDF);

        viewer.PDFWriterDrawRectange(1, 50, 50, 200, 100, 2, 255, 0, 0, false);
        viewer.PDFWriterDrawRectange(1, 60, 60, 80, 40, 0, 0, 0, 255, true);
        foreach (object[] rectangle in control.DrawnRectangles)
        {
            System.Console.WriteLine("rectangle drawn: " + string.Join(", ", rectangle));
        }

        try
        {
            bool unused = new AxSCRIBBLELib.AxImageViewer().IsPDF;
        }
        catch (System.Windows.Forms.AxHost.InvalidActiveXStateException e)
        {
            System.Console.WriteLine("with no control: " + e);
        }
    }
}

namespace AxSCRIBBLELib
{
    public delegate void _DImageViewerEvents_MouseMoveEventHandler(object sender, _DImageViewerEvents_MouseMoveEvent e);

    public class _DImageViewerEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DImageViewerEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DImageViewerEvents_MouseDownEventHandler(object sender, _DImageViewerEvents_MouseDownEvent e);

    public class _DImageViewerEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DImageViewerEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DImageViewerEvents_MouseUpEventHandler(object sender, _DImageViewerEvents_MouseUpEvent e);

    public class _DImageViewerEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DImageViewerEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _DImageViewerEvents_KeyDownEventHandler(object sender, _DImageViewerEvents_KeyDownEvent e);

    public class _DImageViewerEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public _DImageViewerEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void _DImageViewerEvents_KeyUpEventHandler(object sender, _DImageViewerEvents_KeyUpEvent e);

    public class _DImageViewerEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public _DImageViewerEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void _DImageViewerEvents_KeyPressEventHandler(object sender, _DImageViewerEvents_KeyPressEvent e);

    public class _DImageViewerEvents_KeyPressEvent
    {
        public short keyAscii;

        public _DImageViewerEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public delegate void _DImageViewerEvents_SelectionRectDrawnEventHandler(object sender, _DImageViewerEvents_SelectionRectDrawnEvent e);

    public class _DImageViewerEvents_SelectionRectDrawnEvent
    {
        public int x;
        public int y;
        public int width;
        public int height;

        public _DImageViewerEvents_SelectionRectDrawnEvent(int x, int y, int width, int height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public delegate void _DImageViewerEvents_OCRRecognizedEventHandler(object sender, _DImageViewerEvents_OCRRecognizedEvent e);

    public class _DImageViewerEvents_OCRRecognizedEvent
    {
        public string text;

        public _DImageViewerEvents_OCRRecognizedEvent(string text)
        {
            this.text = text;
        }
    }

    public delegate void _DImageViewerEvents_DICOMPlayingEventHandler(object sender, _DImageViewerEvents_DICOMPlayingEvent e);

    public class _DImageViewerEvents_DICOMPlayingEvent
    {
        public int frameIndex;

        public _DImageViewerEvents_DICOMPlayingEvent(int frameIndex)
        {
            this.frameIndex = frameIndex;
        }
    }

    public delegate void _DImageViewerEvents_OCRPDFAEventHandler(object sender, _DImageViewerEvents_OCRPDFAEvent e);

    public class _DImageViewerEvents_OCRPDFAEvent
    {
        public short pageNumber;

        public _DImageViewerEvents_OCRPDFAEvent(short pageNumber)
        {
            this.pageNumber = pageNumber;
        }
    }

    public delegate void _DImageViewerEvents_OCRPDFATextFileEventHandler(object sender, _DImageViewerEvents_OCRPDFATextFileEvent e);

    public class _DImageViewerEvents_OCRPDFATextFileEvent
    {
        public string fileName;

        public _DImageViewerEvents_OCRPDFATextFileEvent(string fileName)
        {
            this.fileName = fileName;
        }
    }

    public delegate void _DImageViewerEvents_OCRPDAFileCompletedEventHandler(object sender, _DImageViewerEvents_OCRPDAFileCompletedEvent e);

    public class _DImageViewerEvents_OCRPDAFileCompletedEvent
    {
        public string fileName;

        public _DImageViewerEvents_OCRPDAFileCompletedEvent(string fileName)
        {
            this.fileName = fileName;
        }
    }

    public delegate void _DImageViewerEvents_OnMouseWheelEventHandler(object sender, _DImageViewerEvents_OnMouseWheelEvent e);

    public class _DImageViewerEvents_OnMouseWheelEvent
    {
        public short delta;

        public _DImageViewerEvents_OnMouseWheelEvent(short delta)
        {
            this.delta = delta;
        }
    }

    /// <summary>
    /// The sink that CreateSink connects to the control: each event the control reports becomes
    /// the matching AxImageViewer event, with the viewer as sender.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxImageViewerEventMulticaster : SCRIBBLELib._DImageViewerEvents
    {
        private AxImageViewer parent;

        public AxImageViewerEventMulticaster(AxImageViewer parent)
        {
            this.parent = parent;
        }

        public virtual void Click()
        {
            System.EventArgs clickEvent = new System.EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, clickEvent);
        }

        public virtual void DblClick()
        {
            System.EventArgs dblclickEvent = new System.EventArgs();
            this.parent.RaiseOnDblClick(this.parent, dblclickEvent);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DImageViewerEvents_MouseMoveEvent mousemoveEvent = new _DImageViewerEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, mousemoveEvent);
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DImageViewerEvents_MouseDownEvent mousedownEvent = new _DImageViewerEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, mousedownEvent);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DImageViewerEvents_MouseUpEvent mouseupEvent = new _DImageViewerEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, mouseupEvent);
        }

        public virtual void KeyDown(short keyCode, short shift)
        {
            _DImageViewerEvents_KeyDownEvent keydownEvent = new _DImageViewerEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(this.parent, keydownEvent);
        }

        public virtual void KeyUp(short keyCode, short shift)
        {
            _DImageViewerEvents_KeyUpEvent keyupEvent = new _DImageViewerEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, keyupEvent);
        }

        public virtual void KeyPress(short keyAscii)
        {
            _DImageViewerEvents_KeyPressEvent keypressEvent = new _DImageViewerEvents_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, keypressEvent);
        }

        public virtual void SelectionRectDrawn(int x, int y, int width, int height)
        {
            _DImageViewerEvents_SelectionRectDrawnEvent selectionrectdrawnEvent = new _DImageViewerEvents_SelectionRectDrawnEvent(x, y, width, height);
            this.parent.RaiseOnSelectionRectDrawn(this.parent, selectionrectdrawnEvent);
        }

        public virtual void OCRRecognized(string text)
        {
            _DImageViewerEvents_OCRRecognizedEvent ocrrecognizedEvent = new _DImageViewerEvents_OCRRecognizedEvent(text);
            this.parent.RaiseOnOCRRecognized(this.parent, ocrrecognizedEvent);
        }

        public virtual void DICOMPlaying(int frameIndex)
        {
            _DImageViewerEvents_DICOMPlayingEvent dicomplayingEvent = new _DImageViewerEvents_DICOMPlayingEvent(frameIndex);
            this.parent.RaiseOnDICOMPlaying(this.parent, dicomplayingEvent);
        }

        public virtual void OCRPDFA(short pageNumber)
        {
            _DImageViewerEvents_OCRPDFAEvent ocrpdfaEvent = new _DImageViewerEvents_OCRPDFAEvent(pageNumber);
            this.parent.RaiseOnOCRPDFA(this.parent, ocrpdfaEvent);
        }

        public virtual void LoadImageFromURLCompleted()
        {
            System.EventArgs loadimagefromurlcompletedEvent = new System.EventArgs();
            this.parent.RaiseOnLoadImageFromURLCompleted(this.parent, loadimagefromurlcompletedEvent);
        }

        public virtual void OCRPDFATextFile(string fileName)
        {
            _DImageViewerEvents_OCRPDFATextFileEvent ocrpdfatextfileEvent = new _DImageViewerEvents_OCRPDFATextFileEvent(fileName);
            this.parent.RaiseOnOCRPDFATextFile(this.parent, ocrpdfatextfileEvent);
        }

        public virtual void OCRPDAFileCompleted(string fileName)
        {
            _DImageViewerEvents_OCRPDAFileCompletedEvent ocrpdafilecompletedEvent = new _DImageViewerEvents_OCRPDAFileCompletedEvent(fileName);
            this.parent.RaiseOnOCRPDAFileCompleted(this.parent, ocrpdafilecompletedEvent);
        }

        public virtual void OnMouseWheel(short delta)
        {
            _DImageViewerEvents_OnMouseWheelEvent onmousewheelEvent = new _DImageViewerEvents_OnMouseWheelEvent(delta);
            this.parent.RaiseOnOnMouseWheel(this.parent, onmousewheelEvent);
        }

        public virtual void MMouseButtonDblClk()
        {
            System.EventArgs mmousebuttondblclkEvent = new System.EventArgs();
            this.parent.RaiseOnMMouseButtonDblClk(this.parent, mmousebuttondblclkEvent);
        }

        public virtual void MMouseButtonDown()
        {
            System.EventArgs mmousebuttondownEvent = new System.EventArgs();
            this.parent.RaiseOnMMouseButtonDown(this.parent, mmousebuttondownEvent);
        }

        public virtual void MMouseButtonUp()
        {
            System.EventArgs mmousebuttonupEvent = new System.EventArgs();
            this.parent.RaiseOnMMouseButtonUp(this.parent, mmousebuttonupEvent);
        }
    }
}

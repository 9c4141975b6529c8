/*
 * Carries the control's events into .NET. Each event with parameters gets a delegate type and a
 * class whose public fields hold those parameters exactly as the control passed them.
 * AxImageViewerEventMulticaster implements the control's event interface. When the control calls a
 * sink method, the multicaster builds the matching event object and hands it to the viewer's
 * RaiseOn method, which calls the subscribers with the viewer, not the sink, as sender. Events
 * with no parameters use a new System.EventArgs. No class here checks or converts values, so a
 * change to an interface parameter list must be mirrored in the sink method, the event class
 * constructor and its fields.
 */
namespace AxSCRIBBLELib
{
    /// <summary>
    /// Handler type for MouseMoveEvent subscribers. When the event is raised through the
    /// multicaster, the sender is the AxImageViewer.
    /// </summary>
    public delegate void _DImageViewerEvents_MouseMoveEventHandler(object sender, _DImageViewerEvents_MouseMoveEvent e);

    /// <summary>
    /// Fields are public and writable, and one instance goes to every handler of a single event, so
    /// a handler that changes them changes what later handlers see.
    /// </summary>
    public class _DImageViewerEvents_MouseMoveEvent
    {
        /// <summary>
        /// button and shift are kept as the short values the control sent; nothing here interprets
        /// them.
        /// </summary>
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

    /// <summary>
    /// Same shape as the MouseMove pair, but a separate type, so each event keeps its own handler
    /// signature.
    /// </summary>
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

    /// <summary>
    /// keyCode and shift are copied unchanged from KeyDown; the KeyUp event class has the same
    /// fields.
    /// </summary>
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

    /// <summary>
    /// Holds only keyAscii, with no shift value, matching KeyPress's single parameter.
    /// </summary>
    public class _DImageViewerEvents_KeyPressEvent
    {
        public short keyAscii;

        public _DImageViewerEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public delegate void _DImageViewerEvents_SelectionRectDrawnEventHandler(object sender, _DImageViewerEvents_SelectionRectDrawnEvent e);

    /// <summary>
    /// The rectangle is a position plus a size, not two corners: SelectionRectDrawn(5, 6, 70, 80)
    /// gives x=5, y=6, width=70, height=80.
    /// </summary>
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

    /// <summary>
    /// The constructor stores the text as given, null included.
    /// </summary>
    public class _DImageViewerEvents_OCRRecognizedEvent
    {
        public string text;

        public _DImageViewerEvents_OCRRecognizedEvent(string text)
        {
            this.text = text;
        }
    }

    public delegate void _DImageViewerEvents_DICOMPlayingEventHandler(object sender, _DImageViewerEvents_DICOMPlayingEvent e);

    /// <summary>
    /// frameIndex is passed through as the int the control sent, with no range check.
    /// </summary>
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

    /// <summary>
    /// This class and the OCRPDAFileCompleted one each hold a single fileName and differ only in
    /// type, so a handler for one event cannot be subscribed to the other.
    /// </summary>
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

    /// <summary>
    /// delta is the short the control passed, sign included; it is not scaled.
    /// </summary>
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
        /// <summary>
        /// Set once in the constructor and never changed. A null parent is not rejected there, so
        /// the first event would throw NullReferenceException inside the sink method.
        /// </summary>
        private AxImageViewer parent;

        /// <summary>
        /// The sink can be built directly and its methods called by hand, as the example and tests
        /// do, to drive the viewer's events without a control connection.
        /// </summary>
        public AxImageViewerEventMulticaster(AxImageViewer parent)
        {
            this.parent = parent;
        }

        public virtual void Click()
        {
            // A new EventArgs is made on each call rather than a shared instance; handlers receive
            // parent as sender.
            this.parent.RaiseOnClickEvent(this.parent, new System.EventArgs());
        }

        public virtual void DblClick()
        {
            this.parent.RaiseOnDblClick(this.parent, new System.EventArgs());
        }

        /// <summary>
        /// Argument order button, shift, x, y is kept end to end: MouseMove(1, 4, 30, 40) yields
        /// button=1, shift=4, x=30, y=40.
        /// </summary>
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            this.parent.RaiseOnMouseMoveEvent(this.parent, new _DImageViewerEvents_MouseMoveEvent(button, shift, x, y));
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            this.parent.RaiseOnMouseDownEvent(this.parent, new _DImageViewerEvents_MouseDownEvent(button, shift, x, y));
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            this.parent.RaiseOnMouseUpEvent(this.parent, new _DImageViewerEvents_MouseUpEvent(button, shift, x, y));
        }

        public virtual void KeyDown(short keyCode, short shift)
        {
            this.parent.RaiseOnKeyDownEvent(this.parent, new _DImageViewerEvents_KeyDownEvent(keyCode, shift));
        }

        public virtual void KeyUp(short keyCode, short shift)
        {
            this.parent.RaiseOnKeyUpEvent(this.parent, new _DImageViewerEvents_KeyUpEvent(keyCode, shift));
        }

        public virtual void KeyPress(short keyAscii)
        {
            this.parent.RaiseOnKeyPressEvent(this.parent, new _DImageViewerEvents_KeyPressEvent(keyAscii));
        }

        public virtual void SelectionRectDrawn(int x, int y, int width, int height)
        {
            this.parent.RaiseOnSelectionRectDrawn(this.parent, new _DImageViewerEvents_SelectionRectDrawnEvent(x, y, width, height));
        }

        public virtual void OCRRecognized(string text)
        {
            this.parent.RaiseOnOCRRecognized(this.parent, new _DImageViewerEvents_OCRRecognizedEvent(text));
        }

        public virtual void DICOMPlaying(int frameIndex)
        {
            this.parent.RaiseOnDICOMPlaying(this.parent, new _DImageViewerEvents_DICOMPlayingEvent(frameIndex));
        }

        public virtual void OCRPDFA(short pageNumber)
        {
            this.parent.RaiseOnOCRPDFA(this.parent, new _DImageViewerEvents_OCRPDFAEvent(pageNumber));
        }

        /// <summary>
        /// A parameterless event, so like Click it forwards a fresh EventArgs.
        /// </summary>
        public virtual void LoadImageFromURLCompleted()
        {
            this.parent.RaiseOnLoadImageFromURLCompleted(this.parent, new System.EventArgs());
        }

        public virtual void OCRPDFATextFile(string fileName)
        {
            this.parent.RaiseOnOCRPDFATextFile(this.parent, new _DImageViewerEvents_OCRPDFATextFileEvent(fileName));
        }

        public virtual void OCRPDAFileCompleted(string fileName)
        {
            this.parent.RaiseOnOCRPDAFileCompleted(this.parent, new _DImageViewerEvents_OCRPDAFileCompletedEvent(fileName));
        }

        public virtual void OnMouseWheel(short delta)
        {
            this.parent.RaiseOnOnMouseWheel(this.parent, new _DImageViewerEvents_OnMouseWheelEvent(delta));
        }

        /// <summary>
        /// The MMouseButton methods forward to the viewer's matching RaiseOn methods, whose
        /// delegates are plain System.EventHandler.
        /// </summary>
        public virtual void MMouseButtonDblClk()
        {
            this.parent.RaiseOnMMouseButtonDblClk(this.parent, new System.EventArgs());
        }

        public virtual void MMouseButtonDown()
        {
            this.parent.RaiseOnMMouseButtonDown(this.parent, new System.EventArgs());
        }

        public virtual void MMouseButtonUp()
        {
            this.parent.RaiseOnMMouseButtonUp(this.parent, new System.EventArgs());
        }
    }
}

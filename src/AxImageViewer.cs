/*
 * Wraps the image-viewer control for Windows Forms. AxHost hands the control object to
 * AttachInterfaces, which keeps it as ocx. CreateSink then makes a connection-point cookie on ocx,
 * so it needs AttachInterfaces to have run first, and DetachSink later disconnects through that
 * cookie. Events travel from the control into AxImageViewerEventMulticaster, which calls the
 * internal RaiseOn methods here. Each RaiseOn method calls the delegate field for its event, so
 * subscribers receive the event with the viewer as sender.
 */
namespace AxSCRIBBLELib
{
    public partial class AxImageViewer : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// The control's dispatch interface. If the control does not implement _DImageViewer, the
        /// failed cast in AttachInterfaces is swallowed and this stays null.
        /// </summary>
        private SCRIBBLELib._DImageViewer ocx;
        /// <summary>
        /// Holding the sink here keeps the object the control calls into referenced by the viewer
        /// for as long as the connection lasts.
        /// </summary>
        private AxImageViewerEventMulticaster eventMulticaster;
        /// <summary>
        /// Null until CreateSink connects; DetachSink disconnects through it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Delegate fields, one per control event. Each is null while its event has no subscribers,
        /// which is why every RaiseOn method checks before calling.
        /// </summary>
        private System.EventHandler clickEvent;
        private System.EventHandler dblClick;
        private _DImageViewerEvents_MouseMoveEventHandler mouseMoveEvent;
        private _DImageViewerEvents_MouseDownEventHandler mouseDownEvent;
        private _DImageViewerEvents_MouseUpEventHandler mouseUpEvent;
        private _DImageViewerEvents_KeyDownEventHandler keyDownEvent;
        private _DImageViewerEvents_KeyUpEventHandler keyUpEvent;
        private _DImageViewerEvents_KeyPressEventHandler keyPressEvent;
        private _DImageViewerEvents_SelectionRectDrawnEventHandler selectionRectDrawn;
        private _DImageViewerEvents_OCRRecognizedEventHandler ocrRecognized;
        private _DImageViewerEvents_DICOMPlayingEventHandler dicomPlaying;
        private _DImageViewerEvents_OCRPDFAEventHandler ocrPDFA;
        private System.EventHandler loadImageFromURLCompleted;
        private _DImageViewerEvents_OCRPDFATextFileEventHandler ocrPDFATextFile;
        private _DImageViewerEvents_OCRPDAFileCompletedEventHandler ocrPDAFileCompleted;
        private _DImageViewerEvents_OnMouseWheelEventHandler onMouseWheel;
        private System.EventHandler mMouseButtonDblClk;
        private System.EventHandler mMouseButtonDown;
        private System.EventHandler mMouseButtonUp;

        // The real control's CLSID is not known here; this is the GUID on the stand-in
        // SCRIBBLELib.ImageViewerClass.
        public AxImageViewer() : 
                base("1e0ea769-fb81-4dca-a65d-bd95003afc9e")
        {
        }

        protected override void CreateSink()
        {
            // A control that has no connection point for these events simply raises none.
            try
            {
                this.eventMulticaster = new AxImageViewerEventMulticaster(this);
                // Registers eventMulticaster with ocx for the _DImageViewerEvents interface. If
                // this throws, eventMulticaster is already assigned but cookie stays null.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SCRIBBLELib._DImageViewerEvents));
            }
            catch (System.Exception )
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // When CreateSink never ran or failed, cookie is null. The exception that follows
                // is caught below, the same as a failure to disconnect.
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the control exists; until then ocx stays null and every member
        /// throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the control object AxHost holds. A control that does not
                // implement _DImageViewer makes the cast throw, and the catch leaves ocx as it
                // was.
                this.ocx = ((SCRIBBLELib._DImageViewer)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// Called by AxImageViewerEventMulticaster.Click. With no subscribers the field is null and
        /// nothing happens. Otherwise every subscribed handler runs in subscription order, once per
        /// subscription, so a handler added twice runs twice.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((this.clickEvent != null))
            {
                this.clickEvent(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.dblClick != null))
            {
                this.dblClick(sender, e);
            }
        }

        /// <summary>
        /// The same event object goes to every handler, so a change one handler makes to its public
        /// fields is seen by the handlers after it.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DImageViewerEvents_MouseMoveEvent e)
        {
            if ((this.mouseMoveEvent != null))
            {
                this.mouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _DImageViewerEvents_MouseDownEvent e)
        {
            if ((this.mouseDownEvent != null))
            {
                this.mouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DImageViewerEvents_MouseUpEvent e)
        {
            if ((this.mouseUpEvent != null))
            {
                this.mouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnKeyDownEvent(object sender, _DImageViewerEvents_KeyDownEvent e)
        {
            if ((this.keyDownEvent != null))
            {
                this.keyDownEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _DImageViewerEvents_KeyUpEvent e)
        {
            if ((this.keyUpEvent != null))
            {
                this.keyUpEvent(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, _DImageViewerEvents_KeyPressEvent e)
        {
            if ((this.keyPressEvent != null))
            {
                this.keyPressEvent(sender, e);
            }
        }

        /// <summary>
        /// Reached from the multicaster's SelectionRectDrawn. For the call SelectionRectDrawn(10,
        /// 20, 200, 100), handlers get x=10, y=20, width=200, height=100.
        /// </summary>
        internal void RaiseOnSelectionRectDrawn(object sender, _DImageViewerEvents_SelectionRectDrawnEvent e)
        {
            if ((this.selectionRectDrawn != null))
            {
                this.selectionRectDrawn(sender, e);
            }
        }

        internal void RaiseOnOCRRecognized(object sender, _DImageViewerEvents_OCRRecognizedEvent e)
        {
            if ((this.ocrRecognized != null))
            {
                this.ocrRecognized(sender, e);
            }
        }

        internal void RaiseOnDICOMPlaying(object sender, _DImageViewerEvents_DICOMPlayingEvent e)
        {
            if ((this.dicomPlaying != null))
            {
                this.dicomPlaying(sender, e);
            }
        }

        internal void RaiseOnOCRPDFA(object sender, _DImageViewerEvents_OCRPDFAEvent e)
        {
            if ((this.ocrPDFA != null))
            {
                this.ocrPDFA(sender, e);
            }
        }

        /// <summary>
        /// Like RaiseOnClickEvent, the control's parameterless events arrive as a fresh EventArgs
        /// carrying no data.
        /// </summary>
        internal void RaiseOnLoadImageFromURLCompleted(object sender, System.EventArgs e)
        {
            if ((this.loadImageFromURLCompleted != null))
            {
                this.loadImageFromURLCompleted(sender, e);
            }
        }

        internal void RaiseOnOCRPDFATextFile(object sender, _DImageViewerEvents_OCRPDFATextFileEvent e)
        {
            if ((this.ocrPDFATextFile != null))
            {
                this.ocrPDFATextFile(sender, e);
            }
        }

        internal void RaiseOnOCRPDAFileCompleted(object sender, _DImageViewerEvents_OCRPDAFileCompletedEvent e)
        {
            if ((this.ocrPDAFileCompleted != null))
            {
                this.ocrPDAFileCompleted(sender, e);
            }
        }

        internal void RaiseOnOnMouseWheel(object sender, _DImageViewerEvents_OnMouseWheelEvent e)
        {
            if ((this.onMouseWheel != null))
            {
                this.onMouseWheel(sender, e);
            }
        }

        /// <summary>
        /// The three MMouseButton events carry no position or button, unlike MouseDown and MouseUp.
        /// </summary>
        internal void RaiseOnMMouseButtonDblClk(object sender, System.EventArgs e)
        {
            if ((this.mMouseButtonDblClk != null))
            {
                this.mMouseButtonDblClk(sender, e);
            }
        }

        internal void RaiseOnMMouseButtonDown(object sender, System.EventArgs e)
        {
            if ((this.mMouseButtonDown != null))
            {
                this.mMouseButtonDown(sender, e);
            }
        }

        internal void RaiseOnMMouseButtonUp(object sender, System.EventArgs e)
        {
            if ((this.mMouseButtonUp != null))
            {
                this.mMouseButtonUp(sender, e);
            }
        }
    }
}

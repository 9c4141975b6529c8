namespace AxSCRIBBLELib
{
    public partial class AxImageViewer : System.Windows.Forms.AxHost
    {
        private SCRIBBLELib._DImageViewer ocx;
        private AxImageViewerEventMulticaster eventMulticaster;
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        private System.EventHandler a;
        private System.EventHandler b;
        private _DImageViewerEvents_MouseMoveEventHandler c;
        private _DImageViewerEvents_MouseDownEventHandler d;
        private _DImageViewerEvents_MouseUpEventHandler f;
        private _DImageViewerEvents_KeyDownEventHandler g;
        private _DImageViewerEvents_KeyUpEventHandler h;
        private _DImageViewerEvents_KeyPressEventHandler i;
        private _DImageViewerEvents_SelectionRectDrawnEventHandler j;
        private _DImageViewerEvents_OCRRecognizedEventHandler k;
        private _DImageViewerEvents_DICOMPlayingEventHandler l;
        private _DImageViewerEvents_OCRPDFAEventHandler m;
        private System.EventHandler n;
        private _DImageViewerEvents_OCRPDFATextFileEventHandler o;
        private _DImageViewerEvents_OCRPDAFileCompletedEventHandler p;
        private _DImageViewerEvents_OnMouseWheelEventHandler q;
        private System.EventHandler r;
        private System.EventHandler s;
        private System.EventHandler t;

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
                this.ocx = ((SCRIBBLELib._DImageViewer)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }

        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((this.a != null))
            {
                this.a(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.b != null))
            {
                this.b(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DImageViewerEvents_MouseMoveEvent e)
        {
            if ((this.c != null))
            {
                this.c(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _DImageViewerEvents_MouseDownEvent e)
        {
            if ((this.d != null))
            {
                this.d(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DImageViewerEvents_MouseUpEvent e)
        {
            if ((this.f != null))
            {
                this.f(sender, e);
            }
        }

        internal void RaiseOnKeyDownEvent(object sender, _DImageViewerEvents_KeyDownEvent e)
        {
            if ((this.g != null))
            {
                this.g(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _DImageViewerEvents_KeyUpEvent e)
        {
            if ((this.h != null))
            {
                this.h(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, _DImageViewerEvents_KeyPressEvent e)
        {
            if ((this.i != null))
            {
                this.i(sender, e);
            }
        }

        internal void RaiseOnSelectionRectDrawn(object sender, _DImageViewerEvents_SelectionRectDrawnEvent e)
        {
            if ((this.j != null))
            {
                this.j(sender, e);
            }
        }

        internal void RaiseOnOCRRecognized(object sender, _DImageViewerEvents_OCRRecognizedEvent e)
        {
            if ((this.k != null))
            {
                this.k(sender, e);
            }
        }

        internal void RaiseOnDICOMPlaying(object sender, _DImageViewerEvents_DICOMPlayingEvent e)
        {
            if ((this.l != null))
            {
                this.l(sender, e);
            }
        }

        internal void RaiseOnOCRPDFA(object sender, _DImageViewerEvents_OCRPDFAEvent e)
        {
            if ((this.m != null))
            {
                this.m(sender, e);
            }
        }

        internal void RaiseOnLoadImageFromURLCompleted(object sender, System.EventArgs e)
        {
            if ((this.n != null))
            {
                this.n(sender, e);
            }
        }

        internal void RaiseOnOCRPDFATextFile(object sender, _DImageViewerEvents_OCRPDFATextFileEvent e)
        {
            if ((this.o != null))
            {
                this.o(sender, e);
            }
        }

        internal void RaiseOnOCRPDAFileCompleted(object sender, _DImageViewerEvents_OCRPDAFileCompletedEvent e)
        {
            if ((this.p != null))
            {
                this.p(sender, e);
            }
        }

        internal void RaiseOnOnMouseWheel(object sender, _DImageViewerEvents_OnMouseWheelEvent e)
        {
            if ((this.q != null))
            {
                this.q(sender, e);
            }
        }

        internal void RaiseOnMMouseButtonDblClk(object sender, System.EventArgs e)
        {
            if ((this.r != null))
            {
                this.r(sender, e);
            }
        }

        internal void RaiseOnMMouseButtonDown(object sender, System.EventArgs e)
        {
            if ((this.s != null))
            {
                this.s(sender, e);
            }
        }

        internal void RaiseOnMMouseButtonUp(object sender, System.EventArgs e)
        {
            if ((this.t != null))
            {
                this.t(sender, e);
            }
        }
    }
}

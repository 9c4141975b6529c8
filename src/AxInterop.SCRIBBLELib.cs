/*
 * Exposes a hosted ActiveX image viewer to Windows Forms code by forwarding events, properties and
 * one drawing call to the control object held in the ocx field. The event accessors only store
 * subscriber delegates in private backing fields, so whatever raises these events works from those
 * fields. Every property getter and setter, and the drawing method, first checks that ocx is
 * non-null. If it is null, the member throws AxHost.InvalidActiveXStateException naming itself and
 * the kind of access; otherwise the value or arguments pass straight through. Callers must
 * therefore touch these members only once ocx has been set.
 */
namespace AxSCRIBBLELib
{
    public partial class AxImageViewer : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// The custom accessors route subscriptions to the clickEvent field. Under delegate
        /// combination, subscribing the same handler twice makes it run twice, and a single remove
        /// takes away only the last copy.
        /// </summary>
        public event System.EventHandler ClickEvent
        {
            // Adding null through += leaves the field unchanged, because combining a delegate with
            // null yields the other delegate.
            add { this.clickEvent += value; }
            // Removing a handler that was never added changes nothing and does not throw.
            remove { this.clickEvent -= value; }
        }
        /// <summary>
        /// Follows the same pattern as ClickEvent, updating only the dblClick field. Because the
        /// type is plain EventHandler, handlers get only sender and EventArgs, with no position or
        /// button data.
        /// </summary>
        public event System.EventHandler DblClick
        {
            add { this.dblClick += value; }
            remove { this.dblClick -= value; }
        }
        /// <summary>
        /// Handlers must match the _DImageViewerEvents_MouseMoveEventHandler signature exactly. The
        /// accessors only update mouseMoveEvent and do no filtering or ordering of subscribers.
        /// </summary>
        public event _DImageViewerEvents_MouseMoveEventHandler MouseMoveEvent
        {
            add { this.mouseMoveEvent += value; }
            remove { this.mouseMoveEvent -= value; }
        }
        /// <summary>
        /// Down and up have separate delegate types and separate backing fields. Subscribing to one
        /// therefore never delivers notifications meant for the other.
        /// </summary>
        public event _DImageViewerEvents_MouseDownEventHandler MouseDownEvent
        {
            add { this.mouseDownEvent += value; }
            remove { this.mouseDownEvent -= value; }
        }
        public event _DImageViewerEvents_MouseUpEventHandler MouseUpEvent
        {
            add { this.mouseUpEvent += value; }
            remove { this.mouseUpEvent -= value; }
        }
        /// <summary>
        /// The three keyboard events each keep their own field. A handler wanted for key down, key
        /// up and key press must be added to each event separately.
        /// </summary>
        public event _DImageViewerEvents_KeyDownEventHandler KeyDownEvent
        {
            add { this.keyDownEvent += value; }
            remove { this.keyDownEvent -= value; }
        }
        public event _DImageViewerEvents_KeyUpEventHandler KeyUpEvent
        {
            add { this.keyUpEvent += value; }
            remove { this.keyUpEvent -= value; }
        }
        public event _DImageViewerEvents_KeyPressEventHandler KeyPressEvent
        {
            add { this.keyPressEvent += value; }
            remove { this.keyPressEvent -= value; }
        }
        /// <summary>
        /// Subscribers must match this event's dedicated delegate type. The accessors just adjust
        /// selectionRectDrawn, the same way every event in this class adjusts its own field.
        /// </summary>
        public event _DImageViewerEvents_SelectionRectDrawnEventHandler SelectionRectDrawn
        {
            add { this.selectionRectDrawn += value; }
            remove { this.selectionRectDrawn -= value; }
        }
        /// <summary>
        /// The OCR-related events that follow each have their own delegate type and field.
        /// Subscribing to OCRRecognized does not also subscribe to OCRPDFA, OCRPDFATextFile or
        /// OCRPDAFileCompleted.
        /// </summary>
        public event _DImageViewerEvents_OCRRecognizedEventHandler OCRRecognized
        {
            add { this.ocrRecognized += value; }
            remove { this.ocrRecognized -= value; }
        }
        public event _DImageViewerEvents_DICOMPlayingEventHandler DICOMPlaying
        {
            add { this.dicomPlaying += value; }
            remove { this.dicomPlaying -= value; }
        }
        public event _DImageViewerEvents_OCRPDFAEventHandler OCRPDFA
        {
            add { this.ocrPDFA += value; }
            remove { this.ocrPDFA -= value; }
        }
        /// <summary>
        /// Uses plain EventHandler, so a handler learns only that loadImageFromURLCompleted was
        /// raised, with no result data in the arguments.
        /// </summary>
        public event System.EventHandler LoadImageFromURLCompleted
        {
            add { this.loadImageFromURLCompleted += value; }
            remove { this.loadImageFromURLCompleted -= value; }
        }
        public event _DImageViewerEvents_OCRPDFATextFileEventHandler OCRPDFATextFile
        {
            add { this.ocrPDFATextFile += value; }
            remove { this.ocrPDFATextFile -= value; }
        }
        /// <summary>
        /// The event, its delegate type and the ocrPDAFileCompleted field all share the spelling
        /// OCRPDAFileCompleted. Subscribing code must use that exact name.
        /// </summary>
        public event _DImageViewerEvents_OCRPDAFileCompletedEventHandler OCRPDAFileCompleted
        {
            add { this.ocrPDAFileCompleted += value; }
            remove { this.ocrPDAFileCompleted -= value; }
        }
        /// <summary>
        /// Despite its On prefix this is an event, not an overridable method. Handlers attach
        /// through the onMouseWheel field like any other event here.
        /// </summary>
        public event _DImageViewerEvents_OnMouseWheelEventHandler OnMouseWheel
        {
            add { this.onMouseWheel += value; }
            remove { this.onMouseWheel -= value; }
        }
        /// <summary>
        /// MMouseButtonDblClk, MMouseButtonDown and MMouseButtonUp all use plain EventHandler, so
        /// none of them passes coordinates to handlers.
        /// </summary>
        public event System.EventHandler MMouseButtonDblClk
        {
            add { this.mMouseButtonDblClk += value; }
            remove { this.mMouseButtonDblClk -= value; }
        }
        public event System.EventHandler MMouseButtonDown
        {
            add { this.mMouseButtonDown += value; }
            remove { this.mMouseButtonDown -= value; }
        }
        public event System.EventHandler MMouseButtonUp
        {
            add { this.mMouseButtonUp += value; }
            remove { this.mMouseButtonUp -= value; }
        }

        /// <summary>
        /// Marks this property with dispatch id 77; the properties here carry ids 77 through 88 in
        /// declaration order. Hidden serialization keeps the Windows Forms designer from writing
        /// the value into generated form code, so it has to be set at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool BarCodeReadScan45Rotation
        {
            get
            {
                // The null check runs before ocx is touched. A missing control therefore surfaces
                // as InvalidActiveXStateException carrying the property name and PropertyGet
                // rather than as a NullReferenceException.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarCodeReadScan45Rotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns whatever the control reports, with no caching, so each read makes a
                // fresh call into ocx.
                return this.ocx.BarCodeReadScan45Rotation;
            }
            set
            {
                // The setter repeats the guard with PropertySet, which lets a failed write be told
                // apart from a failed read. For example, assigning true before ocx exists throws
                // with ("BarCodeReadScan45Rotation", PropertySet).
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarCodeReadScan45Rotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value is passed through unchanged, with no range or consistency check in the
                // wrapper.
                this.ocx.BarCodeReadScan45Rotation = value;
            }
        }
        /// <summary>
        /// Has the same guard-then-forward shape as the previous property, under dispatch id 78.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool BarCodeReadScan90Rotation
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarCodeReadScan90Rotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BarCodeReadScan90Rotation;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarCodeReadScan90Rotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BarCodeReadScan90Rotation = value;
            }
        }
        [System.Runtime.InteropServices.DispId(79)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool BarCodeReadScanMultiple
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarCodeReadScanMultiple", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BarCodeReadScanMultiple;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarCodeReadScanMultiple", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BarCodeReadScanMultiple = value;
            }
        }
        /// <summary>
        /// Because this is a double forwarded without clamping or rounding, a value such as 12.5
        /// reaches ocx as 12.5 and a negative value is not rejected here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double BarCodeReadCustomRotation
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarCodeReadCustomRotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BarCodeReadCustomRotation;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarCodeReadCustomRotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Like every setter here, this assignment happens only after the guard above has
                // confirmed ocx is present.
                this.ocx.BarCodeReadCustomRotation = value;
            }
        }
        [System.Runtime.InteropServices.DispId(81)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool BarCodeReadScanAccuracy
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarCodeReadScanAccuracy", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BarCodeReadScanAccuracy;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BarCodeReadScanAccuracy", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BarCodeReadScanAccuracy = value;
            }
        }
        /// <summary>
        /// Reading this property reports the control's current flag. The wrapper stores no copy, so
        /// the result always reflects ocx at the moment of the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsSaveMultiPage
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsSaveMultiPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsSaveMultiPage;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsSaveMultiPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsSaveMultiPage = value;
            }
        }
        [System.Runtime.InteropServices.DispId(83)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool PrintUseDefaultPreference
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintUseDefaultPreference", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintUseDefaultPreference;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintUseDefaultPreference", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintUseDefaultPreference = value;
            }
        }
        /// <summary>
        /// This double is also passed through untouched; any limit on the scale is left to the
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(84)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double PrintSetScale
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintSetScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintSetScale;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintSetScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintSetScale = value;
            }
        }
        /// <summary>
        /// Typed as short, so callers holding an int must cast it. Values outside -32768 to 32767
        /// cannot be expressed through this property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(85)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short OCRPageSegmentMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OCRPageSegmentMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OCRPageSegmentMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OCRPageSegmentMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OCRPageSegmentMode = value;
            }
        }
        /// <summary>
        /// The string goes to ocx as given, including null or empty. How those are treated is
        /// decided by the control, not by this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(86)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string OCR2SearchablePDFFontFile
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OCR2SearchablePDFFontFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OCR2SearchablePDFFontFile;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OCR2SearchablePDFFontFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OCR2SearchablePDFFontFile = value;
            }
        }
        /// <summary>
        /// Pairs in form with OCR2SearchablePDFFontFile, but the wrapper keeps no link between the
        /// two; each setter forwards only its own value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(87)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string OCR2SearchablePDFFontName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OCR2SearchablePDFFontName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OCR2SearchablePDFFontName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OCR2SearchablePDFFontName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OCR2SearchablePDFFontName = value;
            }
        }
        /// <summary>
        /// Both directions go straight to ocx, and setting IsPDF here changes no other property of
        /// the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(88)]
        [System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsPDF
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsPDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsPDF;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsPDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsPDF = value;
            }
        }

        /// <summary>
        /// Forwards a rectangle-drawing request with the page, destination position, size, border
        /// width, red, green and blue components and fill flag. No argument is checked here, so a
        /// colour component of 300 or a negative width reaches ocx unchanged.
        /// </summary>
        public virtual void PDFWriterDrawRectange(short iPageNumber, int iDstX, int iDstY, int iWidth, int iHeight, 
                        short iBorderWidth, short iRed, short iGreen, short iBlue, bool bFill)
        {
            // Uses the same null guard as the properties, so calling this before ocx is set fails
            // before any argument is sent.
            if ((this.ocx == null))
            {
                // MethodInvoke marks the failure as a method call, distinguishing it from the
                // PropertyGet and PropertySet failures above.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFWriterDrawRectange", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Arguments are forwarded in the order received, keeping the name
            // PDFWriterDrawRectange exactly as the control's member spells it.
            this.ocx.PDFWriterDrawRectange(iPageNumber, iDstX, iDstY, iWidth, iHeight, iBorderWidth, iRed, iGreen, iBlue, bFill);
        }
    }
}

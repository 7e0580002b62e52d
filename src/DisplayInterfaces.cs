/*
 * Declares the contracts for an interactive chart display built on Windows Forms: curves that map
 * data values to pixels, axes, drawing tools, annotations, metadata overlays and control-chart
 * settings. Factories create curves, axes and tools from a style or tool-type enum. A curve holds
 * its data vector, its own limits and a YAxisInfo link to an axis object, and it keeps metadata
 * controls that are found by their ControlID. Tools, annotations and metadata controls receive the
 * host's mouse and key events, draw into a Graphics the caller supplies, and report back through
 * bool results and out or ref parameters. Delegates and events carry change notices such as a
 * context-menu swap, an axis change or an annotation removal.
 */
using DataVectorInterfaces;
using NorleriaDefines;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Printing;


namespace DisplayInterfaces
{
    /// <summary>
    /// Signature of the event a metadata control raises to offer a replacement context menu; the
    /// bool says whether the new menu should be used.
    /// </summary>
    public delegate void ChangeContextMenuHandler(ContextMenuStrip NewContextMenu, bool UseNewContextMenu);
    /// <summary>
    /// Signature of the event an axis object raises, passing itself so a listener can tell which
    /// axis changed.
    /// </summary>
    public delegate void AxisComponentChangeHandler(IAxisInterface AxisComponent);

    /// <summary>
    /// An attribute with no members, so it can only mark a target and carries no data. Without
    /// AttributeUsage it may be applied to any kind of target, once per target.
    /// </summary>
    public class DisplayPlugin : System.Attribute
    {
        public DisplayPlugin()
        { }
    }

    #region -> General
    /// <summary>
    /// Selects how an IScaleRange bounds a vertical scale. The values are set explicitly, so each
    /// member's number stays fixed whatever the declaration order.
    /// </summary>
    [Flags]
    public enum ScaleRangeTypes
    {
        PreventScaleAboveRange = 0,
        PreventScaleBelowRange = 1,
        UseValuesForRange = 2
    }

    /// <summary>
    /// Axis scale kind, passed to IAxisFactory.GetAxisObject and reported by IAxisInterface.Style
    /// and IAxisUpdateInformation.Style. Members take implicit values from None = 0 up to Time = 3.
    /// </summary>
    [Flags]
    public enum DisplayAxisStyles { None, Linear, Log, Time }

    /// <summary>
    /// Curve rendering kind, passed to ICurveFactory.GetCurveObject and read back from
    /// ICurveDisplayInterface.Style.
    /// </summary>
    [Flags]
    public enum DisplayCurveStyles { None, Linear, Log, LinearTrendChart, LinearControlChart }

    /// <summary>
    /// Which edge an axis object serves, stored in IAxisInterface.AxisType; YAxis is 0 and is
    /// therefore the default of an unset value.
    /// </summary>
    [Flags]
    public enum DisplayAxisTypes { YAxis, XAxis, YAxisRight }

    /// <summary>
    /// Keys for IToolFactory.GetToolObject and the value of IDrawingToolInterface.ToolType. None is
    /// 0, so a default-initialised field reads as None.
    /// </summary>
    [Flags]
    public enum DisplayToolTypes 
    { 
        None, 
        RollZoom, 
        CrossHair, 
        Area, 
        PeakHeight, 
        Region, 
        Annotation, 
        BaseLine, 
        MultiRegion, 
        Title, 
        DragOnly, 
        MultiCursor, 
        DrawLine, 
        RollZoomExpand,
        RollZoom_Region,
        RollZoom_Area,
        RollZoom_PeakHeight 
    }

    /// <summary>
    /// Members are numbered implicitly from NormalXAxis = 0 to ElectronVoltXAxis = 5.
    /// </summary>
    [Flags]
    public enum XAxisSplitTypes
    {
        NormalXAxis,
        OneSplitXAxis,
        TwoSplitXAxis,
        WavelengthXAxis,
        NanometerXAxis,
        ElectronVoltXAxis
    }

    /// <summary>
    /// Interactive overlay tool hosted on a UserControl. The host forwards keyboard and mouse input
    /// to it and asks it to draw or erase on a Graphics that the host supplies.
    /// </summary>
    public interface IDrawingToolInterface
    {

        /// <summary>
        /// Copies this tool's settings into an existing object the caller supplies; the bool
        /// reports success.
        /// </summary>
        bool CopyTo(IDrawingToolInterface ToolObject);
        /// <summary>
        /// Creates a new tool object and returns it through out; unlike CopyTo, the caller needs no
        /// instance beforehand.
        /// </summary>
        bool CloneTo(out IDrawingToolInterface ToolObject);

        DisplayToolTypes ToolType { get; }

        bool ControlActive { get; set; }

        bool ToolUsesWholeSurface{ get; }

        Color BackgroundColor { get; set; }

        Color DrawColor { get; set; }

        Color FillColor { get; set; }

        System.Windows.Forms.UserControl HostControl { get; set; }

        int Width { get; set; }

        int Height { get; set; }

        Point Location { get; set; }

        bool Draw(System.Drawing.Graphics dc);

        bool Erase(System.Drawing.Graphics dc);

        bool IsPointInTool(int X, int Y);

        /// <summary>
        /// Has the same signature as Control.IsInputKey, so a host control can forward its override
        /// and let keys such as the arrows reach KeyDownEvent.
        /// </summary>
        bool IsInputKey(Keys keyData);

        /// <summary>
        /// Besides the bool, two out flags report whether the host should repaint and whether the
        /// key was consumed. C# requires both to be assigned before the method returns.
        /// </summary>
        bool KeyDownEvent(KeyEventArgs e, out bool DoInvalidate, out bool EventUsed);

        bool KeyUpEvent(KeyEventArgs e);

        bool MouseDownEvent(MouseEventArgs e);

        bool MouseMoveEvent(MouseEventArgs e);

        bool MouseUpEvent(MouseEventArgs e);

        void SelectionChanged();

        /// <summary>
        /// Read by the host to learn whether a mouse-down has been taken and its matching mouse-up
        /// is still outstanding.
        /// </summary>
        bool HasPendingMouseDown { get; }

        /// <summary>
        /// Left and Right are inputs; Top and Bottom are ref. The caller must initialise them, and
        /// they keep the caller's values unless the tool writes new ones for the span Left to
        /// Right.
        /// </summary>
        void GetToolRangeForScale(double LeftValue, double RightValue, ref double TopValue, ref double BottomValue);
    }


    public interface ISupportCurveAccess
    {
        /// <summary>
        /// Returns the curve objects this implementer holds for the given data container.
        /// </summary>
        List<ICurveDisplayInterface> GetCurves(IDataContainer DataContainer);
    }


    public interface IDisplaySpecialEvents
    {
        bool DoubleClickEvent(System.Windows.Forms.MouseEventArgs e,
                              System.Drawing.Graphics dc);
    }
    #endregion


    #region -> Annotation Objects
    /// <summary>
    /// Annotation interaction state, explicitly numbered 0 to 2. It is passed by ref to the
    /// annotation's edit and mouse methods, so the caller owns the variable and must keep it alive
    /// across the down, move and up calls.
    /// </summary>
    public enum AnnotationDrawStates
    {
        Idle = 0,
        ClickAnnotation = 1,
        MoveAnnotation = 2
    }

    /// <summary>
    /// Raised by an annotation to ask its host to raise it above the other annotations; ZOrder
    /// holds its position.
    /// </summary>
    public delegate void SendObjectToFrontHandler(IAnnotationDrawObject AnnotationDrawObject);
    public delegate void SendObjectToBackHandler(IAnnotationDrawObject AnnotationDrawObject);

    /// <summary>
    /// An annotation drawn over a curve. It pairs display state (size, colours, z-order, context
    /// menu) with an IAnnotationObject that holds its data.
    /// </summary>
    public interface IAnnotationDrawObject
    {
        bool IsAnnotationTypeSupported(AnnotationTypes AnnotationType);

        bool IsPointInObject(int X, int Y);

        bool CloneTo(out IAnnotationDrawObject NewAnnotData);

        bool CopyTo(IAnnotationDrawObject AnnotData);

        /// <summary>
        /// The ref state can be changed by the edit, and the out flag tells the caller to remove
        /// the object afterwards.
        /// </summary>
        bool EditObject(ref AnnotationDrawStates AnnotationState, out bool RemoveObject);

        bool DrawObject(Graphics dc);

        bool DoubleClickEvent(MouseEventArgs e, Graphics dc);

        /// <summary>
        /// Each mouse handler may advance the shared AnnotationDrawStates value, which is how a
        /// click-then-drag sequence is tracked from one event to the next.
        /// </summary>
        bool MouseDownEvent(MouseEventArgs e, Graphics dc, ref AnnotationDrawStates AnnotationState);

        bool MouseMoveEvent(MouseEventArgs e, Graphics dc, ref AnnotationDrawStates AnnotationState);

        bool MouseUpEvent(MouseEventArgs e, Graphics dc, ref AnnotationDrawStates AnnotationState);

        ICurveDisplayInterface Curve { get; set; }

        System.Windows.Forms.UserControl HostControl { get; set; }

        int Width { get; set; }

        int Height { get; set; }

        Color BackgroundColor { get; set; }

        Color DrawColor { get; set; }

        AnnotationTypes AnnotationType { get; set; }

        /// <summary>
        /// An integer grouping that the IMetaDataControl show, hide, enable and disable overloads
        /// use to pick a subset of annotations of one type.
        /// </summary>
        int StyleClass { get; set; }

        int ZOrder { get; set; }

        DataVectorInterfaces.IAnnotationObject AnnotationData { get; set; }

        System.Windows.Forms.ContextMenuStrip AnnotationContextMenu { get; set; }

        event RemoveAnnotationHandler OnRemoveAnnotationHandler;

        event SendObjectToFrontHandler OnSendObjectToFrontHandler;

        event SendObjectToBackHandler OnSendObjectToBackHandler;

        /// <summary>
        /// Reports the annotation's full extent in data units through four out values.
        /// </summary>
        bool AnnotationLimits(out double Left, out double Right, out double Top, out double Bottom);

        /// <summary>
        /// Takes a horizontal span and returns only the vertical extent inside it, the same shape
        /// as MetaLimitsInRange and GetToolRangeForScale.
        /// </summary>
        bool AnnotationLimitsInRange(double Left, double Right, out double Top, out double Bottom);
    }

    public interface IAnnotationAdjust
    {
        void AdjustTextAnnotation();
    }
    #endregion


    #region -> Curve Objects

    /// <summary>
    /// A plotted curve. It owns its data vector and limits, renders itself into an image or a
    /// Graphics, and converts between pixel positions and data values for the tools and annotations
    /// drawn over it.
    /// </summary>
    public interface ICurveDisplayInterface
    {
        DisplayCurveStyles Style { get; }

        /// <summary>
        /// Holds a delegate of the data vector's change-handler type, stored on the curve so it can
        /// be attached to or detached from the vector.
        /// </summary>
        EndDataVectorChangeHandler Handler { get; set; }

        bool CopyTo(ICurveDisplayInterface CurveObject);

        bool CloneTo(out ICurveDisplayInterface CurveObject);

        /// <summary>
        /// Lets a factory or caller test a vector before assigning it to DataVector.
        /// </summary>
        bool IsDataTypeSupported(IDataVector NewVector);

        IDataVector DataVector { get; set; }

        IDataHolder DataHolder { get; set; }

        bool AutoFullScale { get; set; }

        bool DynamicRescale { get; set; }

        bool GetAxisTitles(out string XShort, out string XLong, out string YShort, out string YLong);

        /// <summary>
        /// Sets both axes at once; SetXLimits and SetYLimits change one pair each. Top always comes
        /// before Bottom, so callers must not pass them as min and max.
        /// </summary>
        bool SetLimits(double LeftValue, double RightValue, double TopValue, double BottomValue);

        bool SetXLimits(double LeftValue, double RightValue);

        bool SetYLimits(double TopValue, double BottomValue);

        bool GetLimits(out double LeftValue, out double RightValue,
                       out double TopValue, out double BottomValue);

        bool InDisplayLimits(double x, double y);

        /// <summary>
        /// Returns the extent of all the data, as distinct from GetLimits, which returns the window
        /// currently shown.
        /// </summary>
        bool GetFullLimits(out double LeftValue, out double RightValue,
                           out double TopValue, out double BottomValue);

        bool MakeNewImage();

        /// <summary>
        /// Returns an int, the same type DrawNewPoints takes as its starting point.
        /// </summary>
        int AddPointsToImage();

        bool Draw(Graphics dc);

        bool DrawNewPoints(Graphics dc, int StartingPoint);

        Point Location { get; set; }

        int Width { get; set; }

        int Height { get; set; }

        System.Drawing.PointF TitleLocation { get; set; }

        System.Drawing.SizeF TitleSize { get; set; }

        bool GetMinMaxInRange(out double TopValue, out double BottomValue);

        bool GetFullDisplayLimits(out double LeftValue,
                                  out double RightValue,
                                  out double TopValue,
                                  out double BottomValue);

        /// <summary>
        /// The conversion methods that follow each return bool alongside an out value. C# forces
        /// the out value to be assigned in every case, so callers should check the bool before
        /// using it.
        /// </summary>
        bool GetXValueAtXPos(int XPos, out double XValue);

        bool GetXPosAtXValue(double XValue, out int XPos);

        /// <summary>
        /// This overload also returns the position before correction, for callers that need the raw
        /// mapped value as well as the adjusted one.
        /// </summary>
        bool GetXPosAtXValue(double XValue, out int XPos, out int XPosUncorrected);

        bool GetYPosAtXPos(int XPos, out int YPos);

        bool GetYPosAtXValue(double XValue, out int YPos);

        bool GetYValueAtXPos(int XPos, out double YValue);

        bool GetYValueAtYPos(int YPos, out double YValue);

        bool GetYPosAtYValue(double YValue, out int YPos);

        bool GetYPosAtYValue(double YValue, out int YPos, out int YPosUncorrected);

        bool IsPointInDrawArea(int X, int Y);

        bool IsPointNearCurve(int X, int Y);

        bool IsPointInTitle(int X, int Y);

        /// <summary>
        /// An untyped ArrayList, so each element must be cast. GetMetaControlByID searches these
        /// controls by IMetaDataControl.ControlID.
        /// </summary>
        ArrayList MetaControlList { get; }

        IMetaDataControl GetMetaControlByID(int ControlID);

        /// <summary>
        /// Links the curve to the axis that draws its vertical scale; that information also wraps
        /// the IAxisInterface object itself.
        /// </summary>
        IAxisUpdateInformation YAxisInfo { get; set; }

        float LineThickness { get; set; }

        Color CurveColor { get; set; }

        Color SelectedColor { get; set; }

        bool Selected { get; set; }

        bool DrawFaded { get; set; }

        bool Hidden { get; set; }

        bool Locked { get; set; }

        bool DrawReversible { get; set; }

        bool PeaksUp { get; set; }

        /// <summary>
        /// One scale rule per axis key. IScaleRange also stores its own YAxisType, which should
        /// match the key it is stored under.
        /// </summary>
        Dictionary<AxisTypes, IScaleRange> ScaleRanges { get; set; }
    }

    /// <summary>
    /// The four members here repeat names and types from ICurveDisplayInterface. It is the type
    /// ICurveControl.SelectedCurve returns, so callers of that property see only colour, selection
    /// and fading.
    /// </summary>
    public interface ICurveDisplayPropertiesInterface
    {
        Color CurveColor { get; set; }

        Color SelectedColor { get; set; }

        bool Selected { get; set; }

        bool DrawFaded { get; set; }
    }


    public interface ICurveFactory
    {
        ICurveDisplayInterface GetCurveObject(IDataVector NewVector, DisplayCurveStyles Style);
    }

    /// <summary>
    /// Clamps a vertical range. UseLowerLimit and UseUpperLimit say whether each stored limit
    /// applies, and ValidateRange adjusts the caller's Top and Bottom in place through ref.
    /// </summary>
    public interface IScaleRange
    {
        ScaleRangeTypes ScaleRangeType { get; set; }

        double ScaleLowerLimit { get; set; }

        double ScaleUpperLimit { get; set; }

        bool UseLowerLimit { get; set; }

        bool UseUpperLimit { get; set; }

        AxisTypes YAxisType { get; set; }

        void ValidateRange(ref double Top, ref double Bottom);
    }
    #endregion


    #region -> Axis Objects
    /// <summary>
    /// A drawable axis. First and Last give its value span, the margins and sizes set where it
    /// sits, and the event reports changes to any listener.
    /// </summary>
    public interface IAxisInterface
    {
        DisplayAxisStyles Style { get; }

        bool CopyTo(IAxisInterface AxisObject);

        bool CloneTo(out IAxisInterface AxisObject);

        int Width { get; set; }

        int Height { get; set; }

        Point Location { get; set; }

        int LeftMargin { get; set; }

        int RightMargin { get; set; }

        int TopMargin { get; set; }

        int BottomMargin { get; set; }

        Color BackgroundColor { get; set; }

        Color TextColor { get; set; }

        Color AxisColor { get; set; }

        Color TicColor { get; set; }

        Font AxisFont { get; set; }

        double First { get; set; }

        double Last { get; set; }

        DisplayAxisTypes AxisType { get; set; }

        bool ShowAxisTitle { get; set; }

        bool ShowAxisValues { get; set; }

        string AxisTitleShort { get; set; }

        string AxisTitleLong { get; set; }

        bool ShowMinorTics { get; set; }

        bool ShowMajorTics { get; set; }

        int MinorTicHeight { get; set; }

        int MajorTicHeight { get; set; }

        float TicWidth { get; set; }

        int BarWidth { get; set; }

        /// <summary>
        /// Takes a Graphics so text extents can be measured for the device that will draw the axis.
        /// </summary>
        bool GetMinimumSize(Graphics dc, out int MinimumWidth, out int MinimumHeight);

        bool Draw(Graphics dc);

        event AxisComponentChangeHandler OnAxisComponentChangeHandler;
    }

    /// <summary>
    /// Kept separate from IAxisInterface, so an axis object can offer significant-digit control or
    /// not, independently.
    /// </summary>
    public interface IAxisSigDigits
    {
        int SigDigits { get; set; }
    }   

    public interface IAxisInterfaceSize
    {
        // Used to resize text font
        string MaximumSizeText { get; set; }
    }

    public interface IAxisFactory
    {
        /// <summary>
        /// Returns object rather than IAxisInterface, so callers must cast the result.
        /// </summary>
        object GetAxisObject(DisplayAxisStyles Style);
    }


    /// <summary>
    /// Mirrors First, Last, titles and Style of an axis, plus a reference to the axis object, so a
    /// curve can carry its axis settings apart from the drawn axis.
    /// </summary>
    public interface IAxisUpdateInformation
    {
        bool CopyTo(IAxisUpdateInformation AxisInfo);

        bool CloneTo(out IAxisUpdateInformation AxisInfo);

        IAxisInterface AxisObject { get; set; }

        double First { get; set; }

        double Last { get; set; }

        string AxisTitleShort { get; set; }

        string AxisTitleLong { get; set; }

        DisplayAxisStyles Style { get; set; }
    }

    public interface IAxisControl
    {
        /// <summary>
        /// Receives the untyped list of axes and the integer gap between stacked curves.
        /// </summary>
        void AxisUpdateHandler(ArrayList AxisList, int StackDividerSize);

        void RefreshAxis();

        double First { get; set; }

        double Last { get; set; }

        string AxisTitleShort { get; set; }

        string AxisTitleLong { get; set; }
    }
    #endregion


    #region -> Display Control and Tool Interfaces

    public enum MouseEventTypes
    {
        MouseDown, MouseEnter, MouseHover, MouseLeave, MouseMove, MouseUp
    }

    /// <summary>
    /// Signature of the annotation's removal event; C# lets it be declared after
    /// IAnnotationDrawObject uses it.
    /// </summary>
    public delegate void RemoveAnnotationHandler(IAnnotationDrawObject AnnotationDrawObject);

    public enum PointShape { Rectangle, Diamond, Ellipse, TriangleUp, TriangleDown, TriangleLeft, TriangleRight, CustomPolygon }
    /// <summary>
    /// Settings for a control chart: limit bounds, prediction lines and per-point markers. The
    /// default pass and fail markers can be set through either their property or their Set method.
    /// </summary>
    public interface IControlChartInterface
    {
        Font TextFont { get; set; }

        bool ShowBounds { get; set; }

        double UpperLimit { get; set; }
        double LowerLimit { get; set; }
        bool ConnectDots { get; set; }
        Color BoundariesColor { get; set; }

        bool ShowPredictionLines { get; set; }
        double PredictionX { get; set; }
        double PredictionY { get; set; }
        bool ShowXLine { get; set; }
        bool ShowYLine { get; set; }
        float BoundsThickness { get; set; }
        Color PredictionColor { get; set; }
        float PredictionThickness { get; set; }
        Color XYLinesColor { get; set; }
        float XYLinesThickness { get; set; }
        IShapePoint DefaultPassShapePoint { get; set; }

        void SetDefaultFailShapePoint(IShapePoint DefaultFailShapePoint);
        void SetDefaultPassShapePoint(IShapePoint DefaultPassShapePoint);

        IShapePoint DefaultFailShapePoint { get; set; }


        /// <summary>
        /// Return the list of Shape Points
        /// This sets all the "Highlighted Shape Points" on a graph.
        /// You can replace this list with any array of ShapePoint interface objects
        /// that you prefer to use.
        /// </summary>
        List<IShapePoint> ListShapePoints { get; set; }


        bool SetLimits(double LeftValue, double RightValue, double TopValue, double BottomValue);

        bool SetXLimits(double LeftValue, double RightValue);

        bool SetYLimits(double TopValue, double BottomValue);

        bool GetLimits(out double LeftValue, out double RightValue,
                       out double TopValue, out double BottomValue);


        bool GetFullLimits(out double LeftValue, out double RightValue,
                           out double TopValue, out double BottomValue);

    }

    /// <summary>
    /// Repeats every member of IControlChartInterface instead of inheriting it. One class can
    /// implement both, and a single public member then satisfies the same-named member in each
    /// interface.
    /// </summary>
    public interface IControlChartExtendedInterface
    {
        Font TextFont { get; set; }

        bool ShowBounds { get; set; }

        double UpperLimit { get; set; }
        double LowerLimit { get; set; }
        bool ConnectDots { get; set; }
        Color BoundariesColor { get; set; }

        bool ShowPredictionLines { get; set; }
        double PredictionX { get; set; }
        double PredictionY { get; set; }
        bool ShowXLine { get; set; }
        bool ShowYLine { get; set; }
        float BoundsThickness { get; set; }
        Color PredictionColor { get; set; }
        float PredictionThickness { get; set; }
        Color XYLinesColor { get; set; }
        float XYLinesThickness { get; set; }
        IShapePoint DefaultPassShapePoint { get; set; }

        void SetDefaultFailShapePoint(IShapePoint DefaultFailShapePoint);
        void SetDefaultPassShapePoint(IShapePoint DefaultPassShapePoint);

        IShapePoint DefaultFailShapePoint { get; set; }

        List<IShapePoint> ListShapePoints { get; set; }


        bool SetLimits(double LeftValue, double RightValue, double TopValue, double BottomValue);

        bool SetXLimits(double LeftValue, double RightValue);

        bool SetYLimits(double TopValue, double BottomValue);

        bool GetLimits(out double LeftValue, out double RightValue,
                       out double TopValue, out double BottomValue);


        bool GetFullLimits(out double LeftValue, out double RightValue,
                           out double TopValue, out double BottomValue);

        bool ShowWarningLimits { get; set; }
        double UpperWarning { get; set; }
        double LowerWarning { get; set; }
        Color WarningColor { get; set; }
        float WarningThickness { get; set; }
        DashStyle WarningLineStyle { get; set; }

        bool ShowAlarmLimits { get; set; }
        double UpperAlarm { get; set; }
        double LowerAlarm { get; set; }
        Color AlarmColor { get; set; }
        float AlarmThickness { get; set; }
        DashStyle AlarmLineStyle { get; set; }

        bool ShowVerticalBar { get; set; }
        bool ShowVertical3D { get; set; }
        /// <summary>
        /// If these alphas are passed to Color.FromArgb, values outside 0 to 255 make it throw.
        /// </summary>
        int VerticalBarAlpha { get; set; }
        int FillAlpha { get; set; }

        /// <summary>
        /// Getter-only, so callers can change the list's contents but cannot replace the list.
        /// </summary>
        List<double> ActiveRanges { get; }

        /// <summary>
        /// When set, the four per-point threshold lists below take the place of the fixed warning
        /// and alarm limits, judged by their names alongside the fixed limits.
        /// </summary>
        bool UseDynamicThresholds { get; set; }
        List<double> DynamicLowWarnings { get; }
        List<double> DynamicHighWarnings { get; }
        List<double> DynamicLowAlarms { get; }
        List<double> DynamicHighAlarms { get; }

        bool FillDownFromCurve { get; set; }
    }

    public interface IShapePoint
    {
        /// <summary>
        /// Return Border thickness
        /// </summary>
        int BorderWidth { get; set; }

        /// <summary>
        /// Return Border color
        /// </summary>
        Color BorderColor { get; set; }

        /// <summary>
        /// Return background color
        /// </summary>
        Color BackColor { get; set; }

        /// <summary>
        /// Return text color
        /// </summary>
        Color ForeColor { get; set; }

        /// <summary>
        /// This is the default text (if empty, text is not drawn)
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// Return the Shape of the point (examples: rectangle, ellipse, diamond, etc)
        /// </summary>
        PointShape ShapeType { get; set; }

        /// <summary>
        /// Return true if the background is to be transparent
        /// </summary>
        bool Transparent { get; set; }

        /// <summary>
        /// Return the Font used for text
        /// </summary>
        System.Drawing.Font FontText { get; set; }

        /// <summary>
        /// Return the overall width of the point
        /// This is the total shape width (diameter)
        /// It does not include the border thickness
        /// The drawing code will add border thickness
        /// outside of the specified area
        /// 
        /// Width=5, BorderWidth=1 gives a total width of 7
        /// 7 is the value returned when DrawInDC draws the shape point
        /// </summary>
        int Width { get; set; }

        /// <summary>
        /// Return the overall height of the point
        /// This is the total shape height (diameter)
        /// It does not include the border thickness
        /// The drawing code will add border thickness
        /// outside of the specified area
        /// 
        /// Height=5, BorderWidth=1 gives a total Height of 7
        /// 7 is the value returned when DrawInDC draws the shape point
        /// </summary>
        int Height { get; set; }

        bool CopyTo(IShapePoint Obj);

        bool CloneTo(out IShapePoint Obj);

        /// <summary>
        /// Draws the marker centred on the given point; per the comments above, the border is added
        /// outside Width and Height.
        /// </summary>
        void DrawInDC(Graphics dc, int CenterX, int CenterY);
    }

    public interface ITrendChartInterface
    {
        Color PassColor { get; set; }

        Color FailColor { get; set; }

        string PassText { get; set; }

        string FailText { get; set; }

        Font TextFont { get; set; }

        bool ShowBounds { get; set; }

        double UpperLimit { get; set; }

        double LowerLimit { get; set; }
    }

    /// <summary>
    /// The surface that holds curves, exposing the selected curve, every curve, and the same pixel
    /// and value conversions a single curve offers.
    /// </summary>
    public interface ICurveControl
    {
        ICurveDisplayPropertiesInterface SelectedCurve { get; }

        List<ICurveDisplayInterface> AllCurves { get; }

        bool DrawSelected();

        bool InvalidateCurve();

        bool GetLimits(out double Left, out double Right, out double Top, out double Bottom);

        bool IsPointInDrawArea(int X, int Y);

        bool IsPointNearCurve(int X, int Y);

        bool GetXValueAtXPos(int XPos, out double XValue);

        bool GetYValueAtXPos(int XPos, out double YValue);

        bool GetXPosAtXValue(double XValue, out int XPos);

        bool GetYValueAtYPos(int YPos, out double YValue);

        bool GetYPosAtYValue(double YValue, out int YPos);

        bool GetYValueAtYPosMouseOver(int YPos, out double YValue);

        /// <summary>
        /// Applies limits to the selected curve only; the bool reports whether that succeeded.
        /// </summary>
        bool SetLimitsOnSelectedCurve(double LeftValue, double RightValue, double TopValue, double BottomValue);

        bool PeaksUp { get; set; }

        bool DrawLeftToRight { get; set; }

        void AddMetaObject(object MetaObject);

        IMetaDataControl GetMetaControlByID(int ControlID);

        bool DrawReversible { get; set; }

        void UpdateFullDisplay();

        /// <summary>
        /// Returns the plot rectangle through four out values.
        /// </summary>
        bool GetDrawArea(out int X, out int Y, out int Width, out int Height);

        bool GetYPosAtXPos(int XPos, out int YPos);

        bool MouseChangedSelection { get; }
    }

    public interface ICurveControlStack
    {
        List<ICurveDisplayInterface> StackCurveList { get; }

        bool StackCurves { get; set; }

        int NumShowStackCurves { get; set; }
    }

    /// <summary>
    /// A tool variant that identifies itself by int codes instead of DisplayToolTypes. The current
    /// curve is passed as object both through the setter and on each event, and every event returns
    /// the repaint and consumed flags.
    /// </summary>
    public interface IDisplayToolInterface
    {
        int ObjectTypeCode { get; }

        bool CopyTo(IDisplayToolInterface ToolObject);

        bool CloneTo(out IDisplayToolInterface ToolObject);

        /// <summary>
        /// Gives the tool the curve control so it can attach its metadata objects there, for
        /// example through ICurveControl.AddMetaObject.
        /// </summary>
        void AttachMetaObjects(ICurveControl CurveControl);

        bool ControlActive { get; set; }

        int ToolType { get; }

        object CurrentCurve { set; }

        Color BackgroundColor { get; set; }

        Color DrawColor { get; set; }

        Color FillColor { get; set; }

        bool KeyDownEvent(KeyEventArgs e, object CurrentCurve, out bool DoInvalidate, out bool EventUsed);

        bool MouseDownEvent(MouseEventArgs e, object CurrentCurve, out bool DoInvalidate, out bool EventUsed);

        bool MouseMoveEvent(MouseEventArgs e, object CurrentCurve, out bool DoInvalidate, out bool EventUsed);

        bool MouseUpEvent(MouseEventArgs e, object CurrentCurve, out bool DoInvalidate, out bool EventUsed);

        bool ResizeEvent(object CurrentCurve);
    }
    #endregion


    #region -> Tool Factories
    /// <summary>
    /// Enumeration is split into a start call and a next call that yields one tool type per call
    /// through out, so StartEnumToolIDs comes first and NextEnumToolIDs is then called while it
    /// returns true.
    /// </summary>
    public interface IToolFactory
    {
        IDrawingToolInterface GetToolObject(DisplayToolTypes ToolType);

        bool StartEnumToolIDs();

        bool NextEnumToolIDs(out DisplayToolTypes ToolType);

        int NumberOfTools { get; }
    }
    #endregion


    #region -> MetaData Objects

    /// <summary>
    /// Flags for the type of MouseMove
    /// 
    /// This indicates the state of the object
    /// IE: Resizing or just drawing as a result
    /// of a Parent redraw
    /// </summary>
    public enum MetaDataMouseType { None, Down, Move, Up }

    /// <summary>
    /// An overlay bound to one curve and its vector through SetData. It draws, takes mouse input,
    /// reports its data extent, and can swap the host's context menu through its event.
    /// </summary>
    public interface IMetaDataControl
    {
        bool CloneTo(out IMetaDataControl Obj);

        bool CopyTo(IMetaDataControl Obj);

        bool SetData(ICurveDisplayInterface Curve, IDataVector DataVector);

        bool Draw(System.Drawing.Graphics dc);

        bool IsPointInMetaData(int X, int Y);

        bool MouseDownEvent(System.Windows.Forms.MouseEventArgs e, Graphics dc);

        bool MouseMoveEvent(System.Windows.Forms.MouseEventArgs e, Graphics dc);

        bool MouseUpEvent(System.Windows.Forms.MouseEventArgs e, Graphics dc);

        bool DoubleClickEvent(System.Windows.Forms.MouseEventArgs e, Graphics dc);

        bool AllowEdit { get; set; }

        int ControlID { get; set; }

        System.Windows.Forms.UserControl HostControl { get; set; }

        int Width { get; set; }

        int Height { get; set; }

        Point Location { get; set; }

        Color BackgroundColor { get; set; }

        Color DrawColor { get; set; }

        bool UpdateMetaData();

        event ChangeContextMenuHandler OnChangeContextMenuHandler;

        bool MetaLimits(out double Left, out double Right, out double Top, out double Bottom);

        bool MetaLimitsInRange(double Left, double Right, out double Top, out double Bottom);


        /// <summary>
        /// The overloads narrow in steps: every annotation, then those of one type, then one type
        /// and StyleClass. The Enable overloads below follow the same pattern.
        /// </summary>
        void ShowOrHideAnnotation(AnnotationTypes AnnotationType, bool ShowAnnotation);

        void ShowOrHideAnnotation(AnnotationTypes AnnotationType, int StyleClass, bool ShowAnnotation);

        void ShowOrHideAnnotation(bool ShowAnnotation);


        void EnableOrDisableAnnotation(AnnotationTypes AnnotationType, bool EnableAnnotation);

        void EnableOrDisableAnnotation(AnnotationTypes AnnotationType, int StyleClass, bool EnableAnnotation);

        void EnableOrDisableAnnotation(bool EnableAnnotation);
    }
    #endregion

}

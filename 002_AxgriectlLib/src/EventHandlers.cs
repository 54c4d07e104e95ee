namespace AxgrproLib
{
    /// <summary>
    /// Handler signatures follow the standard sender-plus-argument pattern so they can be attached
    /// like ordinary Windows Forms events.
    /// </summary>
    public delegate void _IGRDisplayViewerEvents_ChartClickLegendEventHandler(object sender, _IGRDisplayViewerEvents_ChartClickLegendEvent e);
    /// <summary>
    /// Delegate types with identical parameter lists are still distinct types in C#, so a handler
    /// for one cannot be assigned to another event without wrapping it.
    /// </summary>
    public delegate void _IGRDisplayViewerEvents_ChartClickSeriesEventHandler(object sender, _IGRDisplayViewerEvents_ChartClickSeriesEvent e);
    public delegate void _IGRDisplayViewerEvents_ChartDblClickLegendEventHandler(object sender, _IGRDisplayViewerEvents_ChartDblClickLegendEvent e);
    /// <summary>
    /// The ChartClickSeries and ChartDblClickSeries argument classes hold the same fields, yet a
    /// method written for one does not match the other's delegate.
    /// </summary>
    public delegate void _IGRDisplayViewerEvents_ChartDblClickSeriesEventHandler(object sender, _IGRDisplayViewerEvents_ChartDblClickSeriesEvent e);
    public delegate void _IGRDisplayViewerEvents_ContentCellClickEventHandler(object sender, _IGRDisplayViewerEvents_ContentCellClickEvent e);
    public delegate void _IGRDisplayViewerEvents_ContentCellDblClickEventHandler(object sender, _IGRDisplayViewerEvents_ContentCellDblClickEvent e);
    public delegate void _IGRDisplayViewerEvents_ControlClickEventHandler(object sender, _IGRDisplayViewerEvents_ControlClickEvent e);
    public delegate void _IGRDisplayViewerEvents_ControlDblClickEventHandler(object sender, _IGRDisplayViewerEvents_ControlDblClickEvent e);
    /// <summary>
    /// The display viewer's CustomButtonClick is a separate delegate from the print viewer's one
    /// below; handlers are not interchangeable between the two viewers.
    /// </summary>
    public delegate void _IGRDisplayViewerEvents_CustomButtonClickEventHandler(object sender, _IGRDisplayViewerEvents_CustomButtonClickEvent e);
    public delegate void _IGRDisplayViewerEvents_KeyDownEventHandler(object sender, _IGRDisplayViewerEvents_KeyDownEvent e);
    /// <summary>
    /// KeyPress passes a single sbyte key and no shift state; use KeyDown or KeyUp where modifiers
    /// matter.
    /// </summary>
    public delegate void _IGRDisplayViewerEvents_KeyPressEventHandler(object sender, _IGRDisplayViewerEvents_KeyPressEvent e);
    public delegate void _IGRDisplayViewerEvents_KeyUpEventHandler(object sender, _IGRDisplayViewerEvents_KeyUpEvent e);
    public delegate void _IGRDisplayViewerEvents_MouseDownEventHandler(object sender, _IGRDisplayViewerEvents_MouseDownEvent e);
    /// <summary>
    /// MouseMove has no button argument; track the button from MouseDown and MouseUp if it is
    /// needed during a move.
    /// </summary>
    public delegate void _IGRDisplayViewerEvents_MouseMoveEventHandler(object sender, _IGRDisplayViewerEvents_MouseMoveEvent e);
    public delegate void _IGRDisplayViewerEvents_MouseUpEventHandler(object sender, _IGRDisplayViewerEvents_MouseUpEvent e);
    public delegate void _IGRDisplayViewerEvents_SectionClickEventHandler(object sender, _IGRDisplayViewerEvents_SectionClickEvent e);
    public delegate void _IGRDisplayViewerEvents_SectionDblClickEventHandler(object sender, _IGRDisplayViewerEvents_SectionDblClickEvent e);
    /// <summary>
    /// Selection change reports old and new row and column together in one argument object.
    /// </summary>
    public delegate void _IGRDisplayViewerEvents_SelectionCellChangeEventHandler(object sender, _IGRDisplayViewerEvents_SelectionCellChangeEvent e);
    public delegate void _IGRDisplayViewerEvents_TitleCellClickEventHandler(object sender, _IGRDisplayViewerEvents_TitleCellClickEvent e);
    public delegate void _IGRDisplayViewerEvents_TitleCellDblClickEventHandler(object sender, _IGRDisplayViewerEvents_TitleCellDblClickEvent e);
    /// <summary>
    /// Each print viewer handler takes the argument class of the same name with the Event suffix;
    /// renaming one side breaks the pairing.
    /// </summary>
    public delegate void _IGRPrintViewerEvents_CurPageChangeEventHandler(object sender, _IGRPrintViewerEvents_CurPageChangeEvent e);
    /// <summary>
    /// Print viewer argument types are their own classes, not the display viewer ones, even where
    /// the names match apart from the prefix.
    /// </summary>
    public delegate void _IGRPrintViewerEvents_CustomButtonClickEventHandler(object sender, _IGRPrintViewerEvents_CustomButtonClickEvent e);
    public delegate void _IGRPrintViewerEvents_KeyDownEventHandler(object sender, _IGRPrintViewerEvents_KeyDownEvent e);
    public delegate void _IGRPrintViewerEvents_KeyPressEventHandler(object sender, _IGRPrintViewerEvents_KeyPressEvent e);
    public delegate void _IGRPrintViewerEvents_KeyUpEventHandler(object sender, _IGRPrintViewerEvents_KeyUpEvent e);
    public delegate void _IGRPrintViewerEvents_MouseDownEventHandler(object sender, _IGRPrintViewerEvents_MouseDownEvent e);
    public delegate void _IGRPrintViewerEvents_MouseMoveEventHandler(object sender, _IGRPrintViewerEvents_MouseMoveEvent e);
    public delegate void _IGRPrintViewerEvents_MouseUpEventHandler(object sender, _IGRPrintViewerEvents_MouseUpEvent e);
    public delegate void _IGRPrintViewerEvents_RulerClickEventHandler(object sender, _IGRPrintViewerEvents_RulerClickEvent e);
    public delegate void _IGRPrintViewerEvents_RulerDblClickEventHandler(object sender, _IGRPrintViewerEvents_RulerDblClickEvent e);
    /// <summary>
    /// Report-level handlers take argument classes with the same name plus the Event suffix,
    /// following the same pattern as the viewer handlers.
    /// </summary>
    public delegate void _IGridppReportEvents_BeforeSortEventHandler(object sender, _IGridppReportEvents_BeforeSortEvent e);
    public delegate void _IGridppReportEvents_ControlCustomDrawEventHandler(object sender, _IGridppReportEvents_ControlCustomDrawEvent e);
    public delegate void _IGridppReportEvents_ExportBeginEventHandler(object sender, _IGridppReportEvents_ExportBeginEvent e);
    public delegate void _IGridppReportEvents_ExportEndEventHandler(object sender, _IGridppReportEvents_ExportEndEvent e);
    public delegate void _IGridppReportEvents_FieldGetDisplayTextEventHandler(object sender, _IGridppReportEvents_FieldGetDisplayTextEvent e);
    public delegate void _IGridppReportEvents_GroupBeginEventHandler(object sender, _IGridppReportEvents_GroupBeginEvent e);
    public delegate void _IGridppReportEvents_GroupEndEventHandler(object sender, _IGridppReportEvents_GroupEndEvent e);
    public delegate void _IGridppReportEvents_HyperlinkClickEventHandler(object sender, _IGridppReportEvents_HyperlinkClickEvent e);
    public delegate void _IGridppReportEvents_PrintPageEventHandler(object sender, _IGridppReportEvents_PrintPageEvent e);
    public delegate void _IGridppReportEvents_SectionFormatEventHandler(object sender, _IGridppReportEvents_SectionFormatEvent e);
    public delegate void _IGridppReportEvents_ShowPreviewWndEventHandler(object sender, _IGridppReportEvents_ShowPreviewWndEvent e);
    public delegate void _IGridppReportEvents_TextBoxGetDisplayTextEventHandler(object sender, _IGridppReportEvents_TextBoxGetDisplayTextEvent e);

}

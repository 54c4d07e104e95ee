using griectlLib;
using System.Windows.Forms;

namespace AxgrproLib
{
    // 摘要:
    //     IGRPrintViewerEvents_KeyDown 事件参量类。
    public class _IGRPrintViewerEvents_KeyDownEvent
    {
        /// <summary>
        /// Modifier keys held during the key press, reported by the control as GRShiftStates rather
        /// than the Windows Forms Keys flags.
        /// </summary>
        public GRShiftStates shift;
        /// <summary>
        /// Key code as a 16-bit value, as the control reports it; it is not range-checked here.
        /// </summary>
        public short key;

        /// <summary>
        /// Fields are public and writable, so a handler can change them after construction; the
        /// constructor only copies the arguments in.
        /// </summary>
        public _IGRPrintViewerEvents_KeyDownEvent(GRShiftStates shift, short key)
        {
            this.shift = shift;
            this.key = key;
        }

    }

    // 摘要:
    //     IGRPrintViewerEvents_KeyPress 事件参量类。
    public class _IGRPrintViewerEvents_KeyPressEvent
    {

        /// <summary>
        /// Held as sbyte, so a character code above 127 arrives as a negative value; widen with
        /// care before treating it as a character.
        /// </summary>
        public sbyte key;

        public _IGRPrintViewerEvents_KeyPressEvent(sbyte key)
        {
            this.key = key;
        }

    }

    // 摘要:
    //     IGRPrintViewerEvents_KeyUp 事件参量类。
    public class _IGRPrintViewerEvents_KeyUpEvent
    {
        public GRShiftStates shift;
        public short key;

        /// <summary>
        /// Takes the same pair of values as the KeyDown argument class, so handlers for both events
        /// can read them the same way.
        /// </summary>
        public _IGRPrintViewerEvents_KeyUpEvent(GRShiftStates shift, short key)
        {
            this.shift = shift;
            this.key = key;
        }

    }

    // 摘要:
    //     IGRPrintViewerEvents_MouseDown 事件参量类。
    public class _IGRPrintViewerEvents_MouseDownEvent
    {
        public GRMouseButton button;
        public GRShiftStates shift;
        /// <summary>
        /// Horizontal position passed through unchanged from the control; the unit and origin are
        /// whatever the control uses.
        /// </summary>
        public short xPos;
        public short yPos;

        /// <summary>
        /// Coordinates arrive as short values, so the range is -32768 to 32767; no conversion to
        /// Windows Forms Point or MouseButtons is done here.
        /// </summary>
        public _IGRPrintViewerEvents_MouseDownEvent(GRMouseButton button, GRShiftStates shift, short xPos, short yPos)
        {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
        }

    }

    // 摘要:
    //     IGRPrintViewerEvents_MouseUp 事件参量类。
    public class _IGRPrintViewerEvents_MouseUpEvent
    {
        public GRMouseButton button;
        public GRShiftStates shift;
        public short xPos;
        public short yPos;

        /// <summary>
        /// Same field layout as the MouseDown argument class, so button, shift and position can be
        /// paired between press and release.
        /// </summary>
        public _IGRPrintViewerEvents_MouseUpEvent(GRMouseButton button, GRShiftStates shift, short xPos, short yPos)
        {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
        }

    }

    // 摘要:
    //     IGRPrintViewerEvents_MouseMove 事件参量类。
    public class _IGRPrintViewerEvents_MouseMoveEvent
    {
        public GRShiftStates shift;
        public short xPos;
        public short yPos;

        /// <summary>
        /// Carries no button, unlike MouseDown and MouseUp; only modifiers and position are
        /// reported for a move.
        /// </summary>
        public _IGRPrintViewerEvents_MouseMoveEvent(GRShiftStates shift, short xPos, short yPos)
        {
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
        }

    }

    // 摘要:
    //     IGRPrintViewerEvents_CurPageChange 事件参量类。
    public class _IGRPrintViewerEvents_CurPageChangeEvent
    {

        /// <summary>
        /// Page number as a short, so it can hold at most 32767; it is stored as given with no
        /// check for zero or negative values.
        /// </summary>
        public short newCurPageNo;

        /// <summary>
        /// Receives only the new page number; the previous page is not carried, so a handler that
        /// needs it must remember it itself.
        /// </summary>
        public _IGRPrintViewerEvents_CurPageChangeEvent(short newCurPageNo)
        {
            this.newCurPageNo = newCurPageNo;
        }

    }

    // 摘要:
    //     IGRPrintViewerEvents_RulerClick 事件参量类。
    public class _IGRPrintViewerEvents_RulerClickEvent
    {

        /// <summary>
        /// True for the horizontal ruler and false otherwise; a single flag is all that tells the
        /// two rulers apart.
        /// </summary>
        public bool isHorzRuler;

        public _IGRPrintViewerEvents_RulerClickEvent(bool isHorzRuler)
        {
            this.isHorzRuler = isHorzRuler;
        }

    }

    // 摘要:
    //     IGRPrintViewerEvents_RulerDblClick 事件参量类。
    public class _IGRPrintViewerEvents_RulerDblClickEvent
    {

        /// <summary>
        /// Same flag as the single-click ruler class, so click and double-click handlers can share
        /// code that branches on it.
        /// </summary>
        public bool isHorzRuler;

        public _IGRPrintViewerEvents_RulerDblClickEvent(bool isHorzRuler)
        {
            this.isHorzRuler = isHorzRuler;
        }

    }

    // 摘要:
    //     IGRPrintViewerEvents_CustomButtonClick 事件参量类。
    public class _IGRPrintViewerEvents_CustomButtonClickEvent
    {

        /// <summary>
        /// Identifier of the custom toolbar button that was clicked; handlers tell buttons apart by
        /// this number alone.
        /// </summary>
        public int btnID;

        public _IGRPrintViewerEvents_CustomButtonClickEvent(int btnID)
        {
            this.btnID = btnID;
        }

    }
    
    /// <summary>
    /// Handler signatures follow the standard sender-plus-argument pattern so they can be attached
    /// like ordinary Windows Forms events.
    /// </summary>
    public delegate void _IGRDisplayViewerEvents_ChartClickLegendEventHandler(object sender, _IGRDisplayViewerEvents_ChartClickLegendEvent e);
    public delegate void _IGRDisplayViewerEvents_ChartClickSeriesEventHandler(object sender, _IGRDisplayViewerEvents_ChartClickSeriesEvent e);
    public delegate void _IGRDisplayViewerEvents_ChartDblClickLegendEventHandler(object sender, _IGRDisplayViewerEvents_ChartDblClickLegendEvent e);
    public delegate void _IGRDisplayViewerEvents_ChartDblClickSeriesEventHandler(object sender, _IGRDisplayViewerEvents_ChartDblClickSeriesEvent e);
    public delegate void _IGRDisplayViewerEvents_ContentCellClickEventHandler(object sender, _IGRDisplayViewerEvents_ContentCellClickEvent e);
    public delegate void _IGRDisplayViewerEvents_ContentCellDblClickEventHandler(object sender, _IGRDisplayViewerEvents_ContentCellDblClickEvent e);
    public delegate void _IGRDisplayViewerEvents_ControlClickEventHandler(object sender, _IGRDisplayViewerEvents_ControlClickEvent e);
    public delegate void _IGRDisplayViewerEvents_ControlDblClickEventHandler(object sender, _IGRDisplayViewerEvents_ControlDblClickEvent e);
    public delegate void _IGRDisplayViewerEvents_CustomButtonClickEventHandler(object sender, _IGRDisplayViewerEvents_CustomButtonClickEvent e);
    public delegate void _IGRDisplayViewerEvents_KeyDownEventHandler(object sender, _IGRDisplayViewerEvents_KeyDownEvent e);
    public delegate void _IGRDisplayViewerEvents_KeyPressEventHandler(object sender, _IGRDisplayViewerEvents_KeyPressEvent e);
    public delegate void _IGRDisplayViewerEvents_KeyUpEventHandler(object sender, _IGRDisplayViewerEvents_KeyUpEvent e);
    public delegate void _IGRDisplayViewerEvents_MouseDownEventHandler(object sender, _IGRDisplayViewerEvents_MouseDownEvent e);
    public delegate void _IGRDisplayViewerEvents_MouseMoveEventHandler(object sender, _IGRDisplayViewerEvents_MouseMoveEvent e);
    public delegate void _IGRDisplayViewerEvents_MouseUpEventHandler(object sender, _IGRDisplayViewerEvents_MouseUpEvent e);
    public delegate void _IGRDisplayViewerEvents_SectionClickEventHandler(object sender, _IGRDisplayViewerEvents_SectionClickEvent e);
    public delegate void _IGRDisplayViewerEvents_SectionDblClickEventHandler(object sender, _IGRDisplayViewerEvents_SectionDblClickEvent e);
    public delegate void _IGRDisplayViewerEvents_SelectionCellChangeEventHandler(object sender, _IGRDisplayViewerEvents_SelectionCellChangeEvent e);
    public delegate void _IGRDisplayViewerEvents_TitleCellClickEventHandler(object sender, _IGRDisplayViewerEvents_TitleCellClickEvent e);
    public delegate void _IGRDisplayViewerEvents_TitleCellDblClickEventHandler(object sender, _IGRDisplayViewerEvents_TitleCellDblClickEvent e);
    /// <summary>
    /// Each print viewer handler takes the argument class of the same name with the Event suffix;
    /// renaming one side breaks the pairing.
    /// </summary>
    public delegate void _IGRPrintViewerEvents_CurPageChangeEventHandler(object sender, _IGRPrintViewerEvents_CurPageChangeEvent e);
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

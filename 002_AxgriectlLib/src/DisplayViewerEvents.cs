using griectlLib;

namespace AxgrproLib
{
    // 摘要:
    //     IGRDisplayViewerEvents_ChartClickLegend 事件参量类。
    public class _IGRDisplayViewerEvents_ChartClickLegendEvent
    {
        /// <summary>
        /// Fields are public and writable, so any code holding this instance can change what it
        /// reports. pSender here is a control; the handler's own sender argument is a separate
        /// value.
        /// </summary>
        public IGRControl pSender;
        public int seriesIndex;

        public _IGRDisplayViewerEvents_ChartClickLegendEvent(IGRControl pSender, int seriesIndex)
        {
            this.pSender = pSender;
            this.seriesIndex = seriesIndex;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_ChartClickSeries 事件参量类。
    public class _IGRDisplayViewerEvents_ChartClickSeriesEvent
    {
        /// <summary>
        /// Same fields as the double-click class below, but a separate type, so one handler method
        /// cannot serve both events.
        /// </summary>
        public IGRControl pSender;
        public int seriesIndex;
        public int pointIndex;

        public _IGRDisplayViewerEvents_ChartClickSeriesEvent(IGRControl pSender, int seriesIndex, int pointIndex)
        {
            this.pSender = pSender;
            this.seriesIndex = seriesIndex;
            this.pointIndex = pointIndex;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_ChartDblClickLegend 事件参量类。
    public class _IGRDisplayViewerEvents_ChartDblClickLegendEvent
    {
        public IGRControl pSender;
        public int seriesIndex;

        public _IGRDisplayViewerEvents_ChartDblClickLegendEvent(IGRControl pSender, int seriesIndex)
        {
            this.pSender = pSender;
            this.seriesIndex = seriesIndex;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_ChartDblClickSeries 事件参量类。
    public class _IGRDisplayViewerEvents_ChartDblClickSeriesEvent
    {
        public IGRControl pSender;
        public int seriesIndex;
        public int pointIndex;

        public _IGRDisplayViewerEvents_ChartDblClickSeriesEvent(IGRControl pSender, int seriesIndex, int pointIndex)
        {
            this.pSender = pSender;
            this.seriesIndex = seriesIndex;
            this.pointIndex = pointIndex;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_ContentCellClick 事件参量类。
    public class _IGRDisplayViewerEvents_ContentCellClickEvent
    {
        /// <summary>
        /// pSender is typed as the content cell rather than a control, so cell members are
        /// reachable without a cast.
        /// </summary>
        public IGRColumnContentCell pSender;

        public _IGRDisplayViewerEvents_ContentCellClickEvent(IGRColumnContentCell pSender)
        {
            this.pSender = pSender;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_ContentCellDblClick 事件参量类。
    public class _IGRDisplayViewerEvents_ContentCellDblClickEvent
    {
        public IGRColumnContentCell pSender;

        public _IGRDisplayViewerEvents_ContentCellDblClickEvent(IGRColumnContentCell pSender)
        {
            this.pSender = pSender;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_ControlClick 事件参量类。
    public class _IGRDisplayViewerEvents_ControlClickEvent
    {
        public IGRControl pSender;

        public _IGRDisplayViewerEvents_ControlClickEvent(IGRControl pSender)
        {
            this.pSender = pSender;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_ControlDblClick 事件参量类。
    public class _IGRDisplayViewerEvents_ControlDblClickEvent
    {
        public IGRControl pSender;

        public _IGRDisplayViewerEvents_ControlDblClickEvent(IGRControl pSender)
        {
            this.pSender = pSender;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_CustomButtonClick 事件参量类。
    public class _IGRDisplayViewerEvents_CustomButtonClickEvent
    {
        /// <summary>
        /// The button id is the only data passed; which button it names is left to the handler.
        /// </summary>
        public int btnID;

        public _IGRDisplayViewerEvents_CustomButtonClickEvent(int btnID)
        {
            this.btnID = btnID;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_KeyDown 事件参量类。
    public class _IGRDisplayViewerEvents_KeyDownEvent
    {
        public GRShiftStates shift;
        /// <summary>
        /// A short key code covers -32768..32767. KeyDown and KeyUp carry the shift state; KeyPress
        /// does not.
        /// </summary>
        public short key;

        public _IGRDisplayViewerEvents_KeyDownEvent(GRShiftStates shift, short key)
        {
            this.shift = shift;
            this.key = key;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_KeyPress 事件参量类。
    public class _IGRDisplayViewerEvents_KeyPressEvent
    {
        /// <summary>
        /// sbyte holds -128..127, so a character code above 127 arrives negative: code 200 shows as
        /// -56. Cast through byte to get 200 back.
        /// </summary>
        public sbyte key;

        public _IGRDisplayViewerEvents_KeyPressEvent(sbyte key)
        {
            this.key = key;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_KeyUp 事件参量类。
    public class _IGRDisplayViewerEvents_KeyUpEvent
    {
        public GRShiftStates shift;
        public short key;

        public _IGRDisplayViewerEvents_KeyUpEvent(GRShiftStates shift, short key)
        {
            this.shift = shift;
            this.key = key;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_MouseDown 事件参量类。
    public class _IGRDisplayViewerEvents_MouseDownEvent
    {
        public GRMouseButton button;
        public GRShiftStates shift;
        /// <summary>
        /// Positions are short, so coordinates outside -32768..32767 cannot be represented.
        /// </summary>
        public short xPos;
        public short yPos;

        public _IGRDisplayViewerEvents_MouseDownEvent(GRMouseButton button, GRShiftStates shift, short xPos, short yPos)
        {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_MouseMove 事件参量类。
    public class _IGRDisplayViewerEvents_MouseMoveEvent
    {
        /// <summary>
        /// Unlike MouseDown and MouseUp, MouseMove carries no button, only the shift state and
        /// position.
        /// </summary>
        public GRShiftStates shift;
        public short xPos;
        public short yPos;

        public _IGRDisplayViewerEvents_MouseMoveEvent(GRShiftStates shift, short xPos, short yPos)
        {
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_MouseUp 事件参量类。
    public class _IGRDisplayViewerEvents_MouseUpEvent
    {
        public GRMouseButton button;
        public GRShiftStates shift;
        public short xPos;
        public short yPos;

        public _IGRDisplayViewerEvents_MouseUpEvent(GRMouseButton button, GRShiftStates shift, short xPos, short yPos)
        {
            this.button = button;
            this.shift = shift;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_SectionClick 事件参量类。
    public class _IGRDisplayViewerEvents_SectionClickEvent
    {
        /// <summary>
        /// Section events pass the section itself; click and double-click again use separate
        /// argument types.
        /// </summary>
        public IGRSection pSender;

        public _IGRDisplayViewerEvents_SectionClickEvent(IGRSection pSender)
        {
            this.pSender = pSender;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_SectionDblClick 事件参量类。
    public class _IGRDisplayViewerEvents_SectionDblClickEvent
    {
        public IGRSection pSender;

        public _IGRDisplayViewerEvents_SectionDblClickEvent(IGRSection pSender)
        {
            this.pSender = pSender;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_SelectionCellChange 事件参量类。
    public class _IGRDisplayViewerEvents_SelectionCellChangeEvent
    {
        /// <summary>
        /// Both the previous and the new cell are passed, so a handler can react to the move
        /// without storing the last selection itself.
        /// </summary>
        public int oldRow;
        public int oldCol;
        public int newRow;
        public int newCol;

        public _IGRDisplayViewerEvents_SelectionCellChangeEvent(int oldRow, int oldCol, int newRow, int newCol)
        {
            this.oldRow = oldRow;
            this.oldCol = oldCol;
            this.newRow = newRow;
            this.newCol = newCol;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_TitleCellClick 事件参量类。
    public class _IGRDisplayViewerEvents_TitleCellClickEvent
    {
        /// <summary>
        /// pSender is typed as the title cell, distinct from the content cell used by the
        /// ContentCell events.
        /// </summary>
        public IGRColumnTitleCell pSender;

        public _IGRDisplayViewerEvents_TitleCellClickEvent(IGRColumnTitleCell pSender)
        {
            this.pSender = pSender;
        }
    }

    // 摘要:
    //     IGRDisplayViewerEvents_TitleCellDblClick 事件参量类。
    public class _IGRDisplayViewerEvents_TitleCellDblClickEvent
    {
        public IGRColumnTitleCell pSender;

        public _IGRDisplayViewerEvents_TitleCellDblClickEvent(IGRColumnTitleCell pSender)
        {
            this.pSender = pSender;
        }
    }
}

/*
 * Defines argument holders for key, mouse, page, ruler and custom button events; each constructor
 * copies its parameters into public fields without checks or conversion, so a handler reads
 * exactly what the raiser passed and can also overwrite it.
 */
using griectlLib;
using System.Windows.Forms;

namespace AxgrproLib
{
    // 摘要:
    //     IGRPrintViewerEvents_KeyDown 事件参量类。
    public class _IGRPrintViewerEvents_KeyDownEvent
    {
        /// <summary>
        /// These fields are public and writable, and the constructor is the only code here that
        /// sets them, so anything that changes them later does so from outside.
        /// </summary>
        public GRShiftStates shift;
        /// <summary>
        /// The key code is a short, so it can hold only -32768 to 32767, and a caller holding a
        /// wider integer must narrow it first.
        /// </summary>
        public short key;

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
        /// Unlike the short key in the KeyDown and KeyUp holders, this key is an sbyte that holds
        /// only -128 to 127; an unchecked cast of 200 stores -56.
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
        /// The positions are shorts, so a coordinate outside -32768 to 32767 cannot be stored and
        /// must be narrowed by the caller.
        /// </summary>
        public short xPos;
        public short yPos;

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
        /// <summary>
        /// This holder has no button field, unlike the MouseDown and MouseUp holders.
        /// </summary>
        public GRShiftStates shift;
        public short xPos;
        public short yPos;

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
        /// The page number is stored as given, with no range check, and as a short it cannot exceed
        /// 32767.
        /// </summary>
        public short newCurPageNo;

        public _IGRPrintViewerEvents_CurPageChangeEvent(short newCurPageNo)
        {
            this.newCurPageNo = newCurPageNo;
        }

    }

    // 摘要:
    //     IGRPrintViewerEvents_RulerClick 事件参量类。
    public class _IGRPrintViewerEvents_RulerClickEvent
    {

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
        /// The fields match the RulerClick holder, but this is a separate type, so each handler
        /// receives only its own event's class.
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
        /// The ID is an int, wider than the short fields elsewhere, and is kept unchanged even when
        /// it is zero or negative.
        /// </summary>
        public int btnID;

        public _IGRPrintViewerEvents_CustomButtonClickEvent(int btnID)
        {
            this.btnID = btnID;
        }

    }
}

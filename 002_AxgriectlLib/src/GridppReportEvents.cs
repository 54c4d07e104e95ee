/*
 * Each class holds the values given to its constructor in public fields of the same name, so an
 * event handler can read them, or overwrite them, directly. The constructors only assign; none
 * validates, copies or converts its arguments, and the classes share no state.
 */
namespace AxgrproLib
{
  // Custom Event Argument Classes for _IGridppReportEvents_Event

  public class _IGridppReportEvents_BeforeSortEvent
  {
    /// <summary>
    /// Kept exactly as passed; nothing parses the string or checks it for null or empty.
    /// </summary>
    public string sortFields;

    public _IGridppReportEvents_BeforeSortEvent(string sortFields)
    {
      this.sortFields = sortFields;
    }
  }

  public class _IGridppReportEvents_GroupBeginEvent
  {
    /// <summary>
    /// Stored without a null check, so a handler should not assume a group object is present.
    /// </summary>
    public global::griectlLib.IGRGroup pSender;

    public _IGridppReportEvents_GroupBeginEvent(global::griectlLib.IGRGroup pSender)
    {
      this.pSender = pSender;
    }
  }

  public class _IGridppReportEvents_GroupEndEvent
  {
    public global::griectlLib.IGRGroup pSender;

    public _IGridppReportEvents_GroupEndEvent(global::griectlLib.IGRGroup pSender)
    {
      this.pSender = pSender;
    }
  }

  public class _IGridppReportEvents_SectionFormatEvent
  {
    public global::griectlLib.IGRSection pSender;

    public _IGridppReportEvents_SectionFormatEvent(global::griectlLib.IGRSection pSender)
    {
      this.pSender = pSender;
    }
  }

  public class _IGridppReportEvents_FieldGetDisplayTextEvent
  {
    /// <summary>
    /// The constructor stores only the field object and no text value.
    /// </summary>
    public global::griectlLib.IGRField pSender;

    public _IGridppReportEvents_FieldGetDisplayTextEvent(global::griectlLib.IGRField pSender)
    {
      this.pSender = pSender;
    }
  }

  public class _IGridppReportEvents_TextBoxGetDisplayTextEvent
  {
    public global::griectlLib.IGRTextBox pSender;

    public _IGridppReportEvents_TextBoxGetDisplayTextEvent(global::griectlLib.IGRTextBox pSender)
    {
      this.pSender = pSender;
    }
  }

  public class _IGridppReportEvents_ControlCustomDrawEvent
  {
    public global::griectlLib.IGRControl pSender;
    public global::griectlLib.IGRGraphics pGraphics;
    /// <summary>
    /// The position and size are stored as given, with no range check. For example, x=10, y=20,
    /// width=-5 and height=0 are kept unchanged, so a handler must not assume a positive area.
    /// </summary>
    public int x;
    public int y;
    public int width;
    public int height;

    public _IGridppReportEvents_ControlCustomDrawEvent(global::griectlLib.IGRControl pSender, global::griectlLib.IGRGraphics pGraphics, int x, int y, int width, int height)
    {
      this.pSender = pSender;
      this.pGraphics = pGraphics;
      this.x = x;
      this.y = y;
      this.width = width;
      this.height = height;
    }
  }

  public class _IGridppReportEvents_PrintPageEvent
  {
    /// <summary>
    /// Stored unchanged; nothing here checks the page number's range or whether it counts from zero
    /// or one.
    /// </summary>
    public int pageNo;

    public _IGridppReportEvents_PrintPageEvent(int pageNo)
    {
      this.pageNo = pageNo;
    }
  }

  public class _IGridppReportEvents_ExportBeginEvent
  {
    /// <summary>
    /// Has the same shape as the end class below, and both keep only the option object reference.
    /// </summary>
    public global::griectlLib.IGRExportOption pOptionObject;

    public _IGridppReportEvents_ExportBeginEvent(global::griectlLib.IGRExportOption pOptionObject)
    {
      this.pOptionObject = pOptionObject;
    }
  }

  public class _IGridppReportEvents_ExportEndEvent
  {
    public global::griectlLib.IGRExportOption pOptionObject;

    public _IGridppReportEvents_ExportEndEvent(global::griectlLib.IGRExportOption pOptionObject)
    {
      this.pOptionObject = pOptionObject;
    }
  }

  public class _IGridppReportEvents_ShowPreviewWndEvent
  {
    public global::griectlLib.GRIEPrintViewer pPrintViewer;

    public _IGridppReportEvents_ShowPreviewWndEvent(global::griectlLib.GRIEPrintViewer pPrintViewer)
    {
      this.pPrintViewer = pPrintViewer;
    }
  }

  public class _IGridppReportEvents_HyperlinkClickEvent
  {
    public global::griectlLib.IGRControl pSender;
    /// <summary>
    /// Kept exactly as passed and not parsed here.
    /// </summary>
    public string hyperlinkText;
    /// <summary>
    /// Records the flag that the caller passed in.
    /// </summary>
    public bool fromPreviewPage;

    public _IGridppReportEvents_HyperlinkClickEvent(global::griectlLib.IGRControl pSender, string hyperlinkText, bool fromPreviewPage)
    {
      this.pSender = pSender;
      this.hyperlinkText = hyperlinkText;
      this.fromPreviewPage = fromPreviewPage;
    }
  }
}

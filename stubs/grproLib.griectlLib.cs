// Stand-in for the Grid++Report IE-control type library (griectlLib, Interop.griectlLib.dll): the types 002's wrapper names, types only.
namespace griectlLib
{
    public interface IGRGroup { }
    public interface IGRSection { }
    public interface IGRField { }
    public interface IGRTextBox { }
    public interface IGRControl { }
    public interface IGRGraphics { }
    public interface IGRExportOption { }
    public interface IGRColumnContentCell { }
    public interface IGRColumnTitleCell { }
    public interface GRIEPrintViewer { }

    /// <summary>
    /// Declared with no members here, unlike the type library's enums.
    /// </summary>
    public enum GRShiftStates { }
    public enum GRMouseButton { }

    public interface _IGridppReportEvents
    {
        void Initialize();
        void FetchRecord();
        void BeforePostRecord();
        void BeforeSort(string sortFields);
        void ProcessBegin();
        void ProcessEnd();
        void GroupBegin(IGRGroup pSender);
        void GroupEnd(IGRGroup pSender);
        void ProcessRecord();
        void PageProcessRecord();
        void PageStart();
        void PageEnd();
        void SectionFormat(IGRSection pSender);
        void FieldGetDisplayText(IGRField pSender);
        void TextBoxGetDisplayText(IGRTextBox pSender);
        void ControlCustomDraw(IGRControl pSender, IGRGraphics pGraphics, int x, int y, int width, int height);
        void PrintBegin();
        void PrintEnd();
        void PrintPage(int pageNo);
        void PrintAborted();
        void ExportBegin(IGRExportOption pOptionObject);
        void ExportEnd(IGRExportOption pOptionObject);
        void ShowPreviewWnd(GRIEPrintViewer pPrintViewer);
        void HyperlinkClick(IGRControl pSender, string hyperlinkText, bool fromPreviewPage);
        void GeneratePagesBegin();
        void GeneratePagesEnd();
    }
}

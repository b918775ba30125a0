namespace DockableDlg
{
    /// <summary>
    /// Codes of the main toolbar's and the tool palette's buttons, carried by ToolStripEventArg.
    /// </summary>
    public enum ToolStripButtonsEnum
    {
        NEW,
        OPEN,
        SAVE,
        COPY,
        PASTE,
        CUT,
        IMPORT,
        INVERTCOLOR,
        ROTATE,
        MIRROR_VERT,
        MIRROR_HOR,
        INDICATE,
        AIMINGDIODE,
        DETAILEDINDICATE,
        POSITION,
        STARTMARK,
        STOPMARK,
        ID_SELECT,
        ID_LINE,
        ID_RECTANGLE,
        ID_ELLIPSE,
        ID_TEXT,
        ID_TEXTEX,
        ID_BARCODE,
        ID_DATAMATRIX,
        ID_MAXICODE,
        ID_PDF417,
        ID_QRCODE,
        ID_UID,
        ID_SEMI
    }
}

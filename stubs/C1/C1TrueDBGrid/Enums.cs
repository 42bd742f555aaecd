// Stands in for the enums of ComponentOne C1.Win.C1TrueDBGrid that the screens set.
namespace C1.Win.C1TrueDBGrid
{
    public enum LineStyleEnum { None, Single, Double, Raised, Inset }
    public enum RowSizingEnum { None, AllRows, IndividualRows, NotAllowResize }
    public enum TabActionEnum { ControlNavigation, ColumnNavigation, GridNavigation, GridColumnNavigation, ExitCellEditing }
    public enum CellTipEnum { NoCellTips, Anchored, Floating, SingleLine, Lightest }
    public enum AlignHorzEnum { General, Near, Center, Far, Justify }
    public enum AlignVertEnum { Top, Center, Bottom }
    public enum PresentationEnum { Normal, RadioButton, ComboBox, SortedComboBox, CheckBox }
    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black, Whidbey }
    public enum MarqueeEnum { DottedCellBorder, SolidCellBorder, HighlightCell, HighlightRow, HighlightRowRaiseCell, NoMarquee, FloatingEditor, DottedRowBorder }
    public enum FlatModeEnum { Standard, Flat, Popup, System }
    public enum SelectionModeEnum { Default, CellRange, RowRange, ColumnRange }
    public enum MultiSelectEnum { None, Simple, Extended }
    public enum ForeGroundPicturePositionEnum { Near, Far, LeftOfText, RightOfText, TopOfText, BottomOfText, PictureOnly }
    public enum BackgroundPictureDrawModeEnum { Center, Tile, Stretch, KeepAspectRatioCropToFit, UnscaledShift, Zoom }
    public enum DropdownWidthEnum { Default, Column, Editor }
    public enum DirectionAfterEnterEnum { MoveNone, MoveRight, MoveDown, MoveLeft, MoveUp }
    public enum DataViewEnum { Normal, Hierarchical, GroupBy }
    public enum ColumnMergeEnum { None, Free, Restricted }
    [System.Flags] public enum CellStyleFlag { NormalCell = 0, CurrentCell = 1, MarqueeRow = 2, UpdatedCell = 4, SelectedRow = 8, AllCells = 15 }
    public enum GradientModeEnum { None, Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal, Radial }
    public enum ScrollBarStyleEnum { None, Always, Automatic }
}

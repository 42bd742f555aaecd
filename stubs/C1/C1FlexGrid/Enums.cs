// Stands in for the enums of ComponentOne C1.Win.C1FlexGrid that the screens set.
using System;

namespace C1.Win.C1FlexGrid
{
    public enum AllowFreezingEnum { None, Columns, Rows, Both }
    public enum AllowSortingEnum { None, SingleColumn, MultiColumn, Single, Multiple, Free }
    public enum BorderStyleEnum { None, FixedSingle, Fixed3D, Flat, Raised, Light3D, XpThemes, Double }
    public enum TextAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom }
    public enum DrawModeEnum { Normal, OwnerDraw }
    public enum HitTestTypeEnum { None, Cell, ColumnHeader, RowHeader, ColumnResize, RowResize, ColumnFreeze, RowFreeze, Checkbox, OutlineBar, OutlineTree, EditButton, FilterIcon }
    public enum AllowMergingEnum { None, Free, RestrictRows, RestrictCols, RestrictAll, Fixed, FixedOnly, Spill, Nodes, Custom }
    public enum AggregateEnum { None, Clear, Sum, Percent, Count, Average, Max, Min, Std, Var, StdPop, VarPop }
    public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, Column, ColumnRange, ListBox, MultiRange }
    public enum ShowButtonsEnum { WithFocus, Always, WhenEditing, AsNeeded }
    public enum SubtotalPositionEnum { AboveData, BelowData }
    public enum AllowDraggingEnum { None, Columns, Rows, Both }
    public enum AllowResizingEnum { None, Columns, Rows, Both, ColumnsUniform, RowsUniform, BothUniform }
    public enum KeyActionEnum { None, MoveDown, MoveAcross, MoveAcrossOut }
    public enum FileFormatEnum { TextComma, TextTab, TextCustom, Excel, Binary, Xml }
    [Flags] public enum FileFlags { None = 0, IncludeFixedCells = 1, ExcludeEmptyRows = 2, AsDisplayed = 4, SaveMergedRanges = 8, VisibleOnly = 16, SelectedRowsOnly = 32, OpenXml = 64 }
    public enum CellStyleEnum { Normal, Alternate, Fixed, Highlight, Focus, Editor, Search, Frozen, EmptyArea, GrandTotal, Subtotal0, Subtotal1, Subtotal2, Subtotal3, Subtotal4, Subtotal5 }
    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }
    [Flags] public enum SortFlags { None = 0, Ascending = 1, Descending = 2, AsDisplayed = 4, IgnoreCase = 8, UseColSort = 16 }
    [Flags] public enum TreeStyleFlags { None = 0, Lines = 1, Symbols = 2, ButtonBar = 4, Leaf = 8, Simple = 3, Complete = 7 }
    [Flags] public enum PrintGridFlags { None = 0, ActualSize = 1, FitToPageWidth = 2, FitToPage = 4, ExtendLastCol = 8, ShowPreviewDialog = 16, ShowPageSetupDialog = 32, ShowPrintDialog = 64 }
}

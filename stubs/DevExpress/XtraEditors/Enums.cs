// Stand-in for DevExpress: layout enums of the editors (DevExpress.XtraEditors).
namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
}

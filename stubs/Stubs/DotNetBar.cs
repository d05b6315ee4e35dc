// 替身（stand-in）：DevComponents.DotNetBar 的窗体与控件。
// 本机取不到 DotNetBar，这里只保留两个程序的窗体所用到的成员，
// 由其下的 Windows Forms 类完成工作；样式成员只保存取值，不做绘制。
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    #region 枚举
    /// <summary>
    /// Holds only the values the forms set. The DotNetBar enum has more members, such as Office2003
    /// and Metro.
    /// </summary>
    public enum eDotNetBarStyle
    {
        Office2007,
        StyleManagerControlled
    }

    public enum eButtonColor
    {
        OrangeWithBackground
    }

    public enum eColorSchemePart
    {
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        PanelText
    }

    public enum eStyleBorderType
    {
        Solid
    }

    public enum eCornerType
    {
        Rounded
    }

    public enum eStyleTextAlignment
    {
        Near,
        Center
    }
    #endregion

    /// <summary>
    /// 样式对象：只保存设计器设置的值
    /// </summary>
    public class ElementStyle
    {
        private string _class = string.Empty;
        public string Class
        {
            get { return _class; }
            set { _class = value; }
        }

        private eColorSchemePart backColorSchemePart;
        public eColorSchemePart BackColorSchemePart
        {
            get { return backColorSchemePart; }
            set { backColorSchemePart = value; }
        }

        private eColorSchemePart backColor2SchemePart;
        public eColorSchemePart BackColor2SchemePart
        {
            get { return backColor2SchemePart; }
            set { backColor2SchemePart = value; }
        }

        private int backColorGradientAngle;
        public int BackColorGradientAngle
        {
            get { return backColorGradientAngle; }
            set { backColorGradientAngle = value; }
        }

        private eColorSchemePart borderColorSchemePart;
        public eColorSchemePart BorderColorSchemePart
        {
            get { return borderColorSchemePart; }
            set { borderColorSchemePart = value; }
        }

        private eStyleBorderType borderBottom;
        public eStyleBorderType BorderBottom
        {
            get { return borderBottom; }
            set { borderBottom = value; }
        }

        private eStyleBorderType borderLeft;
        public eStyleBorderType BorderLeft
        {
            get { return borderLeft; }
            set { borderLeft = value; }
        }

        private eStyleBorderType borderRight;
        public eStyleBorderType BorderRight
        {
            get { return borderRight; }
            set { borderRight = value; }
        }

        private eStyleBorderType borderTop;
        public eStyleBorderType BorderTop
        {
            get { return borderTop; }
            set { borderTop = value; }
        }

        private int borderBottomWidth;
        public int BorderBottomWidth
        {
            get { return borderBottomWidth; }
            set { borderBottomWidth = value; }
        }

        private int borderLeftWidth;
        public int BorderLeftWidth
        {
            get { return borderLeftWidth; }
            set { borderLeftWidth = value; }
        }

        private int borderRightWidth;
        public int BorderRightWidth
        {
            get { return borderRightWidth; }
            set { borderRightWidth = value; }
        }

        private int borderTopWidth;
        public int BorderTopWidth
        {
            get { return borderTopWidth; }
            set { borderTopWidth = value; }
        }

        private int cornerDiameter;
        public int CornerDiameter
        {
            get { return cornerDiameter; }
            set { cornerDiameter = value; }
        }

        private eCornerType cornerType;
        public eCornerType CornerType
        {
            get { return cornerType; }
            set { cornerType = value; }
        }

        private eStyleTextAlignment textAlignment;
        public eStyleTextAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; }
        }

        private eStyleTextAlignment textLineAlignment;
        public eStyleTextAlignment TextLineAlignment
        {
            get { return textLineAlignment; }
            set { textLineAlignment = value; }
        }

        private eColorSchemePart textColorSchemePart;
        public eColorSchemePart TextColorSchemePart
        {
            get { return textColorSchemePart; }
            set { textColorSchemePart = value; }
        }
    }

    /// <summary>
    /// 窗体：TitleText 即窗口标题
    /// </summary>
    public class Office2007Form : Form
    {
        public string TitleText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
    }

    public class ButtonX : Button
    {
        private eButtonColor colorTable;
        public eButtonColor ColorTable
        {
            get { return colorTable; }
            set { colorTable = value; }
        }

        private eDotNetBarStyle style;
        public eDotNetBarStyle Style
        {
            get { return style; }
            set { style = value; }
        }
    }

    public class LabelX : Label
    {
        private ElementStyle backgroundStyle = new ElementStyle();
        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        private ElementStyle border = new ElementStyle();
        public ElementStyle Border
        {
            get { return border; }
        }
    }

    /// <summary>
    /// 分组面板：Text 为标题
    /// </summary>
    public class GroupPanel : GroupBox
    {
        private Color canvasColor;
        public Color CanvasColor
        {
            get { return canvasColor; }
            set { canvasColor = value; }
        }

        private eDotNetBarStyle colorSchemeStyle;
        public eDotNetBarStyle ColorSchemeStyle
        {
            get { return colorSchemeStyle; }
            set { colorSchemeStyle = value; }
        }

        private ElementStyle style = new ElementStyle();
        public ElementStyle Style
        {
            get { return style; }
        }

        private ElementStyle styleMouseDown = new ElementStyle();
        public ElementStyle StyleMouseDown
        {
            get { return styleMouseDown; }
        }

        private ElementStyle styleMouseOver = new ElementStyle();
        public ElementStyle StyleMouseOver
        {
            get { return styleMouseOver; }
        }
    }

    public class DataGridViewX : DataGridView
    {
    }
}

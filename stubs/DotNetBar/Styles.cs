// Stand-in for DevComponents DotNetBar: the style enums and style objects that the designers set.
// Most of them only keep what is set; PanelEx paints from ItemStyle.
using System;
using System.Drawing;

namespace DevComponents.DotNetBar
{
  public enum eDotNetBarStyle { StyleManagerControlled }

  public enum eBorderType { None, SingleLine }

  public enum eColorSchemePart { None, PanelBorder, PanelText }

  public enum eCornerType { Square }

  public enum eButtonColor { OrangeWithBackground }

  public enum eButtonTextAlignment { Center, Left }

  public enum eShortcut { None, F2 }

  public class ColorDef
  {
    public Color Color { get; set; }
    public eColorSchemePart ColorSchemePart { get; set; }
  }

  public class ElementStyle
  {
    public string Class { get; set; }
    public eCornerType CornerType { get; set; }
  }

  public class InputButtonSettings
  {
    public eShortcut Shortcut { get; set; }
  }

  public class ItemStyle
  {
    private Image _backgroundImage;

    public ItemStyle()
    {
      BackColor1 = new ColorDef();
      BackColor2 = new ColorDef();
      BorderColor = new ColorDef();
      ForeColor = new ColorDef();
    }

    /// <summary>
    /// Raised when the background image changes, so the owner repaints.
    /// </summary>
    public event EventHandler Changed;

    public StringAlignment Alignment { get; set; }
    public ColorDef BackColor1 { get; private set; }
    public ColorDef BackColor2 { get; private set; }
    public eBorderType Border { get; set; }
    public ColorDef BorderColor { get; private set; }
    public ColorDef ForeColor { get; private set; }
    public int GradientAngle { get; set; }

    public Image BackgroundImage
    {
      get { return _backgroundImage; }
      set
      {
        _backgroundImage = value;
        if (Changed != null)
          Changed(this, EventArgs.Empty);
      }
    }
  }
}

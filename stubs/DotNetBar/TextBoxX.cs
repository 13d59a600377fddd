// Stand-in for DevComponents DotNetBar: TextBoxX, a text box that shows its WatermarkText in grey
// while it is empty and not focused; the watermark never becomes its Text.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
  public class TextBoxX : TextBox
  {
    private const int WM_PAINT = 0x000F;
    private string _watermarkText = "";

    public TextBoxX()
    {
      Border = new ElementStyle();
    }

    public ElementStyle Border { get; private set; }
    public bool PreventEnterBeep { get; set; }

    public string WatermarkText
    {
      get { return _watermarkText; }
      set
      {
        _watermarkText = value ?? "";
        Invalidate();
      }
    }

    protected override void OnTextChanged(System.EventArgs e)
    {
      base.OnTextChanged(e);
      Invalidate();
    }

    protected override void OnGotFocus(System.EventArgs e)
    {
      base.OnGotFocus(e);
      Invalidate();
    }

    protected override void OnLostFocus(System.EventArgs e)
    {
      base.OnLostFocus(e);
      Invalidate();
    }

    protected override void WndProc(ref Message m)
    {
      base.WndProc(ref m);
      if (m.Msg == WM_PAINT && TextLength == 0 && !Focused && _watermarkText.Length > 0)
      {
        using (Graphics g = CreateGraphics())
          TextRenderer.DrawText(g, _watermarkText, Font, new Point(1, 1), SystemColors.GrayText);
      }
    }
  }
}

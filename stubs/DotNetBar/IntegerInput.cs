// Stand-in for DevComponents DotNetBar: IntegerInput, a box holding an int Value that is always
// kept within MinValue..MaxValue (a value outside is clamped, never thrown on).
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
  public class IntegerInput : TextBox, ISupportInitialize
  {
    private int _value;
    private int _minValue = int.MinValue;
    private int _maxValue = int.MaxValue;

    public IntegerInput()
    {
      BackgroundStyle = new ElementStyle();
      ButtonFreeText = new InputButtonSettings();
      TextAlign = HorizontalAlignment.Right;
      Text = "0";
    }

    public ElementStyle BackgroundStyle { get; private set; }
    public InputButtonSettings ButtonFreeText { get; private set; }

    public int MinValue
    {
      get { return _minValue; }
      set { _minValue = value; Value = _value; }
    }

    public int MaxValue
    {
      get { return _maxValue; }
      set { _maxValue = value; Value = _value; }
    }

    public int Value
    {
      get { return _value; }
      set
      {
        _value = Math.Min(Math.Max(value, _minValue), _maxValue);
        Text = _value.ToString(CultureInfo.InvariantCulture);
      }
    }

    /// <summary>
    /// Typed text becomes the Value when the box is left; text that is no number is put back.
    /// </summary>
    protected override void OnValidating(CancelEventArgs e)
    {
      base.OnValidating(e);
      long typed;
      Value = long.TryParse(Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out typed) ? (int)Math.Min(Math.Max(typed, int.MinValue), int.MaxValue) : _value;
    }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }
  }
}

// Stand-in for DevComponents DotNetBar: the text markup that LabelX, ButtonX and MessageBoxEx
// show. Handled: <br/> (line break), <b> (bold), <font color=".." size=".."> (colour and point
// size) and <span width=".."> (a blank of that many pixels); other tags are dropped.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevComponents.DotNetBar
{
  internal static class Markup
  {
    private static readonly Regex TokenPattern = new Regex(@"<(/?)(\w+)([^>]*)>|[^<]+|<", RegexOptions.Compiled);

    private class Piece
    {
      public string Text;
      public bool Bold;
      public Color Color;
      public float Size;
      public int Indent;
      public bool Break;
    }

    private class Placed
    {
      public string Text;
      public Font Font;
      public Color Color;
      public float X;
      public float Height;
    }

    private class Line
    {
      public List<Placed> Items = new List<Placed>();
      public float Width;
      public float Height;
    }

    /// <summary>
    /// The markup as plain lines: breaks kept, tags gone.
    /// </summary>
    public static string ToPlainText(string markup)
    {
      string text = Regex.Replace(markup ?? "", @"<br\s*/?>", Environment.NewLine, RegexOptions.IgnoreCase);
      return Regex.Replace(text, "<[^>]*>", "");
    }

    private static string Attribute(string attributes, string name)
    {
      Match m = Regex.Match(attributes, name + @"\s*=\s*[""']?([^""'\s>]+)", RegexOptions.IgnoreCase);
      return m.Success ? m.Groups[1].Value : null;
    }

    private static List<Piece> Parse(string markup, Font font, Color color)
    {
      List<Piece> pieces = new List<Piece>();
      Stack<Color> colors = new Stack<Color>();
      Stack<float> sizes = new Stack<float>();
      colors.Push(color);
      sizes.Push(font.Size);
      int bold = 0;
      foreach (Match m in TokenPattern.Matches(markup ?? ""))
      {
        if (!m.Groups[2].Success)
        {
          string text = Regex.Replace(m.Value, @"\s+", " ");
          pieces.Add(new Piece { Text = text, Bold = bold > 0, Color = colors.Peek(), Size = sizes.Peek() });
          continue;
        }
        bool close = m.Groups[1].Value == "/";
        string attributes = m.Groups[3].Value;
        // Only br, b, font and span are acted on here, so i and u are dropped, while DotNetBar's
        // text markup also renders italic and underline.
        switch (m.Groups[2].Value.ToLowerInvariant())
        {
          case "br":
            if (!close)
              pieces.Add(new Piece { Break = true, Size = sizes.Peek() });
            break;
          case "b":
            bold = close ? Math.Max(0, bold - 1) : bold + 1;
            break;
          case "font":
            if (close)
            {
              if (colors.Count > 1) colors.Pop();
              if (sizes.Count > 1) sizes.Pop();
            }
            else
            {
              // Only color and size are read from a font tag here; a face attribute is ignored,
              // while DotNetBar's markup can change the typeface.
              string colorName = Attribute(attributes, "color");
              string size = Attribute(attributes, "size");
              float points;
              colors.Push(colorName != null ? ColorTranslator.FromHtml(colorName) : colors.Peek());
              sizes.Push(size != null && float.TryParse(size, NumberStyles.Float, CultureInfo.InvariantCulture, out points) ? points : sizes.Peek());
            }
            break;
          case "span":
            int width;
            if (!close && int.TryParse(Attribute(attributes, "width"), out width))
              pieces.Add(new Piece { Indent = width });
            break;
        }
      }
      return pieces;
    }

    private static List<Line> Layout(Graphics g, string markup, Font font, Color color, float width, StringFormat format, Dictionary<string, Font> fonts)
    {
      List<Line> lines = new List<Line>();
      Line line = new Line { Height = font.GetHeight(g) };
      lines.Add(line);
      foreach (Piece piece in Parse(markup, font, color))
      {
        if (piece.Break)
        {
          line = new Line { Height = font.GetHeight(g) };
          lines.Add(line);
          continue;
        }
        if (piece.Indent > 0)
        {
          line.Width += piece.Indent;
          continue;
        }
        string key = piece.Size.ToString(CultureInfo.InvariantCulture) + (piece.Bold ? "b" : "");
        Font pieceFont;
        if (!fonts.TryGetValue(key, out pieceFont))
        {
          pieceFont = new Font(font.FontFamily, piece.Size, piece.Bold ? font.Style | FontStyle.Bold : font.Style);
          fonts[key] = pieceFont;
        }
        foreach (Match word in Regex.Matches(piece.Text, @"\S+\s*|\s+"))
        {
          if (line.Width == 0 && word.Value.Trim().Length == 0)
            continue;
          float wordWidth = g.MeasureString(word.Value, pieceFont, PointF.Empty, format).Width;
          if (line.Width > 0 && line.Width + wordWidth > width && word.Value.Trim().Length > 0)
          {
            line = new Line { Height = font.GetHeight(g) };
            lines.Add(line);
          }
          float height = pieceFont.GetHeight(g);
          line.Items.Add(new Placed { Text = word.Value, Font = pieceFont, Color = piece.Color, X = line.Width, Height = height });
          line.Width += wordWidth;
          line.Height = Math.Max(line.Height, height);
        }
      }
      return lines;
    }

    /// <summary>
    /// Draws the markup inside bounds, wrapping words at its width.
    /// </summary>
    public static void Draw(Graphics g, string markup, Font font, Color color, Rectangle bounds, StringAlignment alignment, StringAlignment lineAlignment)
    {
      Dictionary<string, Font> fonts = new Dictionary<string, Font>();
      using (StringFormat format = (StringFormat)StringFormat.GenericTypographic.Clone())
      {
        format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
        List<Line> lines = Layout(g, markup, font, color, bounds.Width, format, fonts);
        float total = 0;
        foreach (Line line in lines)
          total += line.Height;
        float y = bounds.Top;
        if (lineAlignment == StringAlignment.Center)
          y += (bounds.Height - total) / 2;
        else if (lineAlignment == StringAlignment.Far)
          y += bounds.Height - total;
        foreach (Line line in lines)
        {
          float x = bounds.Left;
          if (alignment == StringAlignment.Center)
            x += (bounds.Width - line.Width) / 2;
          else if (alignment == StringAlignment.Far)
            x += bounds.Width - line.Width;
          foreach (Placed item in line.Items)
          {
            using (Brush brush = new SolidBrush(item.Color))
              g.DrawString(item.Text, item.Font, brush, x + item.X, y + line.Height - item.Height, format);
          }
          y += line.Height;
        }
      }
      foreach (Font f in fonts.Values)
        f.Dispose();
    }
  }
}

using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZENVATRO.CustomControls
{
	/// <summary>
	/// Panel with a header strip painted as a left-to-right gradient with an image and a text. A
	/// click on the header collapses the panel to the strip; another click gives it back its height.
	/// </summary>
	[Designer(typeof(CollapsiblePanelDesigner))]
	public class CollapsiblePanel : Panel
	{
		/// <summary>
		/// Height of the header strip; the content of the panel starts below it.
		/// </summary>
		private const int HeaderHeight = 30;
		private const int CornerDiameter = 10;

		private bool _collapsed;
		private int _expandedHeight;
		private Color _headerBackColorLeft = Color.Snow;
		private Color _headerBackColorRight = Color.LightSteelBlue;
		private Font _headerFont;
		private Image _headerImage;
		private string _headerText = string.Empty;
		private Color _headerTextColor = Color.Black;
		private bool _roundedCorners;

		public CollapsiblePanel()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		public Color HeaderBackColorLeft
		{
			get { return _headerBackColorLeft; }
			set { _headerBackColorLeft = value; Invalidate(); }
		}

		public Color HeaderBackColorRight
		{
			get { return _headerBackColorRight; }
			set { _headerBackColorRight = value; Invalidate(); }
		}

		/// <summary>
		/// Null uses the panel's own font.
		/// </summary>
		public Font HeaderFont
		{
			get { return _headerFont; }
			set { _headerFont = value; Invalidate(); }
		}

		public Image HeaderImage
		{
			get { return _headerImage; }
			set { _headerImage = value; Invalidate(); }
		}

		public string HeaderText
		{
			get { return _headerText; }
			set { _headerText = value; Invalidate(); }
		}

		public Color HeaderTextColor
		{
			get { return _headerTextColor; }
			set { _headerTextColor = value; Invalidate(); }
		}

		/// <summary>
		/// Rounds the two upper corners of the header.
		/// </summary>
		public bool RoundedCorners
		{
			get { return _roundedCorners; }
			set { _roundedCorners = value; Invalidate(); }
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && e.Y < HeaderHeight)
			{
				if (_collapsed)
				{
					Height = _expandedHeight;
				}
				else
				{
					_expandedHeight = Height;
					Height = HeaderHeight;
				}
				_collapsed = !_collapsed;
			}

			base.OnMouseClick(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			var header = new Rectangle(0, 0, Width > 1 ? Width - 1 : 1, HeaderHeight);
			using (var brush = new LinearGradientBrush(header, _headerBackColorLeft, _headerBackColorRight, LinearGradientMode.Horizontal))
			using (var path = new GraphicsPath())
			{
				if (_roundedCorners)
				{
					path.AddArc(header.Left, header.Top, CornerDiameter, CornerDiameter, 180, 90);
					path.AddArc(header.Right - CornerDiameter, header.Top, CornerDiameter, CornerDiameter, 270, 90);
					path.AddLine(header.Right, header.Bottom, header.Left, header.Bottom);
					path.CloseFigure();
				}
				else
				{
					path.AddRectangle(header);
				}

				e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				e.Graphics.FillPath(brush, path);
			}

			var textLeft = 6;
			if (_headerImage != null)
			{
				e.Graphics.DrawImage(_headerImage, textLeft, (HeaderHeight - _headerImage.Height) / 2, _headerImage.Width, _headerImage.Height);
				textLeft += _headerImage.Width + 4;
			}

			TextRenderer.DrawText(e.Graphics, _headerText, _headerFont ?? Font, new Rectangle(textLeft, 0, Width - textLeft, HeaderHeight), _headerTextColor,
			                      TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
		}
	}
}

// Stand-in for the CustomControls library's CustomScrollbar (CustomControls.dll), a vertical
// scrollbar drawn from images, which is not to be had here. A small working control with the
// members Smart Update uses: Value between Minimum and Maximum, SmallChange by the arrows,
// LargeChange by a click on the channel, the thumb dragged with the mouse, and the Scroll event.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    public class CustomScrollbar : UserControl
    {
        private int value, minimum, maximum = 100, smallChange = 1, largeChange = 10;
        private bool dragging;
        private int dragOffset;

        public event EventHandler Scroll;

        public CustomScrollbar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            Width = 19;
        }

        public Color ChannelColor { get; set; } = Color.Gray;
        public Image UpArrowImage { get; set; }
        public Image DownArrowImage { get; set; }
        public Image ThumbTopImage { get; set; }
        public Image ThumbTopSpanImage { get; set; }
        public Image ThumbMiddleImage { get; set; }
        public Image ThumbBottomSpanImage { get; set; }
        public Image ThumbBottomImage { get; set; }

        [DefaultValue(1)] public int SmallChange { get => smallChange; set { smallChange = value; } }
        [DefaultValue(10)] public int LargeChange { get => largeChange; set { largeChange = value; } }
        [DefaultValue(0)] public int Minimum { get => minimum; set { minimum = value; Invalidate(); } }
        [DefaultValue(100)] public int Maximum { get => maximum; set { maximum = value; Invalidate(); } }

        [DefaultValue(0)]
        public int Value
        {
            get => value;
            set { this.value = Math.Max(minimum, Math.Min(maximum, value)); Invalidate(); }
        }

        private int Arrow => Width;
        private int ThumbHeight => Math.Max(Width, (Height - 2 * Arrow) * largeChange / Math.Max(1, maximum - minimum + largeChange));
        private int Track => Math.Max(1, Height - 2 * Arrow - ThumbHeight);
        private int ThumbTop => Arrow + (maximum == minimum ? 0 : (value - minimum) * Track / (maximum - minimum));

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(ChannelColor);
            Draw(e.Graphics, UpArrowImage, 0, Arrow);
            Draw(e.Graphics, DownArrowImage, Height - Arrow, Arrow);
            Draw(e.Graphics, ThumbMiddleImage, ThumbTop, ThumbHeight);
        }

        private void Draw(Graphics g, Image image, int top, int height)
        {
            var rect = new Rectangle(0, top, Width, height);
            if (image != null) g.DrawImage(image, rect);
            else g.FillRectangle(SystemBrushes.ControlDark, rect);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Y < Arrow) Move(value - smallChange);
            else if (e.Y >= Height - Arrow) Move(value + smallChange);
            else if (e.Y < ThumbTop) Move(value - largeChange);
            else if (e.Y >= ThumbTop + ThumbHeight) Move(value + largeChange);
            else { dragging = true; dragOffset = e.Y - ThumbTop; }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging) Move(minimum + (e.Y - dragOffset - Arrow) * (maximum - minimum) / Track);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
        }

        private void Move(int to)
        {
            Value = to;
            Scroll?.Invoke(this, EventArgs.Empty);
        }
    }
}

// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.XtraLayout.Utils {
    // Space around a layout item's content (note the order: left, right, top, bottom).
    public struct Padding {
        public Padding(int left, int right, int top, int bottom) {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

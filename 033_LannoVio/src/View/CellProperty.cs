/*
 * Holds the pixel geometry used to draw an SFC cell: overall size, drawing start offset, process
 * box size and small fixed drawing distances. SetSellProperty derives all of these from a cell
 * size, a comment flag and a zoom ratio. Both constructors use ratio 1 and no comment column.
 * Setting Ratio only rescales CommentWidth; the other values change only when SetSellProperty runs
 * again.
 */
namespace LannoVio.View
{
    /// <summary>
    /// 单元格属性
    /// </summary>
    class CellProperty
    {
        /// <summary>
        /// Current width reserved for comments; it starts at the default and is rewritten by the
        /// Ratio setter from the default, not cumulatively.
        /// </summary>
        int m_commentWidth = 56;
        
        const int defaultRowNum = 10;

        const int defaultCellWidth = 120;
        const int defaultCellHeight = 70;

        const int defaultCommentWidth = 56;

        /// <summary>
        /// 注释宽度
        /// </summary>
        internal int CommentWidth
        {
            get { return m_commentWidth; }
            set { m_commentWidth = value; }
        }

        /// <summary>
        /// 缩放比例
        /// </summary>
        internal double Ratio { set { CommentWidth = (int)(defaultCommentWidth * value); } }

        public int REFLAG_RADIUS { get; set; }

        public int STRING_DISTANCE { get; set; }

        public int ARROW_WIDTH { get; set; }

        public int ARROW_HEIGHT { get; set; }

        public int PARALLEL_LINE_DISTANCE { get; set; }

        /// <summary>
        /// 单元格宽高
        /// </summary>
        public CellProperty()
        {
            SetSellProperty(defaultCellWidth, defaultCellHeight, false, 1);
        }

        /// <summary>
        /// 单元格宽高
        /// </summary>
        /// <param name="cellWidth"></param>
        /// <param name="cellHeight"></param>
        public CellProperty(int cellWidth, int cellHeight)
        {
            SetSellProperty(cellWidth, cellHeight, false, 1);
        }


        /// <summary>
        /// 画线起始点X
        /// </summary>
        public int StartDrawXPosition { get; private set; }
        /// <summary>
        /// 画线起始点Y
        /// </summary>
        public int StartDrawYPosition { get; private set; }

        public int ProcessWidth { get; private set; }

        public int ProcessHeight { get; private set; }

        public int Height { get; private set; }

        public int Width { get; private set; }


        /// <summary>
        /// 设置单元格宽高
        /// </summary>
        /// <param name="cellWidth"></param>
        /// <param name="cellHeight"></param>
        /// <param name="isComment"></param>
        /// <param name="ratio"></param>
        public void SetSellProperty(int cellWidth,int cellHeight,bool isComment,double ratio)
        {
            // Offsets and box sizes come from integer division of the unscaled size and are then
            // scaled and truncated again. For 120x70 at ratio 1 this gives start (20, 17) and a
            // 40x35 process box. At ratio 1.5, start Y is 17*1.5 = 25.5, truncated to 25, not
            // 105/4 = 26.
            Height = cellHeight;

            Width = cellWidth;

            StartDrawXPosition = cellWidth / 6;

            StartDrawYPosition = cellHeight / 4;

            ProcessWidth = cellWidth / 3;
            ProcessHeight = cellHeight / 2;

            // With a comment column, the horizontal values come from the width left after
            // CommentWidth: 120 - 56 = 64 gives width 64, start X 10 and process width 21. Height
            // and the vertical values are unchanged.
            if (isComment)
            {
                Width = cellWidth - CommentWidth;
                StartDrawXPosition = (cellWidth - CommentWidth)/ 6;
                ProcessWidth = (cellWidth - CommentWidth)/ 3;
            }

            // CommentWidth is subtracted at the unscaled size and is not rescaled here, so its
            // current value, possibly already scaled by Ratio, is used as is.
            Height = (int)(Height * ratio);
            Width = (int)(Width * ratio);

            StartDrawXPosition = (int)(StartDrawXPosition * ratio);
            StartDrawYPosition = (int)(StartDrawYPosition * ratio);

            ProcessWidth = (int)(ProcessWidth * ratio);
            ProcessHeight = (int)(ProcessHeight * ratio);


            // These fixed drawing distances scale with the ratio and truncate, so below ratio 0.5
            // the parallel-line distance becomes 0.
            REFLAG_RADIUS = (int)(3 * ratio);

            STRING_DISTANCE = (int)(3 * ratio);

            ARROW_WIDTH = (int)(5 * ratio);

            ARROW_HEIGHT = (int)(5 * ratio);

            PARALLEL_LINE_DISTANCE = (int)(2 * ratio);

        }

    }
}
